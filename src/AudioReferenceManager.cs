/*
 * Wraps a native IL2CPP audio manager object so managed code can read its state and call its
 * methods, while every piece of data stays on the native side. The static constructor runs first.
 * It resolves the native class, looks up each field by name and each method by metadata token, and
 * stores these handles in static fields that all other members use. The getters and methods put
 * their arguments into a pointer array, call il2cpp_runtime_invoke, rethrow any native exception,
 * and turn the returned pointer or boxed value back into a managed value. The field properties at
 * the end skip the native methods and read or write memory at the instance pointer plus the field
 * offset. Collections returned by either path wrap the native objects, so editing them changes the
 * native manager itself.
 */
using System;
using UnityEngine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// An instance only holds a native object pointer through its base class and keeps no managed copy
/// of the state. The parameterless constructor allocates a new native object. The IntPtr
/// constructor adopts a pointer that already exists.
/// </summary>
public class AudioReferenceManager : Il2CppSystem.Object
{
	/// <summary>
	/// Handles for the native instance fields, one per field, filled in the static constructor by a
	/// lookup on the field name. The field properties near the end of the class add each handle's
	/// offset to the instance pointer, so the name strings used in that lookup must match the
	/// native class exactly.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__loadedSoundBanks;

	private static readonly IntPtr NativeFieldInfoPtr__clipsLoadedBySoundBanksCount;

	private static readonly IntPtr NativeFieldInfoPtr__clipsPlaying;

	private static readonly IntPtr NativeFieldInfoPtr__clipsLoaded;

	private static readonly IntPtr NativeFieldInfoPtr__loadedClipIdleTimeLookup;

	private static readonly IntPtr NativeFieldInfoPtr__clipsToRemove;

	private static readonly IntPtr NativeFieldInfoPtr__voicesLookup;

	private static readonly IntPtr NativeFieldInfoPtr__assetPlayTimes;

	private static readonly IntPtr NativeFieldInfoPtr__virtualizableAssets;

	private static readonly IntPtr NativeFieldInfoPtr__virtualizableToRemove;

	private static readonly IntPtr NativeFieldInfoPtr__tempSortingList;

	private static readonly IntPtr NativeFieldInfoPtr__toWakeUp;

	private static readonly IntPtr NativeFieldInfoPtr__toHibernate;

	private static readonly IntPtr NativeFieldInfoPtr__anyClipLoading;

	/// <summary>
	/// This is the only handle for a static field. Its accessor reads the value through
	/// il2cpp_field_static_get_value and does not use an instance offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_unloadThreshold;

	private static readonly IntPtr NativeFieldInfoPtr__initialized;

	/// <summary>
	/// Handles for the native methods, resolved by metadata token in the static constructor. Each
	/// wrapper below passes exactly one of these handles to il2cpp_runtime_invoke, so a handle and
	/// its wrapper must stay paired.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_LoadedSoundBanks_Public_get_HashSet_1_SoundBank_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ClipsLoadedBySoundBanksCount_Public_get_Dictionary_2_AudioClip_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ClipsPlaying_Public_get_Dictionary_2_AudioClip_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ClipsLoaded_Public_get_HashSet_1_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LoadedClipIdleTimeLookup_Public_get_Dictionary_2_AudioClip_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VoicesLookup_Public_get_Dictionary_2_AudioAsset_HashSet_1_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AssetPlayTimes_Public_get_Dictionary_2_AudioAsset_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AnyClipLoading_Public_get_Boolean_0;

	/// <summary>
	/// Handle for a static getter. Its wrapper passes IntPtr.Zero as the target because there is no
	/// instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_UnLoadThreshold_Public_Static_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioLateUpdate_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddClipPlaying_Public_Void_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_RemoveClipPlaying_Public_Void_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckIfClipInUse_Public_Boolean_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeUnloadTimerThreshold_Public_Static_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_LoadSoundBank_Public_Void_SoundBank_0;

