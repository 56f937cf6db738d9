/*
 * Wraps a native reverb-filter object so managed code can read and write its settings and call its
 * methods. The static constructor runs once, before any member is used, and resolves the native
 * class, field and method handles that every other member depends on. The settings properties find
 * each field by adding the field's byte offset to the native object's address and then read or
 * write it directly. Filter, IsDebugBypassed, SetFilter and UpdateValues instead look up the
 * override on the object's runtime class, invoke it, and rethrow any native exception as a managed
 * one. Writing a setting does not call any native method.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public unsafe class UnityFilterReverb : UnityFilterBase
{
    /// <summary>
    /// Handle for the native _filter field, resolved by name in the static constructor. It is used
    /// only to ask the runtime for the field's byte offset inside each instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__filter;

    /// <summary>
    /// Handle for a static field. It is read through il2cpp_field_static_get_value, because static
    /// fields do not live at an offset inside an instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

    private static readonly IntPtr NativeFieldInfoPtr_Preset;

    private static readonly IntPtr NativeFieldInfoPtr_DryLevel;

    private static readonly IntPtr NativeFieldInfoPtr_Room;

    private static readonly IntPtr NativeFieldInfoPtr_RoomHF;

    private static readonly IntPtr NativeFieldInfoPtr_RoomLF;

    private static readonly IntPtr NativeFieldInfoPtr_DecayTime;

    private static readonly IntPtr NativeFieldInfoPtr_DecayHFRatio;

    private static readonly IntPtr NativeFieldInfoPtr_ReflectionsLevel;

    private static readonly IntPtr NativeFieldInfoPtr_ReflectionsDelay;

    private static readonly IntPtr NativeFieldInfoPtr_ReverbLevel;

    private static readonly IntPtr NativeFieldInfoPtr_ReverbDelay;

    private static readonly IntPtr NativeFieldInfoPtr_HFReference;

    private static readonly IntPtr NativeFieldInfoPtr_LFReference;

    private static readonly IntPtr NativeFieldInfoPtr_Diffusion;

    private static readonly IntPtr NativeFieldInfoPtr_Density;

    /// <summary>
    /// Method handles are resolved by metadata token, not by name. Each one is passed to
    /// il2cpp_object_get_virtual_method on every call so that the object's actual override runs.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;

    private static readonly IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Exposes the native filter component through the native getter and setter rather than by
    /// reading _filter directly.
    /// </summary>
    public override Behaviour Filter
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The returned pointer is discarded. The call only ensures this wrapper still refers
			// to a native object before anything is invoked.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The getter takes no arguments, so null is passed as the argument array. The out exc
			// receives any exception the native code raises.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			// Without this call, a native exception would be silently lost and result would be
			// meaningless.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer becomes null. Otherwise the object pool returns a Behaviour wrapper
			// for that native object.
			return (result == nint.Zero) ? null : Il2CppObjectPool.Get<Behaviour>(result);
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605645, XrefRangeEnd = 605646, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The runtime expects an array of argument pointers. A reference argument goes in as
			// its raw object pointer, and a null value goes in as a zero pointer.
			IntPtr* vcallMethodArgs = stackalloc IntPtr[1];
			*vcallMethodArgs = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)vcallMethodArgs, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public override bool IsDebugBypassed
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605646, XrefRangeEnd = 605647, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns value-type results boxed. Unboxing yields a pointer to the bool
			// payload, which is then dereferenced.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Passes the AudioSourceRefs object to the native SetFilter override as its single argument.
	/// What it attaches is decided by native code.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605647, XrefRangeEnd = 605648, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override void SetFilter(AudioSourceRefs audioSourceRefs)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* vcallMethodArgs = stackalloc IntPtr[1];
		*vcallMethodArgs = IL2CPP.Il2CppObjectBaseToPtr(audioSourceRefs);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)vcallMethodArgs, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Invokes the native UpdateValues override with no arguments. The settings properties below
	/// only store values, so any effect on the filter depends on native code reading those fields
	/// later.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605648, XrefRangeEnd = 605649, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override void UpdateValues()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocation and construction are separate steps. il2cpp_object_new only allocates, the
	/// pointer constructor only wraps, and the native .ctor invoked in the body initializes the
	/// fields.
	/// </summary>
	[CallerCount(0)]
	public UnityFilterReverb()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr))
	{
		// The constructor is invoked directly through its method handle, with no virtual lookup,
		// because constructors are not overridden.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. The object pool and
	/// the default constructor rely on it.
	/// </summary>
	public UnityFilterReverb(IntPtr pointer)
		: base(pointer)
	{
	}

    /// <summary>
    /// Reads and writes the _filter field directly, bypassing the native Filter accessors.
    /// </summary>
    public unsafe AudioReverbFilter _filter
	{
		get
		{
			// The field address is the object address plus the field's byte offset. For example,
			// an object at 0x1000 with a field offset of 0x18 puts the slot at 0x1018.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter));
			// The slot holds a raw pointer to the referenced native object, not the object itself.
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			if (intPtr2 == nint.Zero)
			{
				return null;
			}
			// The object pool returns a wrapper for the pointer read from the slot.
			return Il2CppObjectPool.Get<AudioReverbFilter>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through il2cpp_gc_wbarrier_set_field so the garbage collector records
			// the new reference. A plain pointer store would skip that bookkeeping. Assigning null
			// stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

    /// <summary>
    /// This property is read-only here. The value is copied into a local bool, so later native
    /// changes are seen only on the next read.
    /// </summary>
    public static unsafe bool DebugBypass
	{
		get
		{
			bool result = default(bool);
			// The runtime writes the field's current value into result through the pointer it is
			// given.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &result);
			return result;
		}
	}

    /// <summary>
    /// The enum is stored inline in the object, so its value is reinterpreted in place.
    /// AudioReverbPreset must have the same size as the native field for this to be correct.
    /// </summary>
    public unsafe AudioReverbPreset Preset
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Preset));
			return *(AudioReverbPreset*)intPtr;
		}
		set
		{
			// Writing an enum value changes only the stored field. Nothing here reapplies the
			// other settings from the new preset.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Preset));
			*(AudioReverbPreset*)intPtr = value;
		}
	}

    /// <summary>
    /// Each float setting is a four-byte value stored inline and read or written through a float
    /// pointer at its field offset. No range is checked on write, so any float, including NaN, is
    /// stored as given.
    /// </summary>
    public unsafe float DryLevel
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryLevel));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryLevel));
			*(float*)intPtr = value;
		}
	}

    public unsafe float Room
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Room));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Room));
			*(float*)intPtr = value;
		}
	}

    public unsafe float RoomHF
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RoomHF));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RoomHF));
			*(float*)intPtr = value;
		}
	}

    public unsafe float RoomLF
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RoomLF));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RoomLF));
			*(float*)intPtr = value;
		}
	}

    /// <summary>
    /// Follows the same offset pattern. The value is neither clamped nor validated on either side.
    /// </summary>
    public unsafe float DecayTime
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayTime));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayTime));
			*(float*)intPtr = value;
		}
	}

    public unsafe float DecayHFRatio
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayHFRatio));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayHFRatio));
			*(float*)intPtr = value;
		}
	}

    public unsafe float ReflectionsLevel
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReflectionsLevel));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReflectionsLevel));
			*(float*)intPtr = value;
		}
	}

    public unsafe float ReflectionsDelay
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReflectionsDelay));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReflectionsDelay));
			*(float*)intPtr = value;
		}
	}

    public unsafe float ReverbLevel
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReverbLevel));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReverbLevel));
			*(float*)intPtr = value;
		}
	}

    public unsafe float ReverbDelay
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReverbDelay));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ReverbDelay));
			*(float*)intPtr = value;
		}
	}

    /// <summary>
    /// HFReference and LFReference use the same direct read and write; the native object receives
    /// no notification when they change.
    /// </summary>
    public unsafe float HFReference
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_HFReference));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_HFReference));
			*(float*)intPtr = value;
		}
	}

    public unsafe float LFReference
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LFReference));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_LFReference));
			*(float*)intPtr = value;
		}
	}

    public unsafe float Diffusion
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Diffusion));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Diffusion));
			*(float*)intPtr = value;
		}
	}

    /// <summary>
    /// To add another setting, declare a field handle, resolve it by name in the static
    /// constructor, and add a property that reads and writes at the offset that handle gives.
    /// </summary>
    public unsafe float Density
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Density));
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(IntPtr)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Density));
			*(float*)intPtr = value;
		}
	}

    /// <summary>
    /// Runs once, before the first member access. The class pointer must be resolved first, because
    /// every later lookup is made against it.
    /// </summary>
    static UnityFilterReverb()
	{
		// Looks up the class by assembly image name, an empty namespace and the class name. These
		// must match the loaded native metadata exactly.
		Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterReverb");
		// Runs the native class's static initialization, so static fields such as DebugBypass hold
		// their initialized values before the getter reads them.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr);
		// Field handles are looked up by their native field names. A rename on the native side
		// must be mirrored in these strings.
		NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "_filter");
		NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "DebugBypass");
		NativeFieldInfoPtr_Preset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "Preset");
		NativeFieldInfoPtr_DryLevel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "DryLevel");
		NativeFieldInfoPtr_Room = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "Room");
		NativeFieldInfoPtr_RoomHF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "RoomHF");
		NativeFieldInfoPtr_RoomLF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "RoomLF");
		NativeFieldInfoPtr_DecayTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "DecayTime");
		NativeFieldInfoPtr_DecayHFRatio = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "DecayHFRatio");
		NativeFieldInfoPtr_ReflectionsLevel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "ReflectionsLevel");
		NativeFieldInfoPtr_ReflectionsDelay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "ReflectionsDelay");
		NativeFieldInfoPtr_ReverbLevel = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "ReverbLevel");
		NativeFieldInfoPtr_ReverbDelay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "ReverbDelay");
		NativeFieldInfoPtr_HFReference = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "HFReference");
		NativeFieldInfoPtr_LFReference = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "LFReference");
		NativeFieldInfoPtr_Diffusion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "Diffusion");
		NativeFieldInfoPtr_Density = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, "Density");
		// Method handles come from fixed metadata tokens. The tokens must match the loaded
		// assembly, or the wrong method would be bound.
		NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664611);
		NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664612);
		NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664613);
		NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664614);
		NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664615);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterReverb>.NativeClassPtr, 100664616);
	}

}
