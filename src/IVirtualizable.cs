/*
 * Reads three settings from a native virtualizable audio object: an int voice limit, a
 * VoiceLimitBehaviorType value and a float cooldown. The static constructor sets the native class
 * handle and then resolves the three getter handles from it. Each getter dispatches virtually to
 * the object's own implementation and converts any native exception into a managed one. It then
 * copies the value out of the boxed result that the native call returns. The getters share no
 * state and can be read in any order.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;

public class IVirtualizable : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimit_Public_Abstract_Virtual_New_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Abstract_Virtual_New_get_VoiceLimitBehaviorType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Cooldown_Public_Abstract_Virtual_New_get_Single_0;

	static IVirtualizable()
	{
		// The class handle must be stored before the token lookups below, because they read it
		// back from Il2CppClassPointerStore.
		Il2CppClassPointerStore<IVirtualizable>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IVirtualizable");
		NativeMethodInfoPtr_get_VoiceLimit_Public_Abstract_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IVirtualizable>.NativeClassPtr, 100663321u);
		NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Abstract_Virtual_New_get_VoiceLimitBehaviorType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IVirtualizable>.NativeClassPtr, 100663322u);
		NativeMethodInfoPtr_get_Cooldown_Public_Abstract_Virtual_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IVirtualizable>.NativeClassPtr, 100663323u);
	}

	public unsafe virtual int VoiceLimit
	{
		[CallerCount(0)]
		get
		{
			// The result is discarded; the call only checks that this proxy's native pointer is
			// not null before anything is dispatched.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* extraArg = null;
			// The method is looked up on the object itself, so whichever native type implements
			// the interface supplies the value.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_VoiceLimit_Public_Abstract_Virtual_New_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The native call returns value types boxed, so the int is copied out of the unboxed
			// storage. This happens only after the exception check, so a failed call raises an
			// exception instead of being read.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe virtual VoiceLimitBehaviorType VoiceLimitBehavior
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* extraArg = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Abstract_Virtual_New_get_VoiceLimitBehaviorType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The enum is read directly from the boxed storage as VoiceLimitBehaviorType. This
			// depends on the managed enum having the same underlying size as the native one.
			return *(VoiceLimitBehaviorType*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe virtual float Cooldown
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* extraArg = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Cooldown_Public_Abstract_Virtual_New_get_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The cooldown arrives as a boxed float and is copied out the same way as the other
			// two settings.
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Wraps an existing native object at pointer without allocating or constructing anything.
	/// </summary>
	public IVirtualizable(IntPtr pointer)
		: base(pointer)
	{
	}
}