	private static readonly IntPtr NativeMethodInfoPtr_UnloadSoundBank_Public_Void_SoundBank_0;

	private static readonly IntPtr NativeMethodInfoPtr_IncreaseClipSoundBankCount_Public_Void_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_DecreaseClipSoundBankCount_Public_Void_AudioClip_0;

	private static readonly IntPtr NativeMethodInfoPtr_RegisterVoice_Public_Void_AudioAsset_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_DeregisterVoice_Public_Void_AudioAsset_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetVoiceCount_Public_Int32_AudioAsset_byref_HashSet_1_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckIfCooldown_Public_Boolean_IVirtualizable_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_RegisterVirtualizableAsset_Public_Void_IVirtualizable_0;

	private static readonly IntPtr NativeMethodInfoPtr_VirtualizeTest_Public_Boolean_IVirtualizable_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_VoiceLimitingTest_Public_Void_IVirtualizable_Single_Boolean_byref_Boolean_byref_VoiceLimitBehaviorType_Boolean_0;

	/// <summary>
	/// Handle for a static native method marked private. The public SortDescendingByAttenuation
	/// wrapper still reaches it, because the call goes through this handle and not through managed
	/// visibility.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_SortDescendingByAttenuation_Private_Static_Void_List_1_AudioSourceController_0;

	/// <summary>
	/// Handle for the native instance constructor. The parameterless constructor invokes it after
	/// the native object has been allocated.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Reaches the set through the native getter and does not read _loadedSoundBanks directly, so
	/// any logic inside that getter runs. A zero result becomes null instead of a wrapper.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<SoundBank> LoadedSoundBanks
	{
		[CallerCount(18)]
		[CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The instance pointer is resolved once before the call is set up, so a failure to
			// obtain it shows up here, before any native code runs.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Receives a pointer to a native exception object if the call throws. It stays zero
			// when the call succeeds.
			IntPtr exc = default(IntPtr);
			// The getter takes no parameters, so a null argument array is passed.
			IntPtr* intPtr = (IntPtr*)(void*)null;
			// The result type is a reference type, so the returned IntPtr is the native object
			// pointer itself and not a box.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LoadedSoundBanks_Public_get_HashSet_1_SoundBank_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			// Turns a non-zero exc into a thrown managed exception, so the result below is only
			// used after a successful call.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			// Il2CppObjectPool.Get supplies a managed wrapper for a non-zero pointer. A zero
			// pointer maps to null, so callers must check for null before using the set.
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<SoundBank>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// Uses the same invoke pattern as LoadedSoundBanks. The dictionary maps each clip to an int
	/// that is kept in native memory and changed through native code or through this wrapper.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int> ClipsLoadedBySoundBanksCount
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			// No parameters are passed, and the target is this object's native pointer.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClipsLoadedBySoundBanksCount_Public_get_Dictionary_2_AudioClip_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// Uses the same pattern as the other collection getters. The int value for each clip lives in
	/// the native dictionary, so edits through the returned wrapper go straight to the manager's
	/// state.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int> ClipsPlaying
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClipsPlaying_Public_get_Dictionary_2_AudioClip_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// Returns the native set of clips through its getter, or null when the getter returns a zero
	/// pointer.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<AudioClip> ClipsLoaded
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClipsLoaded_Public_get_HashSet_1_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<AudioClip>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// Maps each clip to a float in native memory and is read through the native getter. Nothing
	/// here computes or updates the floats.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, float> LoadedClipIdleTimeLookup
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LoadedClipIdleTimeLookup_Public_get_Dictionary_2_AudioClip_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, float>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// The value type is itself a native HashSet, so the outer wrapper and each inner set are
	/// separate wrappers over native objects. Each may be null and must be checked on its own.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>> VoicesLookup
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_VoicesLookup_Public_get_Dictionary_2_AudioAsset_HashSet_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			// The generic arguments must match the native dictionary's types, because
			// Il2CppObjectPool.Get builds the wrapper type from them.
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// Maps each audio asset to a float through the native getter. A zero result gives null, like
	/// the other collection getters.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, float> AssetPlayTimes
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AssetPlayTimes_Public_get_Dictionary_2_AudioAsset_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr3 = intPtr2;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, float>>(intPtr3) : null;
		}
	}

