/*
 * Exposes a native runtime class as a managed type. A static constructor resolves the class, its
 * two fields and its methods once, before any member runs. Each method then does the same steps:
 * it turns the managed object into its native pointer, calls the resolved method through the
 * runtime, rethrows any native exception as a managed one, and unboxes value results. The field
 * properties skip the call and read or write object memory directly, at the offset the runtime
 * reports. Reference values come back as pooled managed wrappers, and a native null becomes null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

public class AudioRTPCAsset : AudioAsset
{
	/// <summary>
	/// Native field and method handles, set once by the static constructor and shared by every
	/// instance; each member below depends on its handle being filled first.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__yAxis;
	private static readonly IntPtr NativeFieldInfoPtr_RTPC;
	private static readonly IntPtr NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0;
	private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0;
	private static readonly IntPtr NativeMethodInfoPtr_ValidateRTPCFile_Public_Void_AudioRTPCTerm_0;
	private static readonly IntPtr NativeMethodInfoPtr_PasteTermToRTPCAsset_Public_Void_AudioRTPCTerm_0;
	private static readonly IntPtr NativeMethodInfoPtr_CheckNullRTPCAsset_Public_Static_Boolean_AudioRTPCTerm_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static AudioRTPCAsset()
	{
		// The native class is resolved by assembly, namespace and name, with an empty namespace
		// here, and stored so the parameterless constructor can allocate objects of it.
		IntPtr classPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCAsset");
		Il2CppClassPointerStore<AudioRTPCAsset>.NativeClassPtr = classPtr;
		// Class initialisation runs before the lookups so the native class's static state is ready
		// before any member is invoked.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeFieldInfoPtr__yAxis = IL2CPP.GetIl2CppField(classPtr, "_yAxis");
		NativeFieldInfoPtr_RTPC = IL2CPP.GetIl2CppField(classPtr, "RTPC");
		// Methods are found by metadata token, so each number must match the method in the loaded
		// AudioSystem.dll for the handle to point at the intended method.
		NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664004);
		NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664005);
		NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664006);
		NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664007);
		NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664008);
		NativeMethodInfoPtr_ValidateRTPCFile_Public_Void_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664009);
		NativeMethodInfoPtr_PasteTermToRTPCAsset_Public_Void_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664010);
		NativeMethodInfoPtr_CheckNullRTPCAsset_Public_Static_Boolean_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664011);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664012);
	}

	public virtual unsafe AudioRTPC.YAxisType YAxis
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 23, RefRangeEnd = 26, XrefRangeStart = 23, XrefRangeEnd = 26, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Throws on a null native pointer instead of passing a null instance to an instance
			// method.
			IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0, instance, null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The runtime returns value results boxed, so the enum is read straight out of the
			// box's payload.
			return *(AudioRTPC.YAxisType*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603147, XrefRangeEnd = 603153, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnEnable()
	{
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		// With no parameters, the argument array is null.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, instance, null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe void OnValidate()
	{
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0, instance, null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603153, XrefRangeEnd = 603155, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe AudioRTPCY GetValue(IAudioRTPCXProvider xProvider)
	{
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Arguments go in a stack buffer of native pointers, one slot per parameter, in
		// declaration order.
		IntPtr* args = stackalloc IntPtr[1];
		// Unlike the instance, the provider is not checked: a null provider is passed as a zero
		// pointer.
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(xProvider);
		IntPtr exception;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0, instance, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The struct is copied out of the boxed result by value, so the returned AudioRTPCY is
		// independent of the box.
		return *(AudioRTPCY*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603155, XrefRangeEnd = 603160, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ValidateRTPCFile(AudioRTPCTerm term)
	{
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* args = stackalloc IntPtr[1];
		// A null term is passed as a zero pointer rather than rejected.
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(term);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateRTPCFile_Public_Void_AudioRTPCTerm_0, instance, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603160, XrefRangeEnd = 603161, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void PasteTermToRTPCAsset(AudioRTPCTerm term)
	{
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* args = stackalloc IntPtr[1];
		// A null term is passed as a zero pointer rather than rejected.
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(term);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PasteTermToRTPCAsset_Public_Void_AudioRTPCTerm_0, instance, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(7)]
	[CachedScanResults(RefRangeStart = 603162, RefRangeEnd = 603169, XrefRangeStart = 603161, XrefRangeEnd = 603162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe bool CheckNullRTPCAsset(AudioRTPCTerm term)
	{
		IntPtr* args = stackalloc IntPtr[1];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(term);
		IntPtr exception;
		// For a static method the instance pointer is zero, so this works without any
		// AudioRTPCAsset object.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckNullRTPCAsset_Public_Static_Boolean_AudioRTPCTerm_0, IntPtr.Zero, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The boolean result is also boxed and is read from the box's payload.
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	public unsafe AudioRTPCAsset()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioRTPCAsset>.NativeClassPtr))
	{
		// The chained constructor has only allocated a native object; this call runs the native
		// constructor on it so its fields receive their initial values.
		IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, instance, null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running any native constructor.
	/// </summary>
	public AudioRTPCAsset(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe AudioRTPC.YAxisType _yAxis
	{
		get
		{
			byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The field is read in place with no method call, so this returns the raw stored
			// value, whereas YAxis goes through the native getter.
			return *(AudioRTPC.YAxisType*)(instance + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis));
		}
		set
		{
			byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(AudioRTPC.YAxisType*)(instance + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis)) = value;
		}
	}

	public unsafe AudioRTPCTerm RTPC
	{
		get
		{
			byte* instance = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A zero pointer means the native field is null and maps to null; otherwise the pool
			// supplies a managed wrapper for that native object.
			IntPtr fieldValue = *(IntPtr*)(instance + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RTPC));
			return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioRTPCTerm>(fieldValue);
		}
		set
		{
			IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr fieldAddress = (IntPtr)((byte*)instance + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RTPC));
			// Storing through the write barrier instead of a plain pointer write keeps the garbage
			// collector aware of the new reference; assigning null stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(instance, fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
