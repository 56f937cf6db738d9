/*
 * Exposes the native fields of an AudioSourceController object, which lives in IL2CPP memory, as
 * managed properties that read and write that memory in place. Each accessor finds its field by
 * adding the offset the IL2CPP runtime reports for that field to the object's native address, then
 * reads or writes raw memory there. Object-typed fields are wrapped through Il2CppObjectPool on
 * read and stored through the garbage collector's write barrier on write. Bool, float and double
 * fields are copied directly. Nothing is cached on the managed side, so each get or set touches
 * native memory and sees or changes the live value.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

public partial class AudioSourceController : MonoBehaviour
{
	/// <summary>
	/// Object-reference field: the native slot holds a pointer to another IL2CPP object, not the
	/// object itself.
	/// </summary>
	public unsafe Transform _followTransform
	{
		get
		{
			// Field address is the object's native base address plus the field's byte offset; the
			// offset comes from the runtime on every access rather than being stored here.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__followTransform);
			// Dereferences the slot to get the referenced object's native pointer.
			IntPtr value = *(IntPtr*)(void*)intPtr;
			// A zero pointer maps to null; any other pointer is handed to Il2CppObjectPool to get
			// a managed Transform wrapper around that native object.
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Transform>(value);
		}
		set
		{
			// The owner's pointer is fetched once because the barrier call needs both the owning
			// object and the slot address inside it.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field rather than a raw pointer write so the
			// IL2CPP garbage collector is told about the new reference. Il2CppObjectBaseToPtr
			// yields a zero pointer for a null value, which the getter reads back as null.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__followTransform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write path as the reference fields above, wrapping the stored pointer as an
	/// AudioClip.
	/// </summary>
	public unsafe AudioClip _clip
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clip);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioClip>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clip), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reference field wrapped as AudioBus; null and non-null values take the same route as the
	/// other reference fields.
	/// </summary>
	public unsafe AudioBus _bus
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bus);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioBus>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bus), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Bool field stored as a single byte.
	/// </summary>
	public unsafe bool _loop
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loop);
			// Any nonzero byte reads as true, so a stored 2 would read back as true.
			return *(byte*)(void*)value != 0;
		}
		set
		{
			// Writes exactly 1 for true and 0 for false, so values written from here are always
			// one of those two bytes.
			IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loop);
			*(byte*)(void*)value2 = (value ? ((byte)1) : ((byte)0));
		}
	}

	/// <summary>
	/// Plain float field: read and written with a direct four-byte access and no write barrier,
	/// since it holds no object reference for the collector to track.
	/// </summary>
	public unsafe float _finalVolume
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__finalVolume);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__finalVolume)) = value;
		}
	}

	/// <summary>
	/// One of five AudioVolume reference fields; each is a separate slot, so assigning the same
	/// wrapper to two of them makes both slots point at one native object.
	/// </summary>
	public unsafe AudioVolume _attenuationVol
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuationVol);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuationVol), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reference field read and written like _attenuationVol.
	/// </summary>
	public unsafe AudioVolume _fadeVol
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeVol);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeVol), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reference field read and written like _attenuationVol.
	/// </summary>
	public unsafe AudioVolume _rtpcVol
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpcVol);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpcVol), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reference field read and written like _attenuationVol.
	/// </summary>
	public unsafe AudioVolume _hibernationVol
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hibernationVol);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hibernationVol), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reference field read and written like _attenuationVol.
	/// </summary>
	public unsafe AudioVolume _audioSettingsVol
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioSettingsVol);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioSettingsVol), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Float field stored with no validation: the setter writes whatever value it gets, NaN or
	/// negative values included.
	/// </summary>
	public unsafe float _ScriptableVolume_k__BackingField
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableVolume_k__BackingField);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableVolume_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Direct float access with no clamping; any range rules apply only where other code enforces
	/// them.
	/// </summary>
	public unsafe float _pitch
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitch);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitch)) = value;
		}
	}

	/// <summary>
	/// Float field read and written like _ScriptableVolume_k__BackingField.
	/// </summary>
	public unsafe float _ScriptablePitch_k__BackingField
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptablePitch_k__BackingField);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptablePitch_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Direct float access, same shape as _pitch.
	/// </summary>
	public unsafe float _pan
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pan);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pan)) = value;
		}
	}

	/// <summary>
	/// Float field read and written like _ScriptableVolume_k__BackingField.
	/// </summary>
	public unsafe float _ScriptablePan_k__BackingField
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptablePan_k__BackingField);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptablePan_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Direct float access, same shape as _pitch.
	/// </summary>
	public unsafe float _spatialBlend
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlend);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlend)) = value;
		}
	}

	/// <summary>
	/// Float field read and written like _ScriptableVolume_k__BackingField.
	/// </summary>
	public unsafe float _ScriptableSpatialBlend_k__BackingField
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableSpatialBlend_k__BackingField);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableSpatialBlend_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Direct float access, same shape as _pitch.
	/// </summary>
	public unsafe float _spread
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spread);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spread)) = value;
		}
	}

	/// <summary>
	/// Float field read and written like _ScriptableVolume_k__BackingField.
	/// </summary>
	public unsafe float _ScriptableSpread_k__BackingField
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableSpread_k__BackingField);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ScriptableSpread_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Direct float access, same shape as _pitch.
	/// </summary>
	public unsafe float _doppler
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__doppler);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__doppler)) = value;
		}
	}

	/// <summary>
	/// Float field; a write here changes the native value at once, with no notification to any
	/// other code.
	/// </summary>
	public unsafe float _playHead
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playHead);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playHead)) = value;
		}
	}

	/// <summary>
	/// Float field accessed the same way as _playHead.
	/// </summary>
	public unsafe float _playHeadOffset
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playHeadOffset);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playHeadOffset)) = value;
		}
	}

	/// <summary>
	/// Float field accessed the same way as _playHead.
	/// </summary>
	public unsafe float _lastPlayHead
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastPlayHead);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastPlayHead)) = value;
		}
	}

	/// <summary>
	/// Float field accessed the same way as _playHead.
	/// </summary>
	public unsafe float _fadeTimer
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeTimer);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeTimer)) = value;
		}
	}

	/// <summary>
	/// Float field accessed the same way as _playHead.
	/// </summary>
	public unsafe float _targetFadeInTime
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetFadeInTime);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetFadeInTime)) = value;
		}
	}

	/// <summary>
	/// Float field accessed the same way as _playHead.
	/// </summary>
	public unsafe float _targetFadeOutTime
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetFadeOutTime);
			return *(float*)(void*)value;
		}
		set
		{
			*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__targetFadeOutTime)) = value;
		}
	}

	/// <summary>
	/// Double field: read and written through a double pointer so all eight bytes move together; a
	/// float access here would touch only four of them.
	/// </summary>
	public unsafe double _scheduledStartDSPTime
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scheduledStartDSPTime);
			return *(double*)(void*)value;
		}
		set
		{
			*(double*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scheduledStartDSPTime)) = value;
		}
	}

	/// <summary>
	/// Eight-byte double field accessed the same way as _scheduledStartDSPTime.
	/// </summary>
	public unsafe double _scheduledEndDSPTime
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scheduledEndDSPTime);
			return *(double*)(void*)value;
		}
		set
		{
			*(double*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scheduledEndDSPTime)) = value;
		}
	}

	/// <summary>
	/// Eight-byte double field accessed the same way as _scheduledStartDSPTime.
	/// </summary>
	public unsafe double _playedDSPTime
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playedDSPTime);
			return *(double*)(void*)value;
		}
		set
		{
			*(double*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__playedDSPTime)) = value;
		}
	}

	/// <summary>
	/// Reference field whose wrapper is always built as AudioOcclusionBase, whatever the native
	/// object's actual runtime class is.
	/// </summary>
	public unsafe AudioOcclusionBase _occlusion
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__occlusion);
			IntPtr value = *(IntPtr*)(void*)intPtr;
			// Zero reads as null; any other pointer is wrapped as the base type, so members that
			// belong only to a derived class are not reachable through the returned object as
			// typed.
			return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioOcclusionBase>(value);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Goes through the write barrier like every other reference setter in this class, so
			// the collector sees the new occlusion reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__occlusion), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
