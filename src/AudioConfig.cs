/*
 * Lets managed code read and write the settings of a native AudioConfig object in place, and call
 * that object's native OnValidate and constructor. The static constructor runs first. It resolves
 * the native class, initialises it, and caches one field handle per setting and one handle per
 * method. Each property then asks the runtime for its field's offset and reads or writes the
 * native object's memory at that offset, so no setting is held on the managed side.
 * Reference-typed settings pass through the object pool on get and the GC write barrier on set,
 * while value-typed settings are plain pointer reads and writes.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Object = UnityEngine.Object;

#nullable enable
/// <summary>
/// Declares no instance fields, so every value a caller sees comes from the native object whose
/// pointer is handed to the base constructor.
/// </summary>
public class AudioConfig : AudioAsset
{
    /// <summary>
    /// Invokes the native OnValidate on this object with no arguments. A native exception is
    /// written into exception and then rethrown on the managed side, so callers see an ordinary
    /// managed exception.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599191, XrefRangeEnd = 599201, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnValidate()
    {
        // Its result is discarded, so this line only makes a wrapper with no native pointer throw
        // before anything is passed to the runtime.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Must start at zero, because RaiseExceptionIfNecessary throws only when the native call
        // has filled it in.
        IntPtr exception = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(AudioConfig.NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Allocates a new native instance of the cached class and wraps it through the pointer
    /// constructor. Only then does it run the native parameterless constructor, since that invoke
    /// needs the pointer to exist already. Reading NativeClassPtr here guarantees the static
    /// constructor has run first.
    /// </summary>
    [CallerCount(0)]
    public unsafe AudioConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr))
    {
        // Same exception handshake as in OnValidate: a failure inside the native constructor
        // surfaces as a managed exception after allocation.
        IntPtr exception = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(AudioConfig.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a native object that already exists. It allocates nothing and runs no native
    /// constructor, so field values stay exactly as they are natively.
    /// </summary>
    public AudioConfig(IntPtr pointer) : base(pointer)
    {
        
    }

    /// <summary>
    /// Order matters here: the class pointer must be stored and the class initialised before any
    /// field or method lookup, because every lookup below takes NativeClassPtr as its first
    /// argument.
    /// </summary>
    static AudioConfig()
    {
        Il2CppClassPointerStore<AudioConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioConfig");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr);
        // Fields are looked up by their exact native names. A name that does not match leaves the
        // corresponding handle unusable for that property.
        AudioConfig.NativeFieldInfoPtr_AudioSourcePrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AudioSourcePrefab");
        AudioConfig.NativeFieldInfoPtr_AudioListenerPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AudioListenerPrefab");
        AudioConfig.NativeFieldInfoPtr_SourcePoolSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "SourcePoolSize");
        AudioConfig.NativeFieldInfoPtr_ControllerPoolSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "ControllerPoolSize");
        AudioConfig.NativeFieldInfoPtr_AutoFollowMainCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AutoFollowMainCamera");
        AudioConfig.NativeFieldInfoPtr_DefaultRTPCXProvider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "DefaultRTPCXProvider");
        AudioConfig.NativeFieldInfoPtr_DynamicReverbConfig = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "DynamicReverbConfig");
        AudioConfig.NativeFieldInfoPtr_GlobalSoundBank = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "GlobalSoundBank");
        AudioConfig.NativeFieldInfoPtr_AudioLoggerSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AudioLoggerSize");
        AudioConfig.NativeFieldInfoPtr_SpeakerMode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "SpeakerMode");
        AudioConfig.NativeFieldInfoPtr_OnApplicationFocusBehavior = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "OnApplicationFocusBehavior");
        AudioConfig.NativeFieldInfoPtr_FloorNormal = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "FloorNormal");
        AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AudioPlayerCullingDistance");
        AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, "AudioPlayerCullingSize");
        // Both methods are resolved by metadata token rather than by name. OnValidate and the
        // parameterless constructor rely on these two handles.
        AudioConfig.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, 100663393);
        AudioConfig.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioConfig>.NativeClassPtr, 100663394);
    }

    /// <summary>
    /// The field holds a raw native reference. A zero pointer is returned as null; any other value
    /// is mapped to a managed GameObject wrapper by the object pool.
    /// </summary>
    public unsafe GameObject AudioSourcePrefab
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioSourcePrefab));
            GameObject result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<GameObject>(value);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Storing goes through the GC write barrier so the collector records the new
            // reference. The value is converted with Il2CppObjectBaseToPtr rather than the NotNull
            // form used for this object, so a null value is passed to the barrier as well.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioSourcePrefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same null-or-pooled read and barrier-guarded write as AudioSourcePrefab, applied to the
    /// listener prefab field.
    /// </summary>
    public unsafe GameObject AudioListenerPrefab
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioListenerPrefab));
            GameObject result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<GameObject>(value);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioListenerPrefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reads and writes a raw int at the field's offset with no barrier, since no reference is
    /// involved. There is no range check, so zero or negative values are stored exactly as given.
    /// </summary>
    public unsafe int SourcePoolSize
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_SourcePoolSize));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_SourcePoolSize)) = value;
        }
    }

    /// <summary>
    /// Same unchecked int access as SourcePoolSize, applied to its own field offset.
    /// </summary>
    public unsafe int ControllerPoolSize
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_ControllerPoolSize));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_ControllerPoolSize)) = value;
        }
    }

    /// <summary>
    /// Reads and writes the bool directly in native memory; assigning it changes the native object
    /// immediately.
    /// </summary>
    public unsafe bool AutoFollowMainCamera
    {
        get
        {
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AutoFollowMainCamera));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AutoFollowMainCamera)) = value;
        }
    }

    /// <summary>
    /// A zero pointer is returned as null; any other value is wrapped as AudioRTPCXProvider through
    /// the pool. The setter follows the same write-barrier path as the prefab setters.
    /// </summary>
    public unsafe AudioRTPCXProvider DefaultRTPCXProvider
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_DefaultRTPCXProvider));
            AudioRTPCXProvider result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioRTPCXProvider>(value);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_DefaultRTPCXProvider)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same null-or-pooled pattern, returning the nested reverb configuration object that this
    /// config references.
    /// </summary>
    public unsafe DynamicReverbConfig DynamicReverbConfig
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_DynamicReverbConfig));
            DynamicReverbConfig result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<DynamicReverbConfig>(value);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_DynamicReverbConfig)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same null-or-pooled pattern for the sound bank reference, with a barrier-guarded write.
    /// </summary>
    public unsafe SoundBank GlobalSoundBank
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_GlobalSoundBank));
            SoundBank result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<SoundBank>(value);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_GlobalSoundBank)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Unchecked int access like the pool sizes: any value, including zero or negative, is written
    /// as given.
    /// </summary>
    public unsafe int AudioLoggerSize
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioLoggerSize));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioLoggerSize)) = value;
        }
    }

    /// <summary>
    /// The enum is read and written at the enum's own size at that offset, so the managed
    /// AudioSpeakerMode layout must match the native field.
    /// </summary>
    public unsafe AudioSpeakerMode SpeakerMode
    {
        get
        {
            return *(AudioSpeakerMode*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_SpeakerMode));
        }
        set
        {
            *(AudioSpeakerMode*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_SpeakerMode)) = value;
        }
    }

    /// <summary>
    /// Same direct enum access as SpeakerMode, here for the focus-behaviour setting.
    /// </summary>
    public unsafe OnApplicationFocusBehaviorType OnApplicationFocusBehavior
    {
        get
        {
            return *(OnApplicationFocusBehaviorType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_OnApplicationFocusBehavior));
        }
        set
        {
            *(OnApplicationFocusBehaviorType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_OnApplicationFocusBehavior)) = value;
        }
    }

    /// <summary>
    /// Returns a copy of the three floats. Changing a component of the returned Vector3 leaves the
    /// native field untouched, so callers must assign a whole vector to change it.
    /// </summary>
    public unsafe Vector3 FloorNormal
    {
        get
        {
            return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_FloorNormal));
        }
        set
        {
            *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_FloorNormal)) = value;
        }
    }

    /// <summary>
    /// Plain float read and write with no validation, so negative or NaN distances are stored as
    /// given.
    /// </summary>
    public unsafe float AudioPlayerCullingDistance
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingDistance));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingDistance)) = value;
        }
    }

    /// <summary>
    /// Unchecked int access to the culling size field, like the other int settings.
    /// </summary>
    public unsafe int AudioPlayerCullingSize
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingSize));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioConfig.NativeFieldInfoPtr_AudioPlayerCullingSize)) = value;
        }
    }

    /// <summary>
    /// Assigned once by the static constructor and never changed. Every property asks
    /// il2cpp_field_get_offset for the offset on each access instead of caching it.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_AudioSourcePrefab;

    private static readonly IntPtr NativeFieldInfoPtr_AudioListenerPrefab;

    private static readonly IntPtr NativeFieldInfoPtr_SourcePoolSize;

    private static readonly IntPtr NativeFieldInfoPtr_ControllerPoolSize;

    private static readonly IntPtr NativeFieldInfoPtr_AutoFollowMainCamera;

    private static readonly IntPtr NativeFieldInfoPtr_DefaultRTPCXProvider;

    private static readonly IntPtr NativeFieldInfoPtr_DynamicReverbConfig;

    private static readonly IntPtr NativeFieldInfoPtr_GlobalSoundBank;

    private static readonly IntPtr NativeFieldInfoPtr_AudioLoggerSize;

    private static readonly IntPtr NativeFieldInfoPtr_SpeakerMode;

    private static readonly IntPtr NativeFieldInfoPtr_OnApplicationFocusBehavior;

    private static readonly IntPtr NativeFieldInfoPtr_FloorNormal;

    private static readonly IntPtr NativeFieldInfoPtr_AudioPlayerCullingDistance;

    private static readonly IntPtr NativeFieldInfoPtr_AudioPlayerCullingSize;

    /// <summary>
    /// Set by the static constructor and passed to il2cpp_runtime_invoke by OnValidate and by the
    /// parameterless constructor respectively.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
