/*
 * Exposes a native game object of class AudioLayer as a managed object whose properties read and
 * write its fields directly in native memory. A static constructor runs once: it resolves the
 * native class, runs its class initialisation, and caches one field handle per field plus three
 * method handles. Each accessor then asks the runtime for that field's byte offset and adds it to
 * the object's native address. Object-typed fields are read through the object pool and written
 * through a garbage-collector write barrier, while float and bool fields are copied directly. The
 * parameterless constructor allocates a native object and runs the native constructor on it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#nullable enable
/// <summary>
/// An instance holds only a native pointer and keeps no field values of its own, so two wrappers
/// over the same pointer always see the same data.
/// </summary>
[Serializable]
public class AudioLayer : Il2CppSystem.Object {
    /// <summary>
    /// Filled by the static constructor. The byte offset is fetched from this handle on every
    /// access rather than stored.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Asset;
    public unsafe AudioAsset Asset {
        get {
            // The object's native address must be non-zero before the field offset is added to it.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Asset);
            // The field holds a native object reference, and a zero pointer here means the field
            // is null.
            IntPtr intPtr2 = *(IntPtr*)intPtr.ToPointer();
            // A zero pointer gives null. Otherwise the pool supplies a managed wrapper for that
            // native object.
            return (intPtr2 != IntPtr.Zero) ? Il2CppObjectPool.Get<AudioAsset>(intPtr2) : default;
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier tells the native garbage collector about the new reference, which
            // a raw pointer store would not do. Setting null stores zero, and the getter reads
            // that back as null.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Asset)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    private static readonly IntPtr NativeFieldInfoPtr_Delay;
    public unsafe float Delay {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Delay);
            // A plain four-byte float read; value fields need no write barrier.
            return *(float*)intPtr.ToPointer();
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Delay);
            *(float*)intPtr.ToPointer() = value;
        }
    }
    /// <summary>
    /// Together with MaxIntensity this bounds the intensity range. Neither setter compares the two,
    /// so any pair of values can be stored.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_MinIntensity;
    public unsafe float MinIntensity {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_MinIntensity);
            return *(float*)intPtr.ToPointer();
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_MinIntensity);
            *(float*)intPtr.ToPointer() = value;
        }
    }
    private static readonly IntPtr NativeFieldInfoPtr_MaxIntensity;
    public unsafe float MaxIntensity {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_MaxIntensity);
            return *(float*)intPtr.ToPointer();
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_MaxIntensity);
            *(float*)intPtr.ToPointer() = value;
        }
    }
    private static readonly IntPtr NativeFieldInfoPtr_IntensityVolume;
    public unsafe bool IntensityVolume {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_IntensityVolume);
            // A single-byte read interpreted as a bool. Like the float fields, its setter writes
            // without a barrier.
            return *(bool*)intPtr.ToPointer();
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_IntensityVolume);
            *(bool*)intPtr.ToPointer() = value;
        }
    }
    private static readonly IntPtr NativeFieldInfoPtr_IntensityVolumeCurve;
    /// <summary>
    /// Follows the same null and write-barrier rules as Asset, because the field holds an object
    /// reference.
    /// </summary>
    public unsafe UnityEngine.AnimationCurve IntensityVolumeCurve {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_IntensityVolumeCurve);
            IntPtr intPtr2 = *(IntPtr*)intPtr.ToPointer();
            return (intPtr2 != IntPtr.Zero) ? Il2CppObjectPool.Get<UnityEngine.AnimationCurve>(intPtr2) : default;
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_IntensityVolumeCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    private static readonly IntPtr NativeFieldInfoPtr_Volume;
    public unsafe AudioVolume Volume {
        get {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Volume);
            IntPtr intPtr2 = *(IntPtr*)intPtr.ToPointer();
            return (intPtr2 != IntPtr.Zero) ? Il2CppObjectPool.Get<AudioVolume>(intPtr2) : default;
        }
        set {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int) IL2CPP.il2cpp_field_get_offset(AudioLayer.NativeFieldInfoPtr_Volume)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    /// <summary>
    /// Method handles are resolved once in the static constructor. The constructor below passes its
    /// handle to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_InIntensityRange_Public_Boolean_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetIntensityVolume_Public_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    public unsafe AudioLayer(IntPtr pointer) : base(pointer) { }
    /// <summary>
    /// The class pointer has to be stored first, because every field and method lookup below takes
    /// it as input.
    /// </summary>
    static unsafe AudioLayer() {
        Il2CppClassPointerStore<AudioLayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioLayer");
        // Runs the native class's static initialisation before any of its fields or methods are
        // resolved.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr);
        // Fields are found by name, so each string must match the native field name exactly.
        IntPtr nativeFieldInfoPtr_Asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "Asset");
        AudioLayer.NativeFieldInfoPtr_Asset = nativeFieldInfoPtr_Asset;
        IntPtr nativeFieldInfoPtr_Delay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "Delay");
        AudioLayer.NativeFieldInfoPtr_Delay = nativeFieldInfoPtr_Delay;
        IntPtr nativeFieldInfoPtr_MinIntensity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "MinIntensity");
        AudioLayer.NativeFieldInfoPtr_MinIntensity = nativeFieldInfoPtr_MinIntensity;
        IntPtr nativeFieldInfoPtr_MaxIntensity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "MaxIntensity");
        AudioLayer.NativeFieldInfoPtr_MaxIntensity = nativeFieldInfoPtr_MaxIntensity;
        IntPtr nativeFieldInfoPtr_IntensityVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "IntensityVolume");
        AudioLayer.NativeFieldInfoPtr_IntensityVolume = nativeFieldInfoPtr_IntensityVolume;
        IntPtr nativeFieldInfoPtr_IntensityVolumeCurve = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "IntensityVolumeCurve");
        AudioLayer.NativeFieldInfoPtr_IntensityVolumeCurve = nativeFieldInfoPtr_IntensityVolumeCurve;
        IntPtr nativeFieldInfoPtr_Volume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, "Volume");
        AudioLayer.NativeFieldInfoPtr_Volume = nativeFieldInfoPtr_Volume;
        // Methods are found by metadata token rather than by name.
        IntPtr nativeMethodInfoPtr_InIntensityRange_Public_Boolean_Single_ = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, 100663682);
        AudioLayer.NativeMethodInfoPtr_InIntensityRange_Public_Boolean_Single_0 = nativeMethodInfoPtr_InIntensityRange_Public_Boolean_Single_;
        IntPtr nativeMethodInfoPtr_GetIntensityVolume_Public_Single_Single_ = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, 100663683);
        AudioLayer.NativeMethodInfoPtr_GetIntensityVolume_Public_Single_Single_0 = nativeMethodInfoPtr_GetIntensityVolume_Public_Single_Single_;
        IntPtr nativeMethodInfoPtr__ctor_Public_Void_ = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr, 100663684);
        AudioLayer.NativeMethodInfoPtr__ctor_Public_Void_0 = nativeMethodInfoPtr__ctor_Public_Void_;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601029, XrefRangeEnd = 601032, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AudioLayer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioLayer>.NativeClassPtr)) {
        IntPtr args;
        // Calls the native parameterless constructor on the new object with a null argument array.
        // Any native exception pointer comes back through args.
        IL2CPP.il2cpp_runtime_invoke(AudioLayer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out args);
        // A non-zero exception pointer becomes a managed exception here, so a failing native
        // constructor surfaces to the caller.
        Il2CppException.RaiseExceptionIfNecessary(args);
    }
}
#nullable restore
