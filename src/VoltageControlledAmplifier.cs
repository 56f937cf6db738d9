/*
 * Wraps a native runtime object of class VoltageControlledAmplifier in a managed proxy, so managed
 * code can read and write its fields and call its methods. The static constructor resolves the
 * native class once, finds field descriptors by name and method descriptors by metadata token, and
 * stores them. Every member after that relies on those stored pointers. Underscore-prefixed
 * properties read and write native memory directly through FieldAddress and run no native code.
 * The capitalised properties and the methods go through il2cpp_runtime_invoke, so they run native
 * logic and turn native exceptions into managed ones.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Every instance member resolves its native object through Il2CppObjectBaseToPtrNotNull, so a
/// proxy is usable only while it wraps a live native object.
/// </summary>
public class VoltageControlledAmplifier : AudioAsset
{
	/// <summary>
	/// Field and getter reads reinterpret native storage as this enum, so the implicit values
	/// Attenuation = 0, RTPC = 1 and Final = 2 decide how a stored number is read.
	/// </summary>
	public enum VolumeType
	{
		Attenuation,
		RTPC,
		Final
	}

	/// <summary>
	/// Field descriptors are looked up once and never change; only the offset taken from them is
	/// used at access time.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__volume;

	private static readonly IntPtr NativeFieldInfoPtr__normalizeAgainstSum;

	private static readonly IntPtr NativeFieldInfoPtr__volumeMode;

	private static readonly IntPtr NativeFieldInfoPtr__cachedVolume;

	private static readonly IntPtr NativeFieldInfoPtr__voiceLimit;

	private static readonly IntPtr NativeFieldInfoPtr__voiceLimitBehavior;

	private static readonly IntPtr NativeFieldInfoPtr__cooldown;

	private static readonly IntPtr NativeFieldInfoPtr__Normalizer_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__CachedSum_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__Initialized_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr_LERP_SPEED;

	/// <summary>
	/// Method descriptors are passed to il2cpp_runtime_invoke; each one must stay paired with the
	/// property or method that names it.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_NormalizeAgainstSum_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VolumeMode_Public_get_VolumeType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Normalizer_Public_get_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Normalizer_Private_set_Void_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CachedSum_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_CachedSum_Private_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Initialized_Private_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_RegisterASC_Public_Void_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_CalculateNormalizer_Public_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioLateUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioFixedUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioSlowUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_VoltageControlledAmplifier_AudioSourceController_PDM_0;

	static VoltageControlledAmplifier()
	{
		// The class is looked up in AudioSystem.dll with an empty namespace, and the pointer is
		// stored where Il2CppClassPointerStore lets the constructor and object pool find it.
		Il2CppClassPointerStore<VoltageControlledAmplifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "VoltageControlledAmplifier");
		IntPtr classPtr = Il2CppClassPointerStore<VoltageControlledAmplifier>.NativeClassPtr;
		// The class is initialised before any field or method lookup, so that static data such as
		// LERP_SPEED is ready before it is read.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		// Field lookups are by exact native name, including the angle-bracketed names below.
		NativeFieldInfoPtr__volume = IL2CPP.GetIl2CppField(classPtr, "_volume");
		NativeFieldInfoPtr__normalizeAgainstSum = IL2CPP.GetIl2CppField(classPtr, "_normalizeAgainstSum");
		NativeFieldInfoPtr__volumeMode = IL2CPP.GetIl2CppField(classPtr, "_volumeMode");
		NativeFieldInfoPtr__cachedVolume = IL2CPP.GetIl2CppField(classPtr, "_cachedVolume");
		NativeFieldInfoPtr__voiceLimit = IL2CPP.GetIl2CppField(classPtr, "_voiceLimit");
		NativeFieldInfoPtr__voiceLimitBehavior = IL2CPP.GetIl2CppField(classPtr, "_voiceLimitBehavior");
		NativeFieldInfoPtr__cooldown = IL2CPP.GetIl2CppField(classPtr, "_cooldown");
		NativeFieldInfoPtr__Normalizer_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Normalizer>k__BackingField");
		NativeFieldInfoPtr__CachedSum_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<CachedSum>k__BackingField");
		NativeFieldInfoPtr__Initialized_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Initialized>k__BackingField");
		NativeFieldInfoPtr_LERP_SPEED = IL2CPP.GetIl2CppField(classPtr, "LERP_SPEED");
		// Methods are found by metadata token rather than by name; the tokens run one after
		// another in the order the pointers are declared.
		NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664751);
		NativeMethodInfoPtr_get_NormalizeAgainstSum_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664752);
		NativeMethodInfoPtr_get_VolumeMode_Public_get_VolumeType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664753);
		NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664754);
		NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664755);
		NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664756);
		NativeMethodInfoPtr_get_Normalizer_Public_get_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664757);
		NativeMethodInfoPtr_set_Normalizer_Private_set_Void_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664758);
		NativeMethodInfoPtr_get_CachedSum_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664759);
		NativeMethodInfoPtr_set_CachedSum_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664760);
		NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664761);
		NativeMethodInfoPtr_set_Initialized_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664762);
		NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664763);
		NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664764);
		NativeMethodInfoPtr_RegisterASC_Public_Void_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664765);
		NativeMethodInfoPtr_CalculateNormalizer_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664766);
		NativeMethodInfoPtr_AudioLateUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664767);
		NativeMethodInfoPtr_AudioUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664768);
		NativeMethodInfoPtr_AudioFixedUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664769);
		NativeMethodInfoPtr_AudioSlowUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664770);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664771);
		NativeMethodInfoPtr_Method_Internal_Static_Void_VoltageControlledAmplifier_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664772);
	}

	/// <summary>
	/// Each underscore property maps straight onto native memory at this object's address plus the
	/// field's offset, with no validation or side effects.
	/// </summary>
	public unsafe float _normalizeAgainstSum
	{
		get
		{
			// A raw four-byte float read; no native getter runs, so any normalising logic in
			// NormalizeAgainstSum is bypassed.
			return *(float*)FieldAddress(NativeFieldInfoPtr__normalizeAgainstSum);
		}
		set
		{
			*(float*)FieldAddress(NativeFieldInfoPtr__normalizeAgainstSum) = value;
		}
	}

	/// <summary>
	/// Direct read or write of the native int behind VoiceLimit; a write here is not checked for
	/// range.
	/// </summary>
	public unsafe int _voiceLimit
	{
		get
		{
			return *(int*)FieldAddress(NativeFieldInfoPtr__voiceLimit);
		}
		set
		{
			*(int*)FieldAddress(NativeFieldInfoPtr__voiceLimit) = value;
		}
	}

	/// <summary>
	/// Direct access to the float that the Cooldown getter reads natively.
	/// </summary>
	public unsafe float _cooldown
	{
		get
		{
			return *(float*)FieldAddress(NativeFieldInfoPtr__cooldown);
		}
		set
		{
			*(float*)FieldAddress(NativeFieldInfoPtr__cooldown) = value;
		}
	}

	/// <summary>
	/// Static fields have no per-object offset, so the value is copied through
	/// il2cpp_field_static_get_value into a local instead of through FieldAddress; no setter is
	/// offered.
	/// </summary>
	public static unsafe float LERP_SPEED
	{
		get
		{
			float value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_LERP_SPEED, &value);
			return value;
		}
	}

	public unsafe AudioVolume _volume
	{
		get
		{
			// The slot holds a native object pointer; zero maps to null, and anything else becomes
			// a pooled managed wrapper.
			IntPtr pointer = *(IntPtr*)FieldAddress(NativeFieldInfoPtr__volume);
			return pointer != IntPtr.Zero ? Il2CppObjectPool.Get<AudioVolume>(pointer) : null;
		}
		set
		{
			// Reference stores go through il2cpp_gc_wbarrier_set_field rather than a plain pointer
			// write, so the native garbage collector sees the new reference; a null value stores a
			// zero pointer.
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volume), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reads the enum's storage in place, so a value outside the three declared members is returned
	/// unchanged.
	/// </summary>
	public unsafe VoltageControlledAmplifier.VolumeType _volumeMode
	{
		get
		{
			return *(VoltageControlledAmplifier.VolumeType*)FieldAddress(NativeFieldInfoPtr__volumeMode);
		}
		set
		{
			*(VoltageControlledAmplifier.VolumeType*)FieldAddress(NativeFieldInfoPtr__volumeMode) = value;
		}
	}

	/// <summary>
	/// Cached volume has no native getter bound here; this direct field access is the only way to
	/// read or change it.
	/// </summary>
	public unsafe float _cachedVolume
	{
		get
		{
			return *(float*)FieldAddress(NativeFieldInfoPtr__cachedVolume);
		}
		set
		{
			*(float*)FieldAddress(NativeFieldInfoPtr__cachedVolume) = value;
		}
	}

	/// <summary>
	/// Direct access to the value that the VoiceLimitBehavior getter returns through native code.
	/// </summary>
	public unsafe VoiceLimitBehaviorType _voiceLimitBehavior
	{
		get
		{
			return *(VoiceLimitBehaviorType*)FieldAddress(NativeFieldInfoPtr__voiceLimitBehavior);
		}
		set
		{
			*(VoiceLimitBehaviorType*)FieldAddress(NativeFieldInfoPtr__voiceLimitBehavior) = value;
		}
	}

	/// <summary>
	/// Writing here changes the stored normaliser without running the native Normalizer setter; use
	/// the Normalizer property when that setter's logic is needed.
	/// </summary>
	public unsafe AudioVolume _Normalizer_k__BackingField
	{
		get
		{
			IntPtr pointer = *(IntPtr*)FieldAddress(NativeFieldInfoPtr__Normalizer_k__BackingField);
			return pointer != IntPtr.Zero ? Il2CppObjectPool.Get<AudioVolume>(pointer) : null;
		}
		set
		{
			// Same write-barrier store as _volume, applied to the normaliser slot.
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Normalizer_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The only way here to change the cached sum, since CachedSum exposes only a getter.
	/// </summary>
	public unsafe float _CachedSum_k__BackingField
	{
		get
		{
			return *(float*)FieldAddress(NativeFieldInfoPtr__CachedSum_k__BackingField);
		}
		set
		{
			*(float*)FieldAddress(NativeFieldInfoPtr__CachedSum_k__BackingField) = value;
		}
	}

	/// <summary>
	/// Flipping this flag writes memory directly and runs none of the native initialisation steps.
	/// </summary>
	public unsafe bool _Initialized_k__BackingField
	{
		get
		{
			return *(bool*)FieldAddress(NativeFieldInfoPtr__Initialized_k__BackingField);
		}
		set
		{
			*(bool*)FieldAddress(NativeFieldInfoPtr__Initialized_k__BackingField) = value;
		}
	}

	public unsafe AudioVolume Volume
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Runs the native getter, which may compute a value rather than just return _volume; a
			// zero result becomes null.
			IntPtr result = InvokeGetter(NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0);
			return result != IntPtr.Zero ? Il2CppObjectPool.Get<AudioVolume>(result) : null;
		}
	}

	public unsafe float NormalizeAgainstSum
	{
		[CallerCount(0)]
		get
		{
			// The native call returns the float boxed, so it is unboxed and dereferenced;
			// InvokeGetter has already raised any native exception, so a failed call never reaches
			// the unbox.
			return *(float*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_NormalizeAgainstSum_Public_get_Single_0)).ToPointer();
		}
	}

	public unsafe VoltageControlledAmplifier.VolumeType VolumeMode
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 438, RefRangeEnd = 439, XrefRangeStart = 438, XrefRangeEnd = 439, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Unboxes the native enum result into VolumeType using the same numbering as the
			// field.
			return *(VoltageControlledAmplifier.VolumeType*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_VolumeMode_Public_get_VolumeType_0)).ToPointer();
		}
	}

	public virtual unsafe int VoiceLimit
	{
		[CallerCount(0)]
		get
		{
			// Unboxes a boxed int from the native getter; the value may differ from _voiceLimit if
			// the native getter adjusts it.
			return *(int*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0)).ToPointer();
		}
	}

	public virtual unsafe VoiceLimitBehaviorType VoiceLimitBehavior
	{
		[CallerCount(0)]
		get
		{
			// Same boxed-result path as VoiceLimit, producing a VoiceLimitBehaviorType.
			return *(VoiceLimitBehaviorType*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0)).ToPointer();
		}
	}

	public virtual unsafe float Cooldown
	{
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 184352, RefRangeEnd = 184364, XrefRangeStart = 184352, XrefRangeEnd = 184364, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Returns the cooldown as the native getter reports it, unboxed from a float.
			return *(float*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0)).ToPointer();
		}
	}

	public unsafe AudioVolume Normalizer
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// A zero pointer means no normaliser is set and yields null.
			IntPtr result = InvokeGetter(NativeMethodInfoPtr_get_Normalizer_Public_get_AudioVolume_0);
			return result != IntPtr.Zero ? Il2CppObjectPool.Get<AudioVolume>(result) : null;
		}
		[CallerCount(67)]
		[CachedScanResults(RefRangeStart = 21461, RefRangeEnd = 21528, XrefRangeStart = 21461, XrefRangeEnd = 21528, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			// Checking the wrapper first makes a dead proxy fail before the argument array is
			// built.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// One stack slot holds the single argument; a null value passes a zero pointer, which
			// the native setter receives as null.
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Normalizer_Private_set_Void_AudioVolume_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
			// Any exception thrown by native code is raised here as a managed exception after the
			// call returns.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	public unsafe float CachedSum
	{
		[CallerCount(0)]
		get
		{
			// Read-only unboxed float from the native getter.
			return *(float*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_CachedSum_Public_get_Single_0)).ToPointer();
		}
	}

	public virtual unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			// Reports the native ready state; writes only through _Initialized_k__BackingField.
			return *(bool*)IL2CPP.il2cpp_object_unbox(InvokeGetter(NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0)).ToPointer();
		}
	}

	/// <summary>
	/// Runs the native OnEnable on this object with no arguments.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606180, XrefRangeEnd = 606186, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnEnable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Invokes the native OnValidate with no arguments and rethrows any native failure.
	/// </summary>
	[CallerCount(0)]
	public unsafe void OnValidate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Passes the controller's native pointer as the only argument; a null controller is passed as
	/// a zero pointer and the native method decides what to do with it.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606186, XrefRangeEnd = 606200, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RegisterASC(AudioSourceController asc)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(asc);
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterASC_Public_Void_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Allocates a fresh native object first and binds this proxy to it through the pointer
	/// constructor, then runs the native constructor on it; reversing these steps would leave no
	/// object to construct.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606217, XrefRangeEnd = 606221, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe VoltageControlledAmplifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VoltageControlledAmplifier>.NativeClassPtr))
	{
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// A static native method, so the instance argument is a zero pointer and both objects travel
	/// in the argument array.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606221, XrefRangeEnd = 606231, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void Method_Internal_Static_Void_VoltageControlledAmplifier_AudioSourceController_PDM_0(VoltageControlledAmplifier amplifier, AudioSourceController controller)
	{
		// Argument order must match the native signature: slot 0 is the amplifier and slot 1 is
		// the controller; either may be passed as a zero pointer if null.
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(amplifier);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Internal_Static_Void_VoltageControlledAmplifier_AudioSourceController_PDM_0, default(IntPtr), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor, so its fields keep
	/// whatever values they already hold.
	/// </summary>
	public VoltageControlledAmplifier(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Adds the field's byte offset to the object's base address; for example, an object at 0x1000
	/// and a field offset of 0x18 give 0x1018, which callers cast to the field's type.
	/// </summary>
	private unsafe byte* FieldAddress(IntPtr fieldInfo)
	{
		return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo);
	}

	/// <summary>
	/// Shared path for every native getter: it calls the method on this object with no arguments,
	/// raises any native exception, and returns the raw result pointer. That pointer is boxed for
	/// value types and a plain object pointer for references.
	/// </summary>
	private unsafe IntPtr InvokeGetter(IntPtr methodInfo)
	{
		// Checks for a live native object before the call, so the call never runs on a zero
		// instance.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(methodInfo, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return result;
	}
}
