/*
 * Wraps the native IAudioRTPCValue interface so managed code can call its YAxis getter and
 * GetValue on any native object that implements it. The static constructor resolves the class and
 * caches the interface's method handles. Each call first asks the runtime for the implementation
 * on the actual object, then invokes it, raises any native exception and unboxes the enum or
 * struct result. AudioRTPCTerm returns instances of this wrapper from its Value and _value
 * properties.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

public class IAudioRTPCValue : Il2CppObjectBase
{
	public virtual unsafe AudioRTPC.YAxisType YAxis
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr value;
			// il2cpp_object_get_virtual_method maps the interface method to the concrete object's
			// implementation before the invoke, so dispatch follows the native object's real
			// class.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IAudioRTPCValue.NativeMethodInfoPtr_get_YAxis_Public_Abstract_Virtual_New_get_YAxisType_0), ((Il2CppObjectBase)this).Pointer, null, out value);
			Il2CppException.RaiseExceptionIfNecessary(value);
			return *(AudioRTPC.YAxisType*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	[CallerCount(0)]
	public virtual unsafe AudioRTPCY GetValue(IAudioRTPCXProvider xProvider)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr value;
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(xProvider);
		// The provider pointer is zero when xProvider is null, and the implementation is resolved
		// the same way as in YAxis.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IAudioRTPCValue.NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_AudioRTPCY_IAudioRTPCXProvider_0), ((Il2CppObjectBase)this).Pointer, (void**)ptr, out value);
		Il2CppException.RaiseExceptionIfNecessary(value);
		return *(AudioRTPCY*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	public IAudioRTPCValue(IntPtr pointer) : base(pointer)
	{
	}

	static IAudioRTPCValue()
	{
		Il2CppClassPointerStore<IAudioRTPCValue>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioRTPCValue");
		IAudioRTPCValue.NativeMethodInfoPtr_get_YAxis_Public_Abstract_Virtual_New_get_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioRTPCValue>.NativeClassPtr, 100663976);
		IAudioRTPCValue.NativeMethodInfoPtr_set_YAxis_Public_Abstract_Virtual_New_set_Void_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioRTPCValue>.NativeClassPtr, 100663977);
		IAudioRTPCValue.NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_AudioRTPCY_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioRTPCValue>.NativeClassPtr, 100663978);
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_YAxis_Public_Abstract_Virtual_New_get_YAxisType_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_YAxis_Public_Abstract_Virtual_New_set_Void_YAxisType_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Abstract_Virtual_New_AudioRTPCY_IAudioRTPCXProvider_0;
}
