/*
 * Exposes read access to an audio source controller's native state, plus write access for the
 * follow target. Each property calls a matching native method through il2cpp_runtime_invoke,
 * passing this object's native pointer. It then turns any native exception into a managed one
 * before using the result. Object results are returned as pooled managed wrappers, or null when
 * the native side returns a zero pointer. Value results are unboxed from the returned native box
 * and copied out. No state is kept here, so every read makes a fresh native call.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

public partial class AudioSourceController : MonoBehaviour
{
	/// <summary>
	/// Returns the wrapper for the transform reported by the native getter, or null when that
	/// getter returns a zero pointer.
	/// </summary>
	public unsafe Transform CachedTransform
	{
		[Il2CppInterop.Common.Attributes.CallerCount(16)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 603699, RefRangeEnd = 603715, XrefRangeStart = 603696, XrefRangeEnd = 603699)]
		get
		{
			// Receives the native exception pointer from the call; zero means the call completed
			// normally.
			IntPtr arg;
			// The argument array is null because the getter takes no parameters, and the instance
			// pointer comes from this wrapper's native object.
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CachedTransform_Public_get_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			// Must run before P_ is read, because when the native call throws, its return pointer
			// carries no usable value; this raises the matching managed exception instead.
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// Il2CppObjectPool.Get yields a managed wrapper of the requested type around the same
			// native object, so changes made through it reach that object.
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<Transform>((nint)P_));
		}
	}

	/// <summary>
	/// Read-only flag from the native side; the result is unboxed like the other value-type
	/// properties below.
	/// </summary>
	public virtual unsafe bool Initialized
	{
		[Il2CppInterop.Common.Attributes.CallerCount(2)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 4565, RefRangeEnd = 4567, XrefRangeStart = 4565, XrefRangeEnd = 4567)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// The native call returns a boxed bool; il2cpp_object_unbox gives a pointer to its
			// payload, which is read as a single bool.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Wrapper for the engine AudioSource the native controller reports, or null when it reports
	/// none.
	/// </summary>
	public unsafe AudioSource AudioSource
	{
		[Il2CppInterop.Common.Attributes.CallerCount(9)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioSource_Public_get_AudioSource_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<AudioSource>((nint)P_));
		}
	}

	/// <summary>
	/// Returns the controller's AudioSourceRefs object, or null when the native getter gives a zero
	/// pointer.
	/// </summary>
	public unsafe AudioSourceRefs AudioSourceRefs
	{
		[Il2CppInterop.Common.Attributes.CallerCount(1)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioSourceRefs_Public_get_AudioSourceRefs_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<AudioSourceRefs>((nint)P_));
		}
	}

	/// <summary>
	/// Returns the SoundCue currently tied to this controller as reported natively, or null.
	/// </summary>
	public unsafe SoundCue Cue
	{
		[Il2CppInterop.Common.Attributes.CallerCount(1)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Cue_Public_get_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<SoundCue>((nint)P_));
		}
	}

	/// <summary>
	/// Returns an Il2CppSystem list rather than a System.Collections list, so it must be walked
	/// with the IL2CPP collection API; edits affect the native list itself.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<AudioAsset> OriginAssets
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OriginAssets_Public_get_List_1_AudioAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioAsset>>((nint)P_));
		}
	}

	/// <summary>
	/// State comes back boxed; its payload is read as an AudioState value of the managed enum's
	/// size.
	/// </summary>
	public unsafe AudioState State
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_State_Public_get_AudioState_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// The cast reinterprets the box payload directly, so the managed AudioState must share
			// the native enum's underlying type for the value to read correctly.
			return *(AudioState*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Native priority value, unboxed and read as a 32-bit int.
	/// </summary>
	public unsafe int Priority
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Priority_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Returns the native HashSet of IAudioVolume entries as an Il2CppSystem wrapper, or null;
	/// entries are themselves native objects seen through interface wrappers.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<IAudioVolume> ChainOfVolume
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ChainOfVolume_Public_get_HashSet_1_IAudioVolume_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<IAudioVolume>>((nint)P_));
		}
	}

	/// <summary>
	/// The wrapper is built for the declared type UnityEngine.Object, so callers who need a more
	/// specific type must convert it through the interop casting helpers.
	/// </summary>
	public unsafe UnityEngine.Object Owner
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Owner_Public_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<UnityEngine.Object>((nint)P_));
		}
	}

	/// <summary>
	/// Getter and setter call two separate native methods, each through its own method-info
	/// pointer.
	/// </summary>
	public unsafe Transform FollowTransform
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_FollowTransform_Public_get_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<Transform>((nint)P_));
		}
		// Setting replaces the transform the native controller follows.
		[Il2CppInterop.Common.Attributes.CallerCount(13)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 50631, RefRangeEnd = 50644, XrefRangeStart = 50631, XrefRangeEnd = 50644)]
		set
		{
			// Uses the variant that accepts null, so assigning null passes a zero pointer to the
			// native setter.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			// The argument array is a pointer to the single local slot holding the object pointer;
			// the native setter returns void, so its result is discarded.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_FollowTransform_Internal_set_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&intPtr), out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Returns the AudioClip reported natively, or null when none is reported.
	/// </summary>
	public unsafe AudioClip Clip
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Clip_Public_get_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<AudioClip>((nint)P_));
		}
	}

	/// <summary>
	/// Returns the AudioBus this controller reports natively, or null.
	/// </summary>
	public unsafe AudioBus Bus
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Bus_Public_get_AudioBus_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (P_ == IntPtr.Zero) ? null : (Il2CppObjectPool.Get<AudioBus>((nint)P_));
		}
	}

	/// <summary>
	/// Boolean read natively and unboxed; nothing is cached, so each access makes a new call.
	/// </summary>
	public unsafe bool Loop
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Loop_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Single-precision value read from the box payload; the arithmetic behind it runs natively and
	/// cannot be seen from here.
	/// </summary>
	public unsafe float FinalVolume
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_FinalVolume_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Each volume property below is a separate native call, so code that reads several of them
	/// often should copy them into locals instead of re-reading.
	/// </summary>
	public unsafe float AttenuationVol
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AttenuationVol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Read natively and unboxed as a float, like the other volume factors.
	/// </summary>
	public unsafe float FadeVol
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_FadeVol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float unboxed from the native result; there is no setter here, so the value can only change
	/// on the native side.
	/// </summary>
	public unsafe float RTPCVol
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RTPCVol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float read through its own native getter and unboxed.
	/// </summary>
	public unsafe float HibernationVol
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_HibernationVol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float read through its own native getter; no limit on its range is applied on this side.
	/// </summary>
	public unsafe float AudioSettingsVol
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioSettingsVol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float read from the native side with no clamping or conversion here.
	/// </summary>
	public unsafe float ScriptableVolume
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ScriptableVolume_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Pitch and ScriptablePitch use two distinct native getters; how they relate is decided
	/// natively.
	/// </summary>
	public unsafe float Pitch
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Pitch_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float unboxed from the native result, independent of Pitch.
	/// </summary>
	public unsafe float ScriptablePitch
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ScriptablePitch_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Pan and ScriptablePan follow the same paired pattern as the pitch properties.
	/// </summary>
	public unsafe float Pan
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Pan_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float read through its own native getter, separate from Pan.
	/// </summary>
	public unsafe float ScriptablePan
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ScriptablePan_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// SpatialBlend and ScriptableSpatialBlend are likewise paired native reads.
	/// </summary>
	public unsafe float SpatialBlend
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SpatialBlend_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Float unboxed from the native result, independent of SpatialBlend.
	/// </summary>
	public unsafe float ScriptableSpatialBlend
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ScriptableSpatialBlend_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}

	/// <summary>
	/// Last float read in this set; like the others, it has no managed setter.
	/// </summary>
	public unsafe float Spread
	{
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			IntPtr arg;
			IntPtr P_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Spread_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox((nint)P_);
		}
	}
}
