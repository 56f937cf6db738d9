/*
 * Exposes the state of a reverb component living in the IL2CPP runtime to managed code, one
 * property per native accessor. Every getter and setter follows the same path: it takes this
 * object's native pointer, calls il2cpp_runtime_invoke with the matching NativeMethodInfoPtr_
 * field, rethrows any native exception, and only then turns the raw result into a managed value.
 * Float results arrive boxed and are unboxed. Object and array results are wrapped through
 * Il2CppObjectPool, or returned as null for a zero pointer. No values are cached on the managed
 * side, so each read goes back to the native object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;

public partial class AudioDynamicReverb : MonoBehaviour
{
	/// <summary>
	/// The mixer the reverb works through. Reading gives a managed AudioMixer wrapper or null, and
	/// writing hands the native pointer of the assigned mixer to the native setter.
	/// </summary>
	public unsafe AudioMixer Mixer
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Receives the native exception pointer. It starts at zero, and the runtime writes a
			// nonzero pointer into it only when the invoked method throws.
			IntPtr intPtr = default(IntPtr);
			// The argument pointer is null because the native getter takes no parameters.
			// Il2CppObjectBaseToPtrNotNull throws for a null instance rather than invoking on a
			// zero pointer.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			// This check has to come before the result is used. When the native call throws,
			// intPtr2 holds no valid result, and wrapping or unboxing it would read garbage.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero return means the native field is unset. It maps to null instead of a wrapper
			// around a null pointer.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioMixer>(intPtr2);
		}
		[CallerCount(36)]
		[CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IntPtr intPtr = default(IntPtr);
			// il2cpp_runtime_invoke expects an array of argument pointers, here one slot for the
			// single parameter. For a reference-type argument the slot holds the object pointer
			// itself, not a pointer to it.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(value);
			// The returned pointer is discarded because the native setter returns void. Only the
			// exception pointer is inspected afterwards.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	/// <summary>
	/// Read-only, with no setter exposed here, so it can only be changed from the native side.
	/// </summary>
	public unsafe float RoomSize
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The runtime returns value-type results boxed as objects. il2cpp_object_unbox yields
			// a pointer to the boxed payload, which is read as a 4-byte float.
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Another read-only float, fetched fresh from the native object on each access, so two reads
	/// in a row can differ if native code changed it in between.
	/// </summary>
	public unsafe float Outdoorness
	{
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 184352, RefRangeEnd = 184364, XrefRangeStart = 184352, XrefRangeEnd = 184364, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Read-only float, following the same invoke, check and unbox sequence as RoomSize.
	/// </summary>
	public unsafe float ReverbTime
	{
		[CallerCount(26)]
		[CachedScanResults(RefRangeStart = 27164, RefRangeEnd = 27190, XrefRangeStart = 27164, XrefRangeEnd = 27190, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Read-only float. It is read through its own native accessor, separate from DSP_Diffusion
	/// further down.
	/// </summary>
	public unsafe float Diffusion
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// This and the following DSP_ properties are all read-only floats. Each calls its own native
	/// getter and unboxes the result in the same way, so adding another one means pairing a new
	/// NativeMethodInfoPtr_ field with this same body.
	/// </summary>
	public unsafe float DSP_DryLevel
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_DryLevel_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_Room
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_Room_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_RoomHF
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_RoomHF_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_RoomLF
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 27190, RefRangeEnd = 27191, XrefRangeStart = 27190, XrefRangeEnd = 27191, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_RoomLF_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_DecayTime
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_DecayTime_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// The exception check must stay between the invoke and the unbox, as in every other getter
	/// here.
	/// </summary>
	public unsafe float DSP_DecayHFRatio
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 27191, RefRangeEnd = 27193, XrefRangeStart = 27191, XrefRangeEnd = 27193, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_DecayHFRatio_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_Reflections
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_Reflections_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Same pattern: invoke with no arguments, rethrow, then dereference the boxed float.
	/// </summary>
	public unsafe float DSP_ReflectDelay
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 27193, RefRangeEnd = 27196, XrefRangeStart = 27193, XrefRangeEnd = 27196, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_ReflectDelay_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_Reverb
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_Reverb_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_ReverbDelay
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_ReverbDelay_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_HFReference
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_HFReference_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_LFReference
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_LFReference_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Read-only float, distinct from the Diffusion property above, since each calls a different
	/// native method.
	/// </summary>
	public unsafe float DSP_Diffusion
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_Diffusion_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	public unsafe float DSP_Density
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DSP_Density_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// A native float array, exposed as an Il2CppStructArray wrapper rather than converted to a
	/// managed float[]. The getter returns null when the native field holds no array.
	/// </summary>
	public unsafe Il2CppStructArray<float> DirectionFills
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Il2CppObjectPool.Get supplies the managed wrapper for the returned native array
			// pointer.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
		}
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 52792, RefRangeEnd = 52806, XrefRangeStart = 52792, XrefRangeEnd = 52806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IntPtr intPtr = default(IntPtr);
			// One argument slot, as in the Mixer setter.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(value);
			// Il2CppObjectBaseToPtr (not the NotNull variant) fills the slot, so assigning null
			// passes a zero pointer to the native setter instead of throwing.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	/// <summary>
	/// Same getter and setter shape as DirectionFills, bound to a different pair of native methods.
	/// </summary>
	public unsafe Il2CppStructArray<float> PortalFills
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PortalFills_Public_get_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
		}
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 52806, RefRangeEnd = 52811, XrefRangeStart = 52806, XrefRangeEnd = 52811, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(value);
			// A null value again becomes a zero pointer in the argument slot.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	/// <summary>
	/// Read-only float, unboxed from the native return like the other scalar getters.
	/// </summary>
	public unsafe float Portalness
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Portalness_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Holds Vector2 elements. Each element is a struct stored inline in the native array, which is
	/// why Il2CppStructArray is used rather than a reference array wrapper.
	/// </summary>
	public unsafe Il2CppStructArray<Vector2> DirectionOffsets
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero pointer yields null. Otherwise the pointer is wrapped as an array of Vector2.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector2>>(intPtr2);
		}
		[CallerCount(0)]
		set
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(value);
			// Passes the wrapped array's native pointer, or zero for null, as the single argument,
			// then discards the void result.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}
}
