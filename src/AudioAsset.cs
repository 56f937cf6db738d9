/*
 * Wraps a native ScriptableObject audio asset that can fetch one sound cue, collect all its cues,
 * and test whether a given cue belongs to it. The static constructor looks up the class, runs its
 * native static initializer and fetches all five method handles, so everything is ready before any
 * member is used. Unlike the provider interfaces, every call here goes straight to a fixed method
 * handle, with no virtual lookup. Each call checks the native pointer, passes any argument through
 * a stack array, and converts native exceptions. It then either wraps a returned object or unboxes
 * a bool.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

public class AudioAsset : ScriptableObject
{
	private static readonly IntPtr NativeMethodInfoPtr_TryGetCue_Public_SoundCue_0;

	private static readonly IntPtr NativeMethodInfoPtr_EqualsOrContainsCue_Public_Boolean_SoundCue_0;

	private static readonly IntPtr NativeMethodInfoPtr_ContainsCue_Public_Boolean_SoundCue_0;

	private static readonly IntPtr NativeMethodInfoPtr_TryGetAllCues_Public_HashSet_1_SoundCue_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static AudioAsset()
	{
		Il2CppClassPointerStore<AudioAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioAsset");
		// Runs the native class's static initializer up front, so native static state exists
		// before the first method below is invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr);
		NativeMethodInfoPtr_TryGetCue_Public_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr, 100663314u);
		NativeMethodInfoPtr_EqualsOrContainsCue_Public_Boolean_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr, 100663315u);
		NativeMethodInfoPtr_ContainsCue_Public_Boolean_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr, 100663316u);
		NativeMethodInfoPtr_TryGetAllCues_Public_HashSet_1_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr, 100663317u);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr, 100663318u);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 598841, RefRangeEnd = 598842, XrefRangeStart = 598840, XrefRangeEnd = 598841, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SoundCue TryGetCue()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void* extraArg = null;
		// The stored handle is invoked directly, so an override in a native subclass is not
		// selected.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TryGetCue_Public_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		IntPtr ptr = intPtr2;
		// A zero result is returned as null. Any other pointer is wrapped as a SoundCue proxy.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SoundCue>(ptr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598842, XrefRangeEnd = 598845, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool EqualsOrContainsCue(SoundCue cue)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// A one-slot argument array on the stack holds the cue's native pointer. The cue goes
		// through Il2CppObjectBaseToPtr rather than the NotNull variant used for this, so a null
		// cue is not rejected on the managed side.
		void** obj = stackalloc void*[1];
		*obj = (void*)IL2CPP.Il2CppObjectBaseToPtr(cue);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EqualsOrContainsCue_Public_Boolean_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)obj, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// The bool arrives boxed and is read only after the exception check.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 598849, RefRangeEnd = 598852, XrefRangeStart = 598845, XrefRangeEnd = 598849, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool ContainsCue(SoundCue cue)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// Same call shape as EqualsOrContainsCue, but it invokes its own native handle.
		void** obj = stackalloc void*[1];
		*obj = (void*)IL2CPP.Il2CppObjectBaseToPtr(cue);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ContainsCue_Public_Boolean_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)obj, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// The result is unboxed as a bool, following the same rule as the other boolean query.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 598860, RefRangeEnd = 598861, XrefRangeStart = 598852, XrefRangeEnd = 598860, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppSystem.Collections.Generic.HashSet<SoundCue> TryGetAllCues()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		void* extraArg = null;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TryGetAllCues_Public_HashSet_1_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		IntPtr ptr = intPtr2;
		// A zero pointer becomes null. Otherwise the native set is wrapped as an Il2CppSystem
		// HashSet proxy, which is not a System.Collections.Generic.HashSet.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<SoundCue>>(ptr);
	}

	[CallerCount(0)]
	public unsafe AudioAsset()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioAsset>.NativeClassPtr))
	{
		// The chained constructor call has already allocated the native object with
		// il2cpp_object_new. This runs the native parameterless constructor on it, which must come
		// after allocation. Without this step, the native constructor's own setup would never run.
		IntPtr intPtr = default(IntPtr);
		void* extraArg = null;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)extraArg, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer. Unlike the parameterless constructor,
	/// it neither allocates nor runs the native constructor.
	/// </summary>
	public AudioAsset(IntPtr pointer)
		: base(pointer)
	{
	}
}