	/// <summary>
	/// The native getter returns a bool, which is a value type, so il2cpp_runtime_invoke hands it
	/// back boxed in a native object.
	/// </summary>
	public unsafe bool AnyClipLoading
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AnyClipLoading_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_object_unbox gives the address of the value inside the box, and that address
			// is read as a bool. Unlike the reference getters, this path has no zero check.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// A static property. No instance pointer is converted, and the float comes back boxed and is
	/// unboxed like the bool getters.
	/// </summary>
	public unsafe static float UnLoadThreshold
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603442, XrefRangeEnd = 603443, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			// IntPtr.Zero as the target is what marks the call as static.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_UnLoadThreshold_Public_Static_get_Single_0, IntPtr.Zero, (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Asks the native getter. The _initialized property further down reads the field memory
	/// directly instead.
	/// </summary>
	public unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = (IntPtr*)(void*)null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Runs the native initialization with no arguments. The method returns void, so the pointer
	/// that comes back carries no value and only exc is checked.
	/// </summary>
	[CallerCount(0)]
	public unsafe void Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = (IntPtr*)(void*)null;
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs the native late-update step. Nothing here checks Initialized first, so any required
	/// order between Initialize and this call is left to native code.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 603466, RefRangeEnd = 603467, XrefRangeStart = 603443, XrefRangeEnd = 603466, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void AudioLateUpdate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = (IntPtr*)(void*)null;
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AudioLateUpdate_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Puts the clip's native pointer into a one-slot argument array, and il2cpp_runtime_invoke
	/// reads the arguments from it in parameter order.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603467, XrefRangeEnd = 603476, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void AddClipPlaying(AudioClip clip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// stackalloc holds one IntPtr per parameter, and the memory is freed when the method
		// returns. That is enough because the native call has finished by then.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(clip);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddClipPlaying_Public_Void_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes one clip pointer in the same way as AddClipPlaying. The native method decides what
	/// happens to the clip's entry.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 603481, RefRangeEnd = 603484, XrefRangeStart = 603476, XrefRangeEnd = 603481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RemoveClipPlaying(AudioClip clip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(clip);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveClipPlaying_Public_Void_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Combines the one-argument marshalling of AddClipPlaying with the boxed-bool return of
	/// AnyClipLoading.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603484, XrefRangeEnd = 603488, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool CheckIfClipInUse(AudioClip clip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(clip);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckIfClipInUse_Public_Boolean_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The bool result is boxed like any value-type return, so it is unboxed before being read.
		return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Passes the bank's native pointer in slot 0. Any load work, such as changes to the
	/// loaded-bank set or the clip counts, happens in native code.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603489, XrefRangeEnd = 603491, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void LoadSoundBank(SoundBank bank)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(bank);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LoadSoundBank_Public_Void_SoundBank_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The counterpart of LoadSoundBank, with the same one-argument call. Any unload work is done
	/// by native code.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603491, XrefRangeEnd = 603493, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void UnloadSoundBank(SoundBank bank)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(bank);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnloadSoundBank_Public_Void_SoundBank_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes one clip pointer to the native method that matches this name. The count itself lives
	/// in the _clipsLoadedBySoundBanksCount dictionary, which is readable below.
	/// </summary>
	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 603502, RefRangeEnd = 603507, XrefRangeStart = 603493, XrefRangeEnd = 603502, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void IncreaseClipSoundBankCount(AudioClip clip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(clip);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IncreaseClipSoundBankCount_Public_Void_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same marshalling as IncreaseClipSoundBankCount. What happens when a count reaches zero is
	/// decided in native code.
	/// </summary>
	[CallerCount(8)]
	[CachedScanResults(RefRangeStart = 603517, RefRangeEnd = 603525, XrefRangeStart = 603507, XrefRangeEnd = 603517, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void DecreaseClipSoundBankCount(AudioClip clip)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(clip);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DecreaseClipSoundBankCount_Public_Void_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Uses a two-slot argument array. Slot 0 holds asset and slot 1 holds controller, which is the
	/// native parameter order. Swapping the slots would pass each pointer as the wrong type.
	/// </summary>
	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 603540, RefRangeEnd = 603545, XrefRangeStart = 603525, XrefRangeEnd = 603540, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RegisterVoice(AudioAsset asset, AudioSourceController controller)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(asset);
		// The second parameter goes at index 1. il2cpp_runtime_invoke reads the array in parameter
		// order.
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(controller);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterVoice_Public_Void_AudioAsset_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Uses the same two-slot layout as RegisterVoice. The asset comes first and the controller
	/// second.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603545, XrefRangeEnd = 603549, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void DeregisterVoice(AudioAsset asset, AudioSourceController controller)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(asset);
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(controller);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DeregisterVoice_Public_Void_AudioAsset_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// asset is typed as an interface wrapper, but only its native object pointer is passed, in the
	/// same way as a class argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603561, XrefRangeEnd = 603564, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RegisterVirtualizableAsset(IVirtualizable asset)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(asset);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterVirtualizableAsset_Public_Void_IVirtualizable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Static, so IntPtr.Zero is the target and no instance pointer is converted. The method
	/// returns nothing, so its effect can only show up in the passed list or in native state.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 603601, RefRangeEnd = 603602, XrefRangeStart = 603598, XrefRangeEnd = 603601, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void SortDescendingByAttenuation(Il2CppSystem.Collections.Generic.List<AudioSourceController> list)
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(list);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SortDescendingByAttenuation_Private_Static_Void_List_1_AudioSourceController_0, IntPtr.Zero, (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a new native object with il2cpp_object_new and hands its pointer to the IntPtr
	/// constructor through this(...). It then runs the native .ctor on that object. Allocation
	/// alone leaves the native fields zeroed until that constructor runs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603602, XrefRangeEnd = 603659, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioReferenceManager()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = (IntPtr*)(void*)null;
		// By this point the base constructor has stored the pointer, so this resolves to the
		// object just allocated.
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object that already exists and runs no native constructor. Both the
	/// parameterless constructor and the interop layer's wrapping of received pointers go through
	/// this form.
	/// </summary>
	public AudioReferenceManager(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Runs once, before the class is first used. The class pointer is resolved and stored first
	/// because every lookup below takes it as input.
	/// </summary>
	static AudioReferenceManager()
	{
		// Finds the native class by assembly and class name and stores it in the per-type pointer
		// store. The parameterless constructor later allocates from this same pointer.
		Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioReferenceManager");
		// Runs the native class's static initialization before any field or method handle is used.
		// This way static state such as unloadThreshold is set before it is read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr);
		// Field handles are looked up by the native field's name. The managed property names play
		// no part, but each string must match the native class.
		NativeFieldInfoPtr__loadedSoundBanks = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_loadedSoundBanks");
		NativeFieldInfoPtr__clipsLoadedBySoundBanksCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_clipsLoadedBySoundBanksCount");
		NativeFieldInfoPtr__clipsPlaying = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_clipsPlaying");
		NativeFieldInfoPtr__clipsLoaded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_clipsLoaded");
		NativeFieldInfoPtr__loadedClipIdleTimeLookup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_loadedClipIdleTimeLookup");
		NativeFieldInfoPtr__clipsToRemove = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_clipsToRemove");
		NativeFieldInfoPtr__voicesLookup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_voicesLookup");
		NativeFieldInfoPtr__assetPlayTimes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_assetPlayTimes");
		NativeFieldInfoPtr__virtualizableAssets = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_virtualizableAssets");
		NativeFieldInfoPtr__virtualizableToRemove = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_virtualizableToRemove");
		NativeFieldInfoPtr__tempSortingList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_tempSortingList");
		NativeFieldInfoPtr__toWakeUp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_toWakeUp");
		NativeFieldInfoPtr__toHibernate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_toHibernate");
		NativeFieldInfoPtr__anyClipLoading = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_anyClipLoading");
		NativeFieldInfoPtr_unloadThreshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "unloadThreshold");
		NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, "_initialized");
		// Method handles are looked up by metadata token rather than by name. Each token is stored
		// in the handle field named for its method, and the wrappers above rely on that pairing.
		NativeMethodInfoPtr_get_LoadedSoundBanks_Public_get_HashSet_1_SoundBank_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664051);
		NativeMethodInfoPtr_get_ClipsLoadedBySoundBanksCount_Public_get_Dictionary_2_AudioClip_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664052);
		NativeMethodInfoPtr_get_ClipsPlaying_Public_get_Dictionary_2_AudioClip_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664053);
		NativeMethodInfoPtr_get_ClipsLoaded_Public_get_HashSet_1_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664054);
		NativeMethodInfoPtr_get_LoadedClipIdleTimeLookup_Public_get_Dictionary_2_AudioClip_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664055);
		NativeMethodInfoPtr_get_VoicesLookup_Public_get_Dictionary_2_AudioAsset_HashSet_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664056);
		NativeMethodInfoPtr_get_AssetPlayTimes_Public_get_Dictionary_2_AudioAsset_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664057);
		NativeMethodInfoPtr_get_AnyClipLoading_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664058);
		NativeMethodInfoPtr_get_UnLoadThreshold_Public_Static_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664059);
		NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664060);
		NativeMethodInfoPtr_Initialize_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664061);
		NativeMethodInfoPtr_AudioLateUpdate_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664062);
		NativeMethodInfoPtr_AddClipPlaying_Public_Void_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664063);
		NativeMethodInfoPtr_RemoveClipPlaying_Public_Void_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664064);
		NativeMethodInfoPtr_CheckIfClipInUse_Public_Boolean_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664065);
		NativeMethodInfoPtr_ChangeUnloadTimerThreshold_Public_Static_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664066);
		NativeMethodInfoPtr_LoadSoundBank_Public_Void_SoundBank_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664067);
		NativeMethodInfoPtr_UnloadSoundBank_Public_Void_SoundBank_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664068);
		NativeMethodInfoPtr_IncreaseClipSoundBankCount_Public_Void_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664069);
		NativeMethodInfoPtr_DecreaseClipSoundBankCount_Public_Void_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664070);
		NativeMethodInfoPtr_RegisterVoice_Public_Void_AudioAsset_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664071);
		NativeMethodInfoPtr_DeregisterVoice_Public_Void_AudioAsset_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664072);
		NativeMethodInfoPtr_GetVoiceCount_Public_Int32_AudioAsset_byref_HashSet_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664073);
		NativeMethodInfoPtr_CheckIfCooldown_Public_Boolean_IVirtualizable_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664074);
		NativeMethodInfoPtr_RegisterVirtualizableAsset_Public_Void_IVirtualizable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664075);
		NativeMethodInfoPtr_VirtualizeTest_Public_Boolean_IVirtualizable_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664076);
		NativeMethodInfoPtr_VoiceLimitingTest_Public_Void_IVirtualizable_Single_Boolean_byref_Boolean_byref_VoiceLimitBehaviorType_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664077);
		NativeMethodInfoPtr_SortDescendingByAttenuation_Private_Static_Void_List_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664078);
		// The constructor handle is resolved last. It is only used by the parameterless
		// constructor.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioReferenceManager>.NativeClassPtr, 100664079);
	}

	/// <summary>
	/// Reads the field straight from native memory, at the instance pointer plus the field offset.
	/// This skips the native getter that LoadedSoundBanks calls.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<SoundBank> _loadedSoundBanks
	{
		get
		{
			// The offset comes from the field handle on each access, so the address tracks the
			// native layout and not a fixed number.
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadedSoundBanks);
			// The slot holds a native object pointer, which may be zero if the field was never
			// assigned.
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			// A zero pointer maps to null, and any other value gets a managed wrapper.
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<SoundBank>>(intPtr2) : null;
		}
		// Stores through il2cpp_gc_wbarrier_set_field rather than a plain write, so the native
		// garbage collector records the new reference held by this object.
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadedSoundBanks), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct field access for the clip-to-int dictionary, with a null-on-zero read and a
	/// write-barrier store like _loadedSoundBanks.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int> _clipsLoadedBySoundBanksCount
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsLoadedBySoundBanksCount);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsLoadedBySoundBanksCount), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct field access for the dictionary that the ClipsPlaying getter also reaches. The getter
	/// runs native code and this property does not.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int> _clipsPlaying
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsPlaying);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, int>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsPlaying), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reads and writes the loaded-clip set in place. Assigning a new set replaces the native
	/// field, so the next native call sees the new object.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<AudioClip> _clipsLoaded
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsLoaded);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<AudioClip>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsLoaded), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the clip-to-float dictionary. A write goes through the write barrier like
	/// every other reference field.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioClip, float> _loadedClipIdleTimeLookup
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadedClipIdleTimeLookup);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioClip, float>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loadedClipIdleTimeLookup), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// This set has no native getter wrapper in this class. This direct field accessor is the only
	/// way to reach it from managed code.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<AudioClip> _clipsToRemove
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsToRemove);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<AudioClip>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clipsToRemove), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the nested dictionary. The inner sets are native objects too, and they are
	/// wrapped only when read from the returned dictionary.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>> _voicesLookup
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voicesLookup);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voicesLookup), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the asset-to-float dictionary that AssetPlayTimes also returns through its
	/// getter.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, float> _assetPlayTimes
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__assetPlayTimes);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioAsset, float>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__assetPlayTimes), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reachable only through this field accessor. RegisterVirtualizableAsset is the native method
	/// whose name refers to these assets.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<IVirtualizable> _virtualizableAssets
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualizableAssets);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<IVirtualizable>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualizableAssets), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Another set reachable only through its field accessor, holding interface-typed elements like
	/// _virtualizableAssets.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<IVirtualizable> _virtualizableToRemove
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualizableToRemove);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<IVirtualizable>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualizableToRemove), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A native list of controllers with no getter wrapper. SortDescendingByAttenuation is the
	/// shown method that takes a list of this element type.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<AudioSourceController> _tempSortingList
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tempSortingList);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioSourceController>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__tempSortingList), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A set of controllers reachable only through this field accessor.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<AudioSourceController> _toWakeUp
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toWakeUp);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toWakeUp), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A set of controllers, paired in name with _toWakeUp and, like it, reachable only through
	/// this field accessor.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<AudioSourceController> _toHibernate
	{
		get
		{
			IntPtr intPtr = (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toHibernate);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<AudioSourceController>>(intPtr2) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toHibernate), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A bool is stored inline in the object and not as a reference, so it is read and written as
	/// raw memory with no write barrier. The barrier is only needed for references.
	/// </summary>
	public unsafe bool _anyClipLoading
	{
		get
		{
			return *(bool*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__anyClipLoading));
		}
		set
		{
			*(bool*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__anyClipLoading)) = value;
		}
	}

	/// <summary>
	/// Static field read through il2cpp_field_static_get_value, which copies the value into the
	/// local. There is no setter, so this property cannot change the field.
	/// </summary>
	public unsafe static float unloadThreshold
	{
		get
		{
			float value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_unloadThreshold, &value);
			return value;
		}
	}

	/// <summary>
	/// Reads and writes the bool field in place. Setting it changes the native flag without running
	/// Initialize or any other native code.
	/// </summary>
	public unsafe bool _initialized
	{
		get
		{
			return *(bool*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized));
		}
		set
		{
			*(bool*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized)) = value;
		}
	}
}
