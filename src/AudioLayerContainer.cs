/*
 * Wraps a native layered-audio object so managed code can read and change it. The static
 * constructor first resolves the native class, its field handles and its method handles, and every
 * other member depends on those handles. Read-only properties such as MinIntensity invoke a native
 * getter and unbox the returned value. The underscore-prefixed properties and the array and volume
 * properties instead read or write the object's memory directly at each field's runtime offset.
 * Reference-typed fields are written through the GC write barrier, while value-typed fields are
 * plain stores. The two constructors either allocate and initialise a new native object or wrap
 * one that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using Object = Il2CppSystem.Object;
using Math = System.Math;
using Mathf = UnityEngine.Mathf;

/// <summary>
/// Every member reaches data through base.Pointer or this object's native pointer, inherited from
/// AudioAsset, so it acts on the native object rather than on managed copies.
/// </summary>
public class AudioLayerContainer : AudioAsset
{
     /// <summary>
     /// Field handle for the native _intensityDriven field, set in the static constructor;
     /// _intensityDriven turns it into a byte offset on each access.
     /// </summary>
     private static readonly IntPtr NativeFieldInfoPtr__intensityDriven;
     
    /// <summary>
    /// Calls the native getter rather than reading the raw field, so any logic in that getter
    /// applies; use _intensityDriven to read or set the stored flag itself.
    /// </summary>
    public unsafe bool IntensityDriven
    {
        [CallerCount(0)]
        get
        {
            IntPtr intPtr;
            // Instance call with no arguments (null args array); a native exception is not thrown
            // here but reported through intPtr.
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_get_IntensityDriven_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            // Must come before the unbox: on failure it throws the native exception as a managed
            // one, so the result is unboxed only after a successful call.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The getter returns a boxed bool; il2cpp_object_unbox yields a pointer to its
            // payload, which is read as a one-byte bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(num).ToPointer();
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__minIntensity;
    
    /// <summary>
    /// Native getter for the lower intensity bound; the raw stored value is reachable through
    /// _minIntensity.
    /// </summary>
    public unsafe float MinIntensity
    {
        [CallerCount(35)]
        [CachedScanResults(RefRangeStart = 59478, RefRangeEnd = 59513, XrefRangeStart = 59478, XrefRangeEnd = 59513, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr intPtr;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_get_MinIntensity_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Same invoke-check-unbox sequence with a four-byte float payload; reading it as
            // another type would misread those bytes.
            return *(float*)IL2CPP.il2cpp_object_unbox(num).ToPointer();
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__maxIntensity;

    /// <summary>
    /// Native getter for the upper intensity bound, paired with the raw _maxIntensity property
    /// below.
    /// </summary>
    public unsafe float MaxIntensity
    {
        [CallerCount(0)]
        get
        {
            IntPtr intPtr;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_get_MaxIntensity_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(float*)IL2CPP.il2cpp_object_unbox(num).ToPointer();
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__loopDelay;

    /// <summary>
    /// Native getter for the delay between loops; _loopDelay gives direct access to the stored
    /// float.
    /// </summary>
    public unsafe float LoopDelay
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 20344, RefRangeEnd = 20346, XrefRangeStart = 20344, XrefRangeEnd = 20346, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr intPtr;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_get_LoopDelay_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(float*)IL2CPP.il2cpp_object_unbox(num).ToPointer();
        }
    }

    /// <summary>
    /// Field handles for the Heads, Loops, Tails and Volume references; each is resolved by name in
    /// the static constructor and used by the matching property.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Heads;

    private static readonly IntPtr NativeFieldInfoPtr_Loops;

    private static readonly IntPtr NativeFieldInfoPtr_Tails;

    private static readonly IntPtr NativeFieldInfoPtr_Volume;
    
    /// <summary>
    /// Handle for the stored synchronised-random flag, read and written by _syncRandom.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__syncRandom;
    
    /// <summary>
    /// Native getter for the synchronised-random setting, distinct from the direct field access in
    /// _syncRandom.
    /// </summary>
    public unsafe bool SyncRandom
    {
        [CallerCount(0)]
        get
        {
            IntPtr intPtr;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_get_SyncRandom_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(num).ToPointer();
        }
    }

    /// <summary>
    /// Runs the native private OnValidate on this object; any native exception surfaces as a
    /// managed throw from RaiseExceptionIfNecessary.
    /// </summary>
    [CallerCount(0)]
    public unsafe void OnValidate()
    {
        IntPtr intPtr;
        IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }
    
            /// <summary>
            /// Method handles filled once in the static constructor; a wrapper passes its handle
            /// with this object's native pointer to il2cpp_runtime_invoke.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_get_IntensityDriven_Public_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_MinIntensity_Public_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_MaxIntensity_Public_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_LoopDelay_Public_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_SyncRandom_Public_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_CheckValidity_Private_Void_Il2CppReferenceArray_1_AudioLayer_LayerType_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetNormalizedIntensity_Public_Single_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_InRange_Public_Boolean_LayerType_Int32_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_InRange_Public_Boolean_AudioLayer_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetVolume_Public_IAudioVolume_AudioLayer_Single_AudioVolume_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetDeterministicIndex_Public_Int32_Int32_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once, before the type is first used, so every handle below is set before any property
    /// or method touches it.
    /// </summary>
    static AudioLayerContainer()
    {
        // The class must be resolved first, because every field and method lookup below takes this
        // pointer; the lookup uses the assembly, an empty namespace and the class name.
        Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioLayerContainer");
        // Initialises the native class and its static state before any handle obtained from it is
        // used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr);
        // Field handles are found by native field name, so each string must match the native
        // declaration exactly.
        AudioLayerContainer.NativeFieldInfoPtr__intensityDriven = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "_intensityDriven");
        AudioLayerContainer.NativeFieldInfoPtr__minIntensity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "_minIntensity");
        AudioLayerContainer.NativeFieldInfoPtr__maxIntensity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "_maxIntensity");
        AudioLayerContainer.NativeFieldInfoPtr__loopDelay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "_loopDelay");
        AudioLayerContainer.NativeFieldInfoPtr_Heads = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "Heads");
        AudioLayerContainer.NativeFieldInfoPtr_Loops = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "Loops");
        AudioLayerContainer.NativeFieldInfoPtr_Tails = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "Tails");
        AudioLayerContainer.NativeFieldInfoPtr_Volume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "Volume");
        AudioLayerContainer.NativeFieldInfoPtr__syncRandom = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, "_syncRandom");
        // Method handles are found by metadata token instead of name, so each wrapper invokes
        // whichever native method its token resolves to.
        AudioLayerContainer.NativeMethodInfoPtr_get_IntensityDriven_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663669);
        AudioLayerContainer.NativeMethodInfoPtr_get_MinIntensity_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663670);
        AudioLayerContainer.NativeMethodInfoPtr_get_MaxIntensity_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663671);
        AudioLayerContainer.NativeMethodInfoPtr_get_LoopDelay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663672);
        AudioLayerContainer.NativeMethodInfoPtr_get_SyncRandom_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663673);
        AudioLayerContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663674);
        AudioLayerContainer.NativeMethodInfoPtr_CheckValidity_Private_Void_Il2CppReferenceArray_1_AudioLayer_LayerType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663675);
        AudioLayerContainer.NativeMethodInfoPtr_GetNormalizedIntensity_Public_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663676);
        AudioLayerContainer.NativeMethodInfoPtr_InRange_Public_Boolean_LayerType_Int32_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663677);
        AudioLayerContainer.NativeMethodInfoPtr_InRange_Public_Boolean_AudioLayer_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663678);
        AudioLayerContainer.NativeMethodInfoPtr_GetVolume_Public_IAudioVolume_AudioLayer_Single_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663679);
        AudioLayerContainer.NativeMethodInfoPtr_GetDeterministicIndex_Public_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663680);
        AudioLayerContainer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr, 100663681);
    }

    /// <summary>
    /// Allocates a new native instance and passes its pointer to the IntPtr constructor, then runs
    /// the native constructor; allocation must come first because the invoke needs this object's
    /// native pointer.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601017, XrefRangeEnd = 601025, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
     [CallerCount(0)]
     public unsafe AudioLayerContainer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioLayerContainer>.NativeClassPtr))
     {
         IntPtr intPtr;
         IL2CPP.il2cpp_runtime_invoke(AudioLayerContainer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
         Il2CppException.RaiseExceptionIfNecessary(intPtr);
     }
 
     /// <summary>
     /// Wraps a native object that already exists, without running any native constructor on it.
     /// </summary>
     public AudioLayerContainer(IntPtr pointer) : base(pointer)
     {
     }

    /// <summary>
    /// Reads and writes the stored flag directly at base.Pointer plus the field offset, bypassing
    /// the native getter; the offset is looked up on every access.
    /// </summary>
    public unsafe bool _intensityDriven
    {
        get
        {
            return *(bool*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__intensityDriven)).ToPointer();
        }
        // A plain store with no write barrier is enough here because the field holds a value, not
        // a reference.
        set
        {
            *(bool*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__intensityDriven)).ToPointer() = value;
        }
    }

    /// <summary>
    /// Raw float field; the setter stores any float, including NaN, with no clamping and no check
    /// against _maxIntensity.
    /// </summary>
    public unsafe float _minIntensity
    {
        get
        {
            return *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__minIntensity)).ToPointer();
        }
        set
        {
            *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__minIntensity)).ToPointer() = value;
        }
    }

    /// <summary>
    /// Raw upper bound with the same direct, unchecked read and write as _minIntensity.
    /// </summary>
    public unsafe float _maxIntensity
    {
        get
        {
            return *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__maxIntensity)).ToPointer();
        }
        set
        {
            *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__maxIntensity)).ToPointer() = value;
        }
    }

    /// <summary>
    /// Raw delay value, stored exactly as given; no sign or range check is made on write.
    /// </summary>
    public unsafe float _loopDelay
    {
        get
        {
            return *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__loopDelay)).ToPointer();
        }
        set
        {
            *(float*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__loopDelay)).ToPointer() = value;
        }
    }

    /// <summary>
    /// Array of AudioLayer references held by the native object; the getter returns a wrapper over
    /// the native array, not a copy.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioLayer> Heads
    {
        get
        {
            IntPtr pointer = base.Pointer;
            IntPtr pointer2 = *(IntPtr*)((IntPtr)pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Heads)).ToPointer();
            // A zero pointer means the native field is unset and maps to null; otherwise the pool
            // supplies a managed wrapper for that native array.
            return (pointer2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<AudioLayer>>(pointer2);
        }
        set
        {
            // Throws instead of writing through a null wrapper of this object.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores through il2cpp_gc_wbarrier_set_field so the native GC tracks the new
            // reference; a null value becomes a zero pointer and clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Heads)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same null mapping and write-barrier rules as Heads, applied to the Loops field.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioLayer> Loops
    {
        get
        {
            IntPtr pointer = base.Pointer;
            IntPtr pointer2 = *(IntPtr*)((IntPtr)pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Loops)).ToPointer();
            return (pointer2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<AudioLayer>>(pointer2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Loops)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same null mapping and write-barrier rules as Heads, applied to the Tails field.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioLayer> Tails
    {
        get
        {
            IntPtr pointer = base.Pointer;
            IntPtr pointer2 = *(IntPtr*)((IntPtr)pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Tails)).ToPointer();
            return (pointer2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<AudioLayer>>(pointer2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Tails)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// AudioVolume reference with the same null and write-barrier rules as Heads; the getter wraps
    /// the native object itself, so changes made through it affect this container's volume.
    /// </summary>
    public unsafe AudioVolume Volume
    {
        get
        {
            IntPtr pointer = base.Pointer;
            IntPtr pointer2 = *(IntPtr*)((IntPtr)pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Volume)).ToPointer();
            return (pointer2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioVolume>(pointer2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr_Volume)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Stored synchronised-random flag, read and written directly at its field offset, bypassing
    /// the native SyncRandom getter.
    /// </summary>
    public unsafe bool _syncRandom
    {
        get
        {
            return *(bool*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__syncRandom)).ToPointer();
        }
        set
        {
            *(bool*)((IntPtr)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioLayerContainer.NativeFieldInfoPtr__syncRandom)).ToPointer() = value;
        }
    }

    /// <summary>
    /// Implicit values follow declaration order: Head = 0, Loop = 1, Tail = 2, so reordering the
    /// members changes them.
    /// </summary>
    public enum LayerType
    {
        Head,
        Loop,
        Tail
    }
}
