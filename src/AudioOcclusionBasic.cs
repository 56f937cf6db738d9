/*
 * Exposes the game's native audio-occlusion component to managed code through Il2CppInterop. A
 * static constructor finds the native class in AudioSystem.dll, runs its class initializer and
 * caches one handle per field and per method. Every property and method below works through those
 * handles, so that constructor must finish before any member is used. Plain value fields are read
 * and written in place at their native offset. Object fields go through the interop object pool
 * and a GC write barrier, and method calls go through the runtime's invoke with virtual dispatch
 * and exception rethrowing.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Every member reads from or calls into the native object this instance points to. Wrappers built
/// over the same pointer therefore share all of their state, and nothing about occlusion is kept on
/// the managed side.
/// </summary>
public class AudioOcclusionBasic : AudioOcclusionBase
{
	/// <summary>
	/// Field handles are resolved once in the static constructor and only read afterwards. Each one
	/// pairs with the property of the same name below.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_RaycastHitCount;
	private static readonly nint NativeFieldInfoPtr_Debug;
	private static readonly nint NativeFieldInfoPtr__layer;
	private static readonly nint NativeFieldInfoPtr__detectTrigger;
	private static readonly nint NativeFieldInfoPtr__initialized;
	private static readonly nint NativeFieldInfoPtr__outOfRange;
	private static readonly nint NativeFieldInfoPtr__isAsync;
	private static readonly nint NativeFieldInfoPtr__hasHit;
	private static readonly nint NativeFieldInfoPtr__currentOccLvl;
	private static readonly nint NativeFieldInfoPtr__lastRaycastDirection;
	private static readonly nint NativeFieldInfoPtr__maxDistance;
	private static readonly nint NativeFieldInfoPtr__maxDistanceSquared;
	private static readonly nint NativeFieldInfoPtr__hitCenterInfo;
	private static readonly nint NativeFieldInfoPtr__materialConfig;
	private static readonly nint NativeFieldInfoPtr_LERP_SPEED;
	private static readonly nint NativeFieldInfoPtr__OccLvl_k__BackingField;
	private static readonly nint NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField;
	private static readonly nint NativeFieldInfoPtr__voiceBlockingMaterials;
	private static readonly nint NativeFieldInfoPtr__currentVoiceBlockLevel;
	/// <summary>
	/// Method handles refer to the declared native methods. Virtual ones are passed through
	/// VirtualMethod before each call, so the override on the object's actual runtime class is the
	/// one that runs.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0;
	private static readonly nint NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0;
	private static readonly nint NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0;
	private static readonly nint NativeMethodInfoPtr_set_OccLvl_Protected_Virtual_set_Void_Single_0;
	private static readonly nint NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0;
	private static readonly nint NativeMethodInfoPtr_set_VoiceBlockingLvl_Protected_Virtual_set_Void_Single_0;
	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0;
	private static readonly nint NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0;
	private static readonly nint NativeMethodInfoPtr_ApplyAsyncRaycastResult_Public_Void_NativeArray_1_RaycastHit_Int32_Int32_0;
	private static readonly nint NativeMethodInfoPtr_CalculateOcclusion_Private_Void_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_ProcessSyncRaycastResults_Private_Void_Int32_0;
	private static readonly nint NativeMethodInfoPtr_ProcessAsyncRaycastResults_Private_Void_NativeArray_1_RaycastHit_Int32_Int32_0;
	private static readonly nint NativeMethodInfoPtr_UpdateOcclusionValues_Private_Void_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_SetAsync_Public_Void_Boolean_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static AudioOcclusionBasic()
	{
		// The class is looked up in the global namespace of AudioSystem.dll. Its pointer goes into
		// the shared class pointer store, where the allocating constructor reads it back.
		Il2CppClassPointerStore<AudioOcclusionBasic>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioOcclusionBasic");
		nint classPtr = Il2CppClassPointerStore<AudioOcclusionBasic>.NativeClassPtr;
		// Runs the native static initializer before any handle is used, so reads of
		// RaycastHitCount and LERP_SPEED see initialized values.
		IL2CPP.il2cpp_runtime_class_init(classPtr);

		// Fields are found by their native names, including the auto-property backing fields of
		// OccLvl and VoiceBlockingLvl, whose names use angle brackets.
		NativeFieldInfoPtr_RaycastHitCount = IL2CPP.GetIl2CppField(classPtr, "RaycastHitCount");
		NativeFieldInfoPtr_Debug = IL2CPP.GetIl2CppField(classPtr, "Debug");
		NativeFieldInfoPtr__layer = IL2CPP.GetIl2CppField(classPtr, "_layer");
		NativeFieldInfoPtr__detectTrigger = IL2CPP.GetIl2CppField(classPtr, "_detectTrigger");
		NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(classPtr, "_initialized");
		NativeFieldInfoPtr__outOfRange = IL2CPP.GetIl2CppField(classPtr, "_outOfRange");
		NativeFieldInfoPtr__isAsync = IL2CPP.GetIl2CppField(classPtr, "_isAsync");
		NativeFieldInfoPtr__hasHit = IL2CPP.GetIl2CppField(classPtr, "_hasHit");
		NativeFieldInfoPtr__currentOccLvl = IL2CPP.GetIl2CppField(classPtr, "_currentOccLvl");
		NativeFieldInfoPtr__lastRaycastDirection = IL2CPP.GetIl2CppField(classPtr, "_lastRaycastDirection");
		NativeFieldInfoPtr__maxDistance = IL2CPP.GetIl2CppField(classPtr, "_maxDistance");
		NativeFieldInfoPtr__maxDistanceSquared = IL2CPP.GetIl2CppField(classPtr, "_maxDistanceSquared");
		NativeFieldInfoPtr__hitCenterInfo = IL2CPP.GetIl2CppField(classPtr, "_hitCenterInfo");
		NativeFieldInfoPtr__materialConfig = IL2CPP.GetIl2CppField(classPtr, "_materialConfig");
		NativeFieldInfoPtr_LERP_SPEED = IL2CPP.GetIl2CppField(classPtr, "LERP_SPEED");
		NativeFieldInfoPtr__OccLvl_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<OccLvl>k__BackingField");
		NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<VoiceBlockingLvl>k__BackingField");
		NativeFieldInfoPtr__voiceBlockingMaterials = IL2CPP.GetIl2CppField(classPtr, "_voiceBlockingMaterials");
		NativeFieldInfoPtr__currentVoiceBlockLevel = IL2CPP.GetIl2CppField(classPtr, "_currentVoiceBlockLevel");

		// Methods are looked up by metadata token, and each handle pairs with the wrapper member
		// named after it.
		NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663863);
		NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663864);
		NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663865);
		NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663866);
		NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663867);
		NativeMethodInfoPtr_set_OccLvl_Protected_Virtual_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663868);
		NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663869);
		NativeMethodInfoPtr_set_VoiceBlockingLvl_Protected_Virtual_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663870);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663871);
		NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663872);
		NativeMethodInfoPtr_ApplyAsyncRaycastResult_Public_Void_NativeArray_1_RaycastHit_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663873);
		NativeMethodInfoPtr_CalculateOcclusion_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663874);
		NativeMethodInfoPtr_ProcessSyncRaycastResults_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663875);
		NativeMethodInfoPtr_ProcessAsyncRaycastResults_Private_Void_NativeArray_1_RaycastHit_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663876);
		NativeMethodInfoPtr_UpdateOcclusionValues_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663877);
		NativeMethodInfoPtr_SetAsync_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663878);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663879);
	}

	public static unsafe int RaycastHitCount
	{
		get
		{
			int value;
			// Static fields have no instance offset, so the value is copied from the class's
			// static storage into a local on every read. Nothing is cached, and no setter is
			// offered.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_RaycastHitCount, &value);
			return value;
		}
	}

	/// <summary>
	/// This property and the underscored properties below expose native instance fields directly.
	/// Reads and writes go straight to the native object's memory, and no native code runs.
	/// </summary>
	public bool Debug
	{
		get => FieldRef<bool>(NativeFieldInfoPtr_Debug);
		set => FieldRef<bool>(NativeFieldInfoPtr_Debug) = value;
	}

	public LayerMask _layer
	{
		get => FieldRef<LayerMask>(NativeFieldInfoPtr__layer);
		set => FieldRef<LayerMask>(NativeFieldInfoPtr__layer) = value;
	}

	public QueryTriggerInteraction _detectTrigger
	{
		get => FieldRef<QueryTriggerInteraction>(NativeFieldInfoPtr__detectTrigger);
		set => FieldRef<QueryTriggerInteraction>(NativeFieldInfoPtr__detectTrigger) = value;
	}

	public bool _initialized
	{
		get => FieldRef<bool>(NativeFieldInfoPtr__initialized);
		set => FieldRef<bool>(NativeFieldInfoPtr__initialized) = value;
	}

	public bool _outOfRange
	{
		get => FieldRef<bool>(NativeFieldInfoPtr__outOfRange);
		set => FieldRef<bool>(NativeFieldInfoPtr__outOfRange) = value;
	}

	public bool _isAsync
	{
		get => FieldRef<bool>(NativeFieldInfoPtr__isAsync);
		set => FieldRef<bool>(NativeFieldInfoPtr__isAsync) = value;
	}

	public bool _hasHit
	{
		get => FieldRef<bool>(NativeFieldInfoPtr__hasHit);
		set => FieldRef<bool>(NativeFieldInfoPtr__hasHit) = value;
	}

	public float _currentOccLvl
	{
		get => FieldRef<float>(NativeFieldInfoPtr__currentOccLvl);
		set => FieldRef<float>(NativeFieldInfoPtr__currentOccLvl) = value;
	}

	public Vector3 _lastRaycastDirection
	{
		get => FieldRef<Vector3>(NativeFieldInfoPtr__lastRaycastDirection);
		set => FieldRef<Vector3>(NativeFieldInfoPtr__lastRaycastDirection) = value;
	}

	public float _maxDistance
	{
		get => FieldRef<float>(NativeFieldInfoPtr__maxDistance);
		set => FieldRef<float>(NativeFieldInfoPtr__maxDistance) = value;
	}

	public float _maxDistanceSquared
	{
		get => FieldRef<float>(NativeFieldInfoPtr__maxDistanceSquared);
		set => FieldRef<float>(NativeFieldInfoPtr__maxDistanceSquared) = value;
	}

	/// <summary>
	/// Object fields hold a native reference, so they use GetObjectField and SetObjectField rather
	/// than FieldRef. A zero native reference reads back as null.
	/// </summary>
	public Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<RaycastHit> _hitCenterInfo
	{
		get => GetObjectField<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitCenterInfo);
		set => SetObjectField(NativeFieldInfoPtr__hitCenterInfo, value);
	}

	public AudioMaterialConfig _materialConfig
	{
		get => GetObjectField<AudioMaterialConfig>(NativeFieldInfoPtr__materialConfig);
		set => SetObjectField(NativeFieldInfoPtr__materialConfig, value);
	}

	public static unsafe float LERP_SPEED
	{
		get
		{
			float value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_LERP_SPEED, &value);
			return value;
		}
	}

	/// <summary>
	/// Writing here stores into the native backing field directly and bypasses the native protected
	/// setter method.
	/// </summary>
	public float _OccLvl_k__BackingField
	{
		get => FieldRef<float>(NativeFieldInfoPtr__OccLvl_k__BackingField);
		set => FieldRef<float>(NativeFieldInfoPtr__OccLvl_k__BackingField) = value;
	}

	public float _VoiceBlockingLvl_k__BackingField
	{
		get => FieldRef<float>(NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField);
		set => FieldRef<float>(NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField) = value;
	}

	public Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> _voiceBlockingMaterials
	{
		get => GetObjectField<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(NativeFieldInfoPtr__voiceBlockingMaterials);
		set => SetObjectField(NativeFieldInfoPtr__voiceBlockingMaterials, value);
	}

	public int _currentVoiceBlockLevel
	{
		get => FieldRef<int>(NativeFieldInfoPtr__currentVoiceBlockLevel);
		set => FieldRef<int>(NativeFieldInfoPtr__currentVoiceBlockLevel) = value;
	}

	/// <summary>
	/// Unlike the field properties above, these getters call the native getter method, so any logic
	/// in it runs. The result comes back boxed, and InvokeUnboxed copies it out.
	/// </summary>
	public unsafe LayerMask Layer
	{
		[CallerCount(0)]
		get
		{
			return InvokeUnboxed<LayerMask>(NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0, null);
		}
	}

	public unsafe QueryTriggerInteraction DetectTrigger
	{
		[CallerCount(0)]
		get
		{
			return InvokeUnboxed<QueryTriggerInteraction>(NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0, null);
		}
	}

	public unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			return InvokeUnboxed<bool>(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, null);
		}
	}

	public unsafe bool OutOfRange
	{
		[CallerCount(0)]
		get
		{
			return InvokeUnboxed<bool>(NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0, null);
		}
	}

	public override unsafe float OccLvl
	{
		[CallerCount(0)]
		get
		{
			// Resolved through VirtualMethod, so a native subclass override of the getter is the
			// one called.
			return InvokeUnboxed<float>(VirtualMethod(NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0), null);
		}
	}

	public override unsafe float VoiceBlockingLvl
	{
		[CallerCount(0)]
		get
		{
			return InvokeUnboxed<float>(VirtualMethod(NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0), null);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602110, XrefRangeEnd = 602116, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void Initialize(AudioOcclusionConfig config)
	{
		// The result is discarded; the call is made only for its check that this instance resolves
		// to a native object, before any argument is marshalled.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native invoke expects an array of argument pointers. Its one slot holds the config
		// object's pointer, which is zero when config is null, so a null config is passed on to
		// native code rather than rejected here.
		nint* args = stackalloc nint[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(config);
		Invoke(VirtualMethod(NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0), (void**)args);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602116, XrefRangeEnd = 602120, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void UpdateOcclusion()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The method takes no arguments, so a null argument array is passed.
		Invoke(VirtualMethod(NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0), null);
	}

	/// <summary>
	/// Allocates a fresh native object of this class through the chained constructor, then runs the
	/// native parameterless constructor on it, in that order.
	/// </summary>
	[CallerCount(0)]
	public unsafe AudioOcclusionBasic()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioOcclusionBasic>.NativeClassPtr))
	{
		Invoke(NativeMethodInfoPtr__ctor_Public_Void_0, null);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public AudioOcclusionBasic(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Computes the field address as the object's base pointer plus the offset taken from the field
	/// handle, and returns a ref to it. A get therefore copies the value out, while a set writes
	/// native memory in place. The method is limited to unmanaged types because such writes skip
	/// the GC write barrier that reference fields need.
	/// </summary>
	private unsafe ref T FieldRef<T>(nint fieldInfo) where T : unmanaged
	{
		byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		return ref *(T*)(instance + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo));
	}

	private unsafe T GetObjectField<T>(nint fieldInfo) where T : Il2CppObjectBase
	{
		byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Reads the raw pointer stored in the field. Zero maps to null; otherwise the pool returns
		// a wrapper for that native object.
		nint value = *(nint*)(instance + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo));
		return value == 0 ? null : Il2CppObjectPool.Get<T>(value);
	}

	private unsafe void SetObjectField(nint fieldInfo, Il2CppObjectBase value)
	{
		nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint fieldAddress = (nint)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo));
		// Stores through the runtime's write barrier so the garbage collector records the new
		// reference. A null value stores zero.
		IL2CPP.il2cpp_gc_wbarrier_set_field(instance, fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	private nint VirtualMethod(nint method)
	{
		// Asks the runtime for the implementation of the given method on this object's actual
		// class, such as a subclass override of UpdateOcclusion.
		return IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), method);
	}

	private unsafe nint Invoke(nint method, void** args)
	{
		nint exception;
		// A native exception comes back as an out pointer rather than unwinding the stack.
		// RaiseExceptionIfNecessary turns a non-zero pointer into a managed exception, so a caller
		// never receives the result of a failed call.
		nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return result;
	}

	private unsafe T InvokeUnboxed<T>(nint method, void** args) where T : unmanaged
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint result = Invoke(method, args);
		// Value-type results come back as a boxed native object. Unboxing yields a pointer to the
		// payload, which is copied out as T, so T must match the native return type exactly.
		return *(T*)IL2CPP.il2cpp_object_unbox(result);
	}
}
