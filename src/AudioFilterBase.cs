/*
 * Wraps a native audio filter base component so managed code can read its shared output sample
 * rate and its bypass flags, and run its static audio-config capture. The static constructor
 * resolves the native class once, runs its static initializer and caches a handle for each field
 * and method. Every member then passes one of those cached handles to the runtime, checks for a
 * native exception and unboxes the result. Instance getters use virtual dispatch, so the concrete
 * component's override runs. Static members pass no instance.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

public class AudioFilterBase : MonoBehaviour
{
	/// <summary>
	/// Handle to the native static sample-rate field; s_outputSampleRate reads through it directly
	/// without calling any native getter.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_s_outputSampleRate;

	/// <summary>
	/// Method handles are filled once by the static constructor, and every wrapper below depends on
	/// them. C# runs that constructor before the first static access or construction, so they are
	/// set before any call.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_OutputSampleRate_Public_Static_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_CaptureAudioConfig_Private_Static_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnAudioConfigurationChanged_Private_Static_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Abstract_Virtual_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Abstract_Virtual_New_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Abstract_Virtual_New_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Abstract_Virtual_New_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	static AudioFilterBase()
	{
		Il2CppClassPointerStore<AudioFilterBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioFilterBase");
		// Runs the native static initializer before any field is read, so s_outputSampleRate sees
		// the value the native class set up rather than an uninitialized static.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioFilterBase>.NativeClassPtr);
		IntPtr classPtr = Il2CppClassPointerStore<AudioFilterBase>.NativeClassPtr;
		NativeFieldInfoPtr_s_outputSampleRate = IL2CPP.GetIl2CppField(classPtr, "s_outputSampleRate");
		// Methods are resolved by metadata token rather than by name, so each handle points at
		// exactly one method even where names overlap.
		NativeMethodInfoPtr_get_OutputSampleRate_Public_Static_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664385);
		NativeMethodInfoPtr_CaptureAudioConfig_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664386);
		NativeMethodInfoPtr_OnAudioConfigurationChanged_Private_Static_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664387);
		NativeMethodInfoPtr_UpdateVariables_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664388);
		NativeMethodInfoPtr_ProcessSamples_Public_Abstract_Virtual_New_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664389);
		NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664390);
		NativeMethodInfoPtr_set_InternalBypass_Public_Abstract_Virtual_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664391);
		NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664392);
		NativeMethodInfoPtr_set_Bypass_Public_Abstract_Virtual_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664393);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664394);
	}

	public static unsafe int OutputSampleRate
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605178, XrefRangeEnd = 605179, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// A static getter, so the instance is IntPtr.Zero and the argument list is null; the
			// int comes back boxed.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OutputSampleRate_Public_Static_get_Int32_0, IntPtr.Zero, null, out IntPtr exception);
			// Rethrows any native exception as a managed one before the result is unboxed, because
			// after a failure the result is not a valid box.
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(int*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Looks up the slot on the object's runtime class, so the concrete filter's override
			// of the abstract getter runs, not the abstract declaration.
			IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same virtual dispatch as InternalBypass, applied to the public bypass getter.
			IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public static unsafe int s_outputSampleRate
	{
		get
		{
			int value;
			// Copies the static value straight into the local int, with no method call and no
			// boxing.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_outputSampleRate, &value);
			return value;
		}
	}

	/// <summary>
	/// Wraps an already-existing native object; no native constructor runs here.
	/// </summary>
	public AudioFilterBase(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605179, XrefRangeEnd = 605191, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void CaptureAudioConfig()
	{
		// Static with no arguments, so both the instance and the argument array are empty.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CaptureAudioConfig_Private_Static_Void_0, IntPtr.Zero, null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe AudioFilterBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioFilterBase>.NativeClassPtr))
	{
		// By this point the chained constructor has already allocated the native object and bound
		// this proxy to it; only now does the native protected constructor run on that instance.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
}
