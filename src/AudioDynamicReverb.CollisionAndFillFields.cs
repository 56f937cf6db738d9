/*
 * Exposes fields of a native IL2CPP AudioDynamicReverb object as managed properties by reading and
 * writing raw memory at each field's byte offset inside the native object. Every accessor first
 * resolves the native base pointer of this wrapper, then adds the offset that
 * il2cpp_field_get_offset reports for the matching NativeFieldInfoPtr handle. Object-typed fields
 * hold a native pointer, which getters wrap through Il2CppObjectPool and setters store through the
 * garbage collector's write barrier. Number-typed and bool fields are copied in place with a
 * direct typed load or store. No value is cached on the managed side, so each read sees the
 * current native state.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class AudioDynamicReverb : MonoBehaviour
{
    /// <summary>
    /// Gets or sets the native reference stored in the _collideLength slot; the getter returns null
    /// when that slot holds a zero pointer.
    /// </summary>
    public unsafe FixedSizeFloatQueue _collideLength
    {
        get
        {
            // The address is base plus offset, recomputed on each call from the field handle. For
            // example, with an object at 0x1000 and an offset of 0x28, the slot lives at 0x1028.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__collideLength);
            // Reads one pointer-sized value from the slot; this is the address of the referenced
            // native object, not the object itself.
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            FixedSizeFloatQueue result;
            // A zero pointer means the native field is unset, so the getter yields null instead of
            // asking the pool to wrap address zero.
            if (intPtr2 == IntPtr.Zero)
            {
                // The cast only gives the null literal the property's type so both branches assign
                // to the same local.
                result = (FixedSizeFloatQueue)null;
            }
            else
            {
                // Turns the native address into a managed FixedSizeFloatQueue wrapper; the pool
                // may hand back an existing wrapper for the same address rather than a new one.
                result = Il2CppObjectPool.Get<FixedSizeFloatQueue>(intPtr2);
            }
            return result;
        }
        set
        {
            // The setter needs the bare base pointer because the write-barrier call takes the
            // owning object and the slot address as separate arguments.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field instead of a raw pointer write,
            // so the IL2CPP collector records that this object now references value. Assigning
            // null passes a zero pointer and clears the slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__collideLength)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same read and write pattern as _collideLength, applied to the _collideReflection slot, which
    /// also holds a FixedSizeFloatQueue.
    /// </summary>
    public unsafe FixedSizeFloatQueue _collideReflection
    {
        get
        {
            // The offset comes from a different field handle, so this slot sits at its own address
            // inside the same native object.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__collideReflection);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            FixedSizeFloatQueue result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (FixedSizeFloatQueue)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<FixedSizeFloatQueue>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the write barrier for the same reason as the other reference setters: a plain
            // store could leave the collector unaware of the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__collideReflection)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Plain int field, read and written directly at its offset; no barrier is involved because an
    /// int holds no object reference.
    /// </summary>
    public unsafe int _size
    {
        get
        {
            // Dereferences a 4-byte int at base plus offset. Casting to byte* first makes the
            // offset count in bytes rather than in ints.
            return *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__size));
        }
        // Overwrites the four bytes in place; the native object sees the new value at once.
        set
        {
            *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__size)) = value;
        }
    }

    /// <summary>
    /// Float fields such as this one use the same direct load and store as _size, just with a
    /// 4-byte float type.
    /// </summary>
    public unsafe float _detectionRange
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__detectionRange));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__detectionRange)) = value;
        }
    }

    /// <summary>
    /// Direct float access to the _actualRange slot, located by its own field handle.
    /// </summary>
    public unsafe float _actualRange
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__actualRange));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__actualRange)) = value;
        }
    }

    /// <summary>
    /// Direct float access to _initialDiffusion; like the other value fields, nothing is wrapped or
    /// pooled.
    /// </summary>
    public unsafe float _initialDiffusion
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialDiffusion));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialDiffusion)) = value;
        }
    }

    /// <summary>
    /// The bool slot is read and written as one byte at its offset, which matches the one-byte size
    /// of a C# bool.
    /// </summary>
    public unsafe bool _inReverbZone
    {
        get
        {
            // Any nonzero byte in the slot reads back as true through this typed dereference.
            return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inReverbZone));
        }
        set
        {
            *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inReverbZone)) = value;
        }
    }

    /// <summary>
    /// Gets or sets the native generic list reference for _reverbZones; the getter returns null
    /// when no list is assigned.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<ReverbZone> _reverbZones
    {
        get
        {
            // The list is a separate native object, so the slot holds only its address. The
            // elements are reached through the wrapper that the pool returns.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__reverbZones);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppSystem.Collections.Generic.List<ReverbZone> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppSystem.Collections.Generic.List<ReverbZone>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<ReverbZone>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Replacing the list swaps the reference stored in the slot; the barrier keeps the new
            // list known to the collector.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__reverbZones)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reference field holding an AudioMaterialConfig, handled with the same null check, pool
    /// lookup and write barrier as the other object-typed fields.
    /// </summary>
    public unsafe AudioMaterialConfig _materialConfig
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__materialConfig);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            AudioMaterialConfig result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (AudioMaterialConfig)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioMaterialConfig>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__materialConfig)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// AnimationCurve reference for _roomSizeCurve; the getter returns null when the slot is empty.
    /// </summary>
    public unsafe AnimationCurve _roomSizeCurve
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__roomSizeCurve);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            AnimationCurve result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (AnimationCurve)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AnimationCurve>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__roomSizeCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// A second AnimationCurve slot, separate from _roomSizeCurve and located by its own field
    /// handle.
    /// </summary>
    public unsafe AnimationCurve _outdoornessCurve
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__outdoornessCurve);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            AnimationCurve result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (AnimationCurve)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AnimationCurve>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__outdoornessCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Holds a native array of FixedSizeFloatQueue references; the getter wraps the array itself,
    /// and its elements are reached through that wrapper.
    /// </summary>
    public unsafe Il2CppReferenceArray<FixedSizeFloatQueue> _directionBuckets
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__directionBuckets);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppReferenceArray<FixedSizeFloatQueue> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppReferenceArray<FixedSizeFloatQueue>)null;
            }
            else
            {
                // The wrapper type is a reference array because each element is itself a pointer
                // to a native queue object.
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<FixedSizeFloatQueue>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__directionBuckets)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Native float array stored in the _DirectionFills_k__BackingField slot. The struct array
    /// wrapper is used because floats are stored inline rather than as references.
    /// </summary>
    public unsafe Il2CppStructArray<float> _DirectionFills_k__BackingField
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionFills_k__BackingField);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<float> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<float>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionFills_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Another float array slot, with the same null and write-barrier handling as
    /// _DirectionFills_k__BackingField.
    /// </summary>
    public unsafe Il2CppStructArray<float> _PortalFills_k__BackingField
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PortalFills_k__BackingField);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<float> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<float>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PortalFills_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Single float read and written in place, with no pool lookup or barrier.
    /// </summary>
    public unsafe float _Portalness_k__BackingField
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Portalness_k__BackingField));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Portalness_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Array of Vector2 values held inline in a native struct array; a zero pointer in the slot
    /// reads back as null.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> _DirectionOffsets_k__BackingField
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionOffsets_k__BackingField);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<Vector2> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<Vector2>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<Vector2>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionOffsets_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Separate Vector2 array slot with its own field handle, so it can hold a different array
    /// object than _DirectionOffsets_k__BackingField.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> _DirectionOffsetsSmoothed_k__BackingField
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<Vector2> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<Vector2>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<Vector2>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct float field; writes take effect on the native object immediately.
    /// </summary>
    public unsafe float _SideToTopFillRatio_k__BackingField
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Direct float field, accessed the same way as _SideToTopFillRatio_k__BackingField.
    /// </summary>
    public unsafe float _SideFillsAvg_k__BackingField
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideFillsAvg_k__BackingField));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideFillsAvg_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Direct float field at its own offset, with no wrapping or caching.
    /// </summary>
    public unsafe float _SideFillsMultiplied_k__BackingField
    {
        get
        {
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Native list of AudioPortal references; replacing it through the setter goes through the
    /// write barrier, just like _reverbZones.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<AudioPortal> _activePortals
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__activePortals);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppSystem.Collections.Generic.List<AudioPortal> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppSystem.Collections.Generic.List<AudioPortal>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioPortal>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__activePortals)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Int array stored inline in a native struct array. The getter wraps the array and returns
    /// null when the slot is zero.
    /// </summary>
    public unsafe Il2CppStructArray<int> _echoCounterFlat
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__echoCounterFlat);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<int> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<int>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<int>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__echoCounterFlat)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Float array in the _echoRatioFlat slot. This is a distinct field from
    /// _EchoRatioFlat_k__BackingField, since each uses its own field handle and offset.
    /// </summary>
    public unsafe Il2CppStructArray<float> _echoRatioFlat
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__echoRatioFlat);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<float> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<float>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__echoRatioFlat)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Float array for _EchoRatioFlat_k__BackingField. Its getter and setter are independent of
    /// _echoRatioFlat, so writing one does not change the other slot.
    /// </summary>
    public unsafe Il2CppStructArray<float> _EchoRatioFlat_k__BackingField
    {
        get
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EchoRatioFlat_k__BackingField);
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            Il2CppStructArray<float> result;
            if (intPtr2 == IntPtr.Zero)
            {
                result = (Il2CppStructArray<float>)null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
            }
            return result;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Completes the set of reference setters: the barrier records the new array and a null
            // value clears the slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EchoRatioFlat_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
