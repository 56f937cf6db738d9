/*
 * Lets managed code ask a native cue provider for one sound cue or for its whole set of cues. The
 * static constructor looks up the native class and both method handles once, before any member can
 * be used. Each method then finds the object's own override through virtual dispatch and invokes
 * it. Any native exception is rethrown as a managed one, and a non-zero result pointer is wrapped
 * in a managed proxy.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;

public class ISoundCueProvider : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_GetCue_Public_Abstract_Virtual_New_SoundCue_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetAllCues_Public_Abstract_Virtual_New_HashSet_1_SoundCue_0;

	static ISoundCueProvider()
	{
		Il2CppClassPointerStore<ISoundCueProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "ISoundCueProvider");
		NativeMethodInfoPtr_GetCue_Public_Abstract_Virtual_New_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundCueProvider>.NativeClassPtr, 100663319u);
		NativeMethodInfoPtr_GetAllCues_Public_Abstract_Virtual_New_HashSet_1_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISoundCueProvider>.NativeClassPtr, 100663320u);
	}

	[CallerCount(0)]
	public unsafe virtual SoundCue GetCue()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void* extraArg = null;
		// The method is resolved on the object itself with il2cpp_object_get_virtual_method, so
		// the native subclass's implementation runs instead of the abstract slot. Because there
		// are no arguments, a null argument array is passed.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetCue_Public_Abstract_Virtual_New_SoundCue_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		IntPtr ptr = intPtr2;
		// A zero pointer is returned as null. Any other pointer is wrapped as a SoundCue through
		// Il2CppObjectPool.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SoundCue>(ptr);
	}

	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Collections.Generic.HashSet<SoundCue> GetAllCues()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void* extraArg = null;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetAllCues_Public_Abstract_Virtual_New_HashSet_1_SoundCue_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		IntPtr ptr = intPtr2;
		// The set is an Il2CppSystem HashSet proxy, not a System.Collections.Generic one, so it
		// cannot be passed where the managed type is expected.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<SoundCue>>(ptr);
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer. No native constructor runs.
	/// </summary>
	public ISoundCueProvider(IntPtr pointer)
		: base(pointer)
	{
	}
}
