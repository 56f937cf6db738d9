/*
 * Exposes a native reverb component's state and methods to managed code by routing every call and
 * field access through the IL2CPP runtime. Methods pack their arguments into a stack-allocated
 * array of pointers, invoke the native method through a method-info handle, then rethrow any
 * native exception as a managed one. Properties read and write the native object's memory
 * directly, at an offset looked up from a field-info handle on each access, so the wrapper itself
 * holds no copy of any value. Value fields are copied straight in and out. Reference fields are
 * mapped to pooled managed wrappers on read and stored through a GC write barrier on write.
 */
using System;
using System.Buffers;
using System.Numerics;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;

public partial class AudioDynamicReverb : MonoBehaviour
{
	/// <summary>
	/// Runs the native method with no arguments, so null is passed as the argument array. Whatever
	/// it computes stays in native state, and nothing is returned here.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 600006, RefRangeEnd = 600007, XrefRangeStart = 599999, XrefRangeEnd = 600006, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void CalculateDirectionShifts()
	{
		// The converted pointer is discarded. The call only checks that this wraps a native object
		// before the invoke, which converts it again.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// The out parameter receives a pointer to any exception the native method threw, or zero
		// when it returned normally.
		IL2CPP.il2cpp_runtime_invoke(AudioDynamicReverb.NativeMethodInfoPtr_CalculateDirectionShifts_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);

			// Turns a nonzero exception pointer into a thrown managed exception, so native
			// failures reach the caller instead of being lost silently.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Passes the portal as the single argument of the native registration method. What registering
	/// does with it, including with a duplicate or null portal, is decided entirely on the native
	/// side.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600007, XrefRangeEnd = 600011, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RegisterPortal(AudioPortal portal)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// Native invoke takes an array of pointers, one per parameter. A reference argument is
		// stored as its object pointer, so one stack slot is enough, and it is released when the
		// method returns.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(portal);
		// The argument array must be filled before this call, because the native method reads the
		// portal pointer from slot zero.
		IL2CPP.il2cpp_runtime_invoke(AudioDynamicReverb.NativeMethodInfoPtr_RegisterPortal_Internal_Void_AudioPortal_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);

			Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Mirrors RegisterPortal but calls the removal method. As there, the portal goes through the
	/// plain pointer conversion, while this goes through the not-null one.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600011, XrefRangeEnd = 600014, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void UnregisterPortal(AudioPortal portal)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(portal);
		// Any exception raised by the native removal is reported through the out pointer and
		// rethrown by the next statement.
		IL2CPP.il2cpp_runtime_invoke(AudioDynamicReverb.NativeMethodInfoPtr_UnregisterPortal_Internal_Void_AudioPortal_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);

			Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Allocates a new native object of this class and binds this wrapper to it through the pointer
	/// constructor. It then runs the native parameterless constructor, so native initialisation
	/// happens before the object is returned.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600014, XrefRangeEnd = 600034, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioDynamicReverb() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioDynamicReverb>.NativeClassPtr))
	{
		IntPtr intPtr;
		// Allocation alone runs no constructor code; this invoke does. It must come after the
		// pointer constructor has bound the wrapper, since it converts this to the new object's
		// pointer.
		IL2CPP.il2cpp_runtime_invoke(AudioDynamicReverb.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);

			Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object by pointer, without allocating or constructing anything.
	/// This is the path the object pool uses when it creates wrappers like those returned by the
	/// reference-field getters below.
	/// </summary>
	public AudioDynamicReverb(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Read and written as one byte at the field's offset inside the native object. The offset is
	/// looked up on every access rather than stored in the wrapper.
	/// </summary>
	public unsafe bool Bypass
	{
		get
		{
			// If the object sits at address A and the field offset is 0x18, the bool is read from
			// A + 0x18. The offset is narrowed to int before the addition.
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr_Bypass));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr_Bypass)) = value;
		}
	}

	/// <summary>
	/// Same direct access as Bypass. A write changes the native field immediately and runs no
	/// native code, so nothing on the native side is told about the change.
	/// </summary>
	public unsafe bool UsePortals
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr_UsePortals));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr_UsePortals)) = value;
		}
	}

	/// <summary>
	/// LayerMask is a value type, so it is copied whole to and from the field, with no write
	/// barrier.
	/// </summary>
	public unsafe LayerMask _layers
	{
		get
		{
			return *(LayerMask*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__layers));
		}
		set
		{
			*(LayerMask*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__layers)) = value;
		}
	}

	/// <summary>
	/// Reference field: the native slot holds an object pointer, so reads wrap that pointer and
	/// writes go through the collector's barrier.
	/// </summary>
	public unsafe AudioMixer _Mixer_k__BackingField
	{
		get
		{
			// Reads the raw object pointer currently stored in the field.
			IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Mixer_k__BackingField));

				AudioMixer result;
			// A zero pointer means no mixer is assigned. It maps to null instead of a wrapper
			// around nothing.
			if (value == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// Gets a managed wrapper for the native mixer from the object pool, so repeated
				// reads of the same pointer can reuse a wrapper rather than allocate a new one
				// each time.
				result = Il2CppObjectPool.Get<AudioMixer>(value);
			}

				return result;
		}
		set
		{
			// A plain pointer store would be invisible to the native garbage collector's write
			// tracking. The barrier call records the store, so the referenced object is known to
			// be reachable from this one.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The destination is the field address, which is this pointer plus the field offset;
			// the stored value is the new object's pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr,
			intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Mixer_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Follows the same pattern as the mixer field: a zero pointer reads as null, and writes go
	/// through the write barrier.
	/// </summary>
	public unsafe FixedSizeFloatQueue _collideHits
	{
		get
		{
			IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__collideHits));

				FixedSizeFloatQueue result;
			// Null here means no queue object is currently stored in the native field.
			if (value == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<FixedSizeFloatQueue>(value);
			}

				return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr,
			intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__collideHits), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Float fields from here on are plain four-byte reads and writes at their offsets. A write
	/// replaces the stored value without running any native setter logic.
	/// </summary>
	public unsafe float _RoomSize_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__RoomSize_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__RoomSize_k__BackingField)) = value;
		}
	}

	public unsafe float _Outdoorness_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Outdoorness_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Outdoorness_k__BackingField)) = value;
		}
	}

	public unsafe float _ReverbTime_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__ReverbTime_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__ReverbTime_k__BackingField)) = value;
		}
	}

	public unsafe float _Diffusion_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Diffusion_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__Diffusion_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// The DSP fields share one pattern. Setting them here only changes the stored floats, and any
	/// effect on audio depends on native code reading them later.
	/// </summary>
	public unsafe float _DSP_DryLevel_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DryLevel_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DryLevel_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_Room_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Room_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Room_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_RoomHF_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_RoomHF_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_RoomHF_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_RoomLF_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_RoomLF_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_RoomLF_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_DecayTime_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DecayTime_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DecayTime_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_DecayHFRatio_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_Reflections_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Reflections_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Reflections_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_ReflectDelay_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_Reverb_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Reverb_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Reverb_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_ReverbDelay_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_HFReference_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_HFReference_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_HFReference_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_LFReference_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_LFReference_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_LFReference_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_Diffusion_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Diffusion_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Diffusion_k__BackingField)) = value;
		}
	}

	public unsafe float _DSP_Density_k__BackingField
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Density_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__DSP_Density_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Override values are stored apart from the computed values above. Writing one changes only
	/// this field, and the computed fields keep their current values.
	/// </summary>
	public unsafe float _reverbTimeOverride
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__reverbTimeOverride));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__reverbTimeOverride)) = value;
		}
	}

	public unsafe float _diffusionOverride
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__diffusionOverride));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__diffusionOverride)) = value;
		}
	}

	public unsafe float _roomSizeOverride
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__roomSizeOverride));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__roomSizeOverride)) = value;
		}
	}

	/// <summary>
	/// Like the other overrides, this is a raw float in native memory. No range is enforced on
	/// write, so any float value, NaN included, is stored exactly as given.
	/// </summary>
	public unsafe float _outdoornessOverride
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__outdoornessOverride));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioDynamicReverb.NativeFieldInfoPtr__outdoornessOverride)) = value;
		}
	}
}
