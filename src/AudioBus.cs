/*
 * Gives managed code access to a native AudioBus object: its settings group, mixer group, bus
 * volume, per-bank reference counts and a set of mixer groups shared by all buses. The static
 * constructor resolves the native class and the handles for its fields and methods once, and every
 * other member depends on those handles. Field properties add a field's byte offset to this
 * object's native address and read or write there. The accessor, lifecycle and constructor methods
 * pass a method handle to il2cpp_runtime_invoke, then rethrow any native exception as a managed
 * one.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;

public class AudioBus : AudioAsset
{
    /// <summary>
    /// Field handles are set once in the static constructor; il2cpp_field_get_offset turns each
    /// into a byte offset from the start of the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_AudioSettingsGroup;

    private static readonly nint NativeFieldInfoPtr_MixerGroup;

    private static readonly nint NativeFieldInfoPtr_BusVolume;

    private static readonly nint NativeFieldInfoPtr__SoundBankReferenceCount_k__BackingField;

    private static readonly nint NativeFieldInfoPtr_S_AllMixerGroups;

    /// <summary>
    /// Method handles are looked up by metadata token and passed to il2cpp_runtime_invoke. Each one
    /// is zero until the static constructor runs.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_SoundBankReferenceCount_Public_get_Dictionary_2_SoundBank_Int32_0;

    private static readonly nint NativeMethodInfoPtr_set_SoundBankReferenceCount_Private_set_Void_Dictionary_2_SoundBank_Int32_0;

    private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnDisable_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe AudioSettingsGroupType AudioSettingsGroup
    {
        get
        {
            // The value is stored inline, so it is read straight through a typed pointer. If the
            // object sits at address A and the offset is 0x18, the value is at A+0x18.
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioSettingsGroup);
            return *(AudioSettingsGroupType*)num;
        }
        set
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioSettingsGroup);
            *(AudioSettingsGroupType*)num = value;
        }
    }

    public unsafe AudioMixerGroup MixerGroup
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MixerGroup);
            nint value = *(nint*)num;
            // A zero pointer comes back as null; any other address is handed to Il2CppObjectPool,
            // which returns a managed wrapper for it.
            return (value != 0) ? Il2CppObjectPool.Get<AudioMixerGroup>(value) : null;
        }
        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A stored object reference goes through the runtime's write barrier so the native
            // garbage collector sees it. Il2CppObjectBaseToPtr accepts null, so assigning null
            // stores zero and clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MixerGroup), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe AudioVolume BusVolume
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BusVolume);
            nint value = *(nint*)num;
            return (value != 0) ? Il2CppObjectPool.Get<AudioVolume>(value) : null;
        }
        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BusVolume), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Il2CppSystem.Collections.Generic.Dictionary<SoundBank, int> SoundBankReferenceCount
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart=15190, RefRangeEnd=15199, XrefRangeStart=15190, XrefRangeEnd=15199, MetadataInitTokenRva=0, MetadataInitFlagRva=0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint num;
            // Calls the native getter rather than reading the backing field, so any logic in that
            // getter runs. num receives a native exception pointer, or zero on success.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SoundBankReferenceCount_Public_get_Dictionary_2_SoundBank_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
            // If num is nonzero, a managed exception is thrown before the result is used.
            Il2CppException.RaiseExceptionIfNecessary(num);
            return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<SoundBank, int>>(intPtr) : null;
        }
        [CallerCount(71)]
        [CachedScanResults(RefRangeStart=26982, RefRangeEnd=27053, XrefRangeStart=26982, XrefRangeEnd=27053, MetadataInitTokenRva=0, MetadataInitFlagRva=0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The native setter takes one argument, so a one-slot stack array holds the dictionary
            // pointer. A null value passes zero.
            nint* arguments = stackalloc nint[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            nint num;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SoundBankReferenceCount_Private_set_Void_Dictionary_2_SoundBank_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out num);
            Il2CppException.RaiseExceptionIfNecessary(num);
        }
    }

    /// <summary>
    /// Reads and writes the same storage as SoundBankReferenceCount directly, skipping the native
    /// get and set methods.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<SoundBank, int> _SoundBankReferenceCount_k__BackingField
    {
        get
        {
            nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SoundBankReferenceCount_k__BackingField);
            nint value = *(nint*)num;
            return (value != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<SoundBank, int>>(value) : null;
        }
        set
        {
            nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SoundBankReferenceCount_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public static unsafe Il2CppSystem.Collections.Generic.HashSet<UnityEngine.Audio.AudioMixerGroup> S_AllMixerGroups
    {
        get
        {
            nint value;
            // A static field has no instance address, so the runtime copies its pointer into the
            // local value.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_S_AllMixerGroups, &value);
            return (value != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<UnityEngine.Audio.AudioMixerGroup>>(value) : null;
        }
        set
        {
            // The set is shared by every AudioBus. Assigning null stores zero, and later reads
            // then return null.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_S_AllMixerGroups, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart=0, RefRangeEnd=0, XrefRangeStart=598969, XrefRangeEnd=598974, MetadataInitTokenRva=0, MetadataInitFlagRva=0)]
    public unsafe void OnEnable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint num;
        // Runs the native OnEnable on this object. A native failure surfaces here as a managed
        // exception.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    [CallerCount(0)]
    public unsafe void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint num;
        // Runs the native OnDisable. Errors are rethrown the same way as in OnEnable.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart=0, RefRangeEnd=0, XrefRangeStart=598974, XrefRangeEnd=598988, MetadataInitTokenRva=0, MetadataInitFlagRva=0)]
    public unsafe AudioBus()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioBus>.NativeClassPtr))
    {
        nint num;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. Used when the object
    /// already exists on the native side.
    /// </summary>
    public AudioBus(nint pointer)
        : base(pointer)
    {
    }

    static AudioBus()
    {
        // Looks the class up by assembly name, an empty namespace and the class name. Every field
        // and method lookup below depends on this pointer.
        Il2CppClassPointerStore<AudioBus>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioBus");
        // Runs the native class's static initialisation, so that static fields such as
        // S_AllMixerGroups are set up before they are read.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioBus>.NativeClassPtr);
        NativeFieldInfoPtr_AudioSettingsGroup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, "AudioSettingsGroup");
        NativeFieldInfoPtr_MixerGroup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, "MixerGroup");
        NativeFieldInfoPtr_BusVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, "BusVolume");
        // The auto-property's storage is looked up by its backing-field name, including the angle
        // brackets.
        NativeFieldInfoPtr__SoundBankReferenceCount_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, "<SoundBankReferenceCount>k__BackingField");
        NativeFieldInfoPtr_S_AllMixerGroups = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, "S_AllMixerGroups");
        // Methods are found by metadata token rather than by name, so each token must match the
        // loaded assembly.
        NativeMethodInfoPtr_get_SoundBankReferenceCount_Public_get_Dictionary_2_SoundBank_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, 100663362);
        NativeMethodInfoPtr_set_SoundBankReferenceCount_Private_set_Void_Dictionary_2_SoundBank_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, 100663363);
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, 100663364);
        NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, 100663365);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBus>.NativeClassPtr, 100663366);
    }
}
