/*
 * Exposes one sound-cue object that lives in the game's native runtime to managed code, as a thin
 * wrapper whose only state is the native pointer it was built with. The static constructor
 * resolves the native class, then one handle per native field and one per native method, and every
 * later call depends on those handles. Public properties and methods pass a method handle to four
 * private helpers. These invoke the native method on this instance, rethrow any native exception,
 * and turn the result into a pooled wrapper or an unboxed value. The underscore properties bypass
 * native methods and read or write the instance's memory at each field's offset.
 */
using UnityEngine;

using System;

using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#nullable enable

/// <summary>
/// An asset that defines a sound or multiple sounds that can be played using custom per-instance settings and behaviours.
/// </summary>
public unsafe class SoundCue : AudioAsset
{
    /// <summary>
    /// The clip to play.
    /// </summary>
    public AudioClip Clip
    {
        // Runs the native getter through InvokeObject. The null-forgiving mark only quiets the
        // compiler, so a zero pointer from native code still arrives here as null.
        get => InvokeObject<AudioClip>(NativeMethodInfoPtr_get_Clip_Public_get_AudioClip_0)!;
        // Hands value to the native setter as its single argument. A null value becomes a zero
        // pointer and is forwarded unchanged, because nothing on the managed side checks it.
        set => InvokeMethod(NativeMethodInfoPtr_set_Clip_Public_set_Void_AudioClip_0, value);
    }

    /// <summary>
    /// The priority of the sound.
    /// </summary>
    public int Priority => InvokeValue<int>(NativeMethodInfoPtr_get_Priority_Public_get_Int32_0);

    /// <summary>
    /// The bus of the sound.
    /// </summary>
    public AudioBus? Bus
    {
        // Bus has both a native getter and a native setter. The nullable type matches
        // InvokeObject, which maps a zero pointer to null.
        get => InvokeObject<AudioBus>(NativeMethodInfoPtr_get_Bus_Public_get_AudioBus_0);
        // Assignment goes through the native setter, so any work that setter does also runs;
        // writing _bus directly skips it.
        set => InvokeMethod(NativeMethodInfoPtr_set_Bus_Public_set_Void_AudioBus_0, value);
    }

    /// <summary>
    /// The volume multiplier of the sound.
    /// </summary>
    public AudioVolume? Volume
    {
        // Every read makes a fresh native call. Two reads can therefore return different objects
        // if native code replaces the volume between them.
        get => InvokeObject<AudioVolume>(NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0);
        // Uses the same one-argument path as Clip and Bus, with null passed on as a zero pointer.
        set => InvokeMethod(NativeMethodInfoPtr_set_Volume_Public_set_Void_AudioVolume_0, value);
    }

    /// <summary>
    /// The pitch multiplier of the sound.
    /// </summary>
    public float Pitch => InvokeValue<float>(NativeMethodInfoPtr_get_Pitch_Public_get_Single_0);

    /// <summary>
    /// The pan of the sound.
    /// </summary>
    public float Pan => InvokeValue<float>(NativeMethodInfoPtr_get_Pan_Public_get_Single_0);

    /// <summary>
    /// The spatial blend of the sound.
    /// </summary>
    public float SpatialBlend => InvokeValue<float>(NativeMethodInfoPtr_get_SpatialBlend_Public_get_Single_0);

    /// <summary>
    /// The spread of the sound.
    /// </summary>
    public float Spread => InvokeValue<float>(NativeMethodInfoPtr_get_Spread_Public_get_Single_0);

    /// <summary>
    /// The doppler effect of the sound.
    /// </summary>
    public float Doppler => InvokeValue<float>(NativeMethodInfoPtr_get_Doppler_Public_get_Single_0);

    /// <summary>
    /// Whether the sound should loop.
    /// </summary>
    public bool Loop => InvokeValue<bool>(NativeMethodInfoPtr_get_Loop_Public_get_Boolean_0);

    /// <summary>
    /// Whether the sound should start at a random time.
    /// </summary>
    public bool RandomTime => InvokeValue<bool>(NativeMethodInfoPtr_get_RandomTime_Public_get_Boolean_0);

    /// <summary>
    /// The amount of time in seconds to fade in.
    /// </summary>
    public float FadeIn => InvokeValue<float>(NativeMethodInfoPtr_get_FadeIn_Public_get_Single_0);

    /// <summary>
    /// The amount of time in seconds to fade out.
    /// </summary>
    public float FadeOut => InvokeValue<float>(NativeMethodInfoPtr_get_FadeOut_Public_get_Single_0);

    /// <summary>
    /// The RTPC X provider for this sound.
    /// </summary>
    public AudioRTPCXProvider? RTPCXProvider
    {
        // A zero pointer from the native getter comes back as null, so callers have to test the
        // result before using it.
        get => InvokeObject<AudioRTPCXProvider>(NativeMethodInfoPtr_get_RTPCXProvider_Public_get_AudioRTPCXProvider_0);
        // Passes the provider as the only argument; assigning null is forwarded to native code as
        // is.
        set => InvokeMethod(NativeMethodInfoPtr_set_RTPCXProvider_Public_set_Void_AudioRTPCXProvider_0, value);
    }

    /// <summary>
    /// The occlusion config for this sound.
    /// </summary>
    public AudioOcclusionConfig? OcclusionConfig
    {
        // Read through the native getter on each access; nothing is cached in managed code.
        get => InvokeObject<AudioOcclusionConfig>(NativeMethodInfoPtr_get_OcclusionConfig_Public_get_AudioOcclusionConfig_0);
        // Goes through the native setter, in contrast to _occlusionConfig, which stores the
        // reference without running any native method.
        set => InvokeMethod(NativeMethodInfoPtr_set_OcclusionConfig_Public_set_Void_AudioOcclusionConfig_0, value);
    }

    /// <summary>
    /// The voice limit of the sound cue.
    /// </summary>
    public virtual int VoiceLimit => InvokeValue<int>(NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0);

    /// <summary>
    /// The behaviour to perform when the voice limit is reached.
    /// </summary>
    public virtual VoiceLimitBehaviorType VoiceLimitBehavior => InvokeValue<VoiceLimitBehaviorType>(NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0);

    /// <summary>
    /// The cooldown of the sound cue.
    /// </summary>
    /// <remarks>
    /// Time to wait before being able to play this sound cue again.
    /// </remarks>
    public virtual float Cooldown => InvokeValue<float>(NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0);

    /// <summary>
    /// The amount of time in seconds after playback that this SoundCue will be played.
    /// </summary>
    public float Delay => InvokeValue<float>(NativeMethodInfoPtr_get_Delay_Public_get_Single_0);

    /// <summary>
    /// The amount of time in seconds to offset the start of the sound by.
    /// </summary>
    public float Offset => InvokeValue<float>(NativeMethodInfoPtr_get_Offset_Public_get_Single_0);

    /// <summary>
    /// Whether this SoundCue will attempt to skip hibernation.
    /// </summary>
    public bool DontAutoHibernate => InvokeValue<bool>(NativeMethodInfoPtr_get_DontAutoHibernate_Public_get_Boolean_0);

    /// <summary>
    /// An array of VoltageControlledAmplifier effects attached to a sound.
    /// </summary>
    public Il2CppReferenceArray<VoltageControlledAmplifier> VCAs => InvokeObject<Il2CppReferenceArray<VoltageControlledAmplifier>>(NativeMethodInfoPtr_get_VCAs_Public_get_Il2CppReferenceArray_1_VoltageControlledAmplifier_0)!;

    /// <summary>
    /// The RTPC term for distance 
    /// </summary>
    public AudioRTPCTerm Attenuation => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_Attenuation_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated attenuation.
    /// </summary>
    public float AttenuationLerp => InvokeValue<float>(NativeMethodInfoPtr_get_AttenuationLerp_Public_get_Single_0);

    /// <summary>
    /// The extra volume to add to this sound based on RTPC terms.
    /// </summary>
    public AudioRTPCTerm VolumeRTPC => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_VolumeRTPC_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated RTPC volume.
    /// </summary>
    public float VolumeRTPCLerp => InvokeValue<float>(NativeMethodInfoPtr_get_VolumeRTPCLerp_Public_get_Single_0);

    /// <summary>
    /// The extra pitch to add to this sound based on RTPC terms.
    /// </summary>
    public AudioRTPCTerm PitchRTPC => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_PitchRTPC_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated RTPC pitch.
    /// </summary>
    public float PitchRTPCLerp => InvokeValue<float>(NativeMethodInfoPtr_get_PitchRTPCLerp_Public_get_Single_0);

    /// <summary>
    /// The extra pan to add to this sound based on RTPC terms.
    /// </summary>
    public AudioRTPCTerm PanRTPC => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_PanRTPC_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated RTPC pan.
    /// </summary>
    public float PanRTPCLerp => InvokeValue<float>(NativeMethodInfoPtr_get_PanRTPCLerp_Public_get_Single_0);

    /// <summary>
    /// The extra spatial blend to add to this sound based on RTPC terms.
    /// </summary>
    public AudioRTPCTerm SpatialBlendRTPC => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_SpatialBlendRTPC_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated RTPC spatial blend.
    /// </summary>
    public float SpatialBlendRTPCLerp => InvokeValue<float>(NativeMethodInfoPtr_get_SpatialBlendRTPCLerp_Public_get_Single_0);

    /// <summary>
    /// The extra spread to add to this sound based on RTPC terms.
    /// </summary>
    public AudioRTPCTerm SpreadRTPC => InvokeObject<AudioRTPCTerm>(NativeMethodInfoPtr_get_SpreadRTPC_Public_get_AudioRTPCTerm_0)!;

    /// <summary>
    /// The interpolation speed of our previously calculated spread.
    /// </summary>
    public float SpreadRTPCLerp => InvokeValue<float>(NativeMethodInfoPtr_get_SpreadRTPCLerp_Public_get_Single_0);

    /// <summary>
    /// Whether Attenuation, VolumeRTPC, PitchRTPC, PanRTPC, SpatialBlendRTPC, or SpreadRTPC contain a term.
    /// </summary>
    public bool HasRTPC => InvokeValue<bool>(NativeMethodInfoPtr_get_HasRTPC_Public_get_Boolean_0);

    // Il2Cpp-Generated Field Ptr Fields

    private static readonly IntPtr NativeFieldInfoPtr__clip;
    private static readonly IntPtr NativeFieldInfoPtr__priority;
    private static readonly IntPtr NativeFieldInfoPtr__bus;
    private static readonly IntPtr NativeFieldInfoPtr__volume;
    private static readonly IntPtr NativeFieldInfoPtr__pitch;
    private static readonly IntPtr NativeFieldInfoPtr__pan;
    private static readonly IntPtr NativeFieldInfoPtr__spatialBlend;
    private static readonly IntPtr NativeFieldInfoPtr__spread;
    private static readonly IntPtr NativeFieldInfoPtr__doppler;
    private static readonly IntPtr NativeFieldInfoPtr__loop;
    private static readonly IntPtr NativeFieldInfoPtr__randomTime;
    private static readonly IntPtr NativeFieldInfoPtr__fadeIn;
    private static readonly IntPtr NativeFieldInfoPtr__fadeOut;
    private static readonly IntPtr NativeFieldInfoPtr__rtpcxProvider;
    private static readonly IntPtr NativeFieldInfoPtr__occlusionConfig;
    private static readonly IntPtr NativeFieldInfoPtr__voiceLimit;
    private static readonly IntPtr NativeFieldInfoPtr__voiceLimitBehavior;
    private static readonly IntPtr NativeFieldInfoPtr__cooldown;
    /// <summary>
    /// The native class keeps both _cooldown and this separate field. The Cooldown property reads
    /// neither directly but calls the native getter, so which field it reports is decided on the
    /// native side.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Cooldown_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__delay;
    /// <summary>
    /// Same pairing as for cooldown: _delay and this field are distinct native fields, and Delay
    /// returns whatever its native getter picks.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Delay_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__offset;
    /// <summary>
    /// Offset follows the same two-field pattern as Cooldown and Delay.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Offset_k__BackingField;
    /// <summary>
    /// The native field is named _dontHibernate while the property is DontAutoHibernate; only the
    /// native getter links the two.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__dontHibernate;
    private static readonly IntPtr NativeFieldInfoPtr__vcas;
    private static readonly IntPtr NativeFieldInfoPtr__attenuation;
    private static readonly IntPtr NativeFieldInfoPtr__attenuationLerp;
    private static readonly IntPtr NativeFieldInfoPtr__volumeRTPC;
    private static readonly IntPtr NativeFieldInfoPtr__volumeRTPCLerp;
    private static readonly IntPtr NativeFieldInfoPtr__pitchRTPC;
    private static readonly IntPtr NativeFieldInfoPtr__pitchRTPCLerp;
    private static readonly IntPtr NativeFieldInfoPtr__panRTPC;
    private static readonly IntPtr NativeFieldInfoPtr__panRTPCLerp;
    private static readonly IntPtr NativeFieldInfoPtr__spatialBlendRTPC;
    private static readonly IntPtr NativeFieldInfoPtr__spatialBlendRTPCLerp;
    private static readonly IntPtr NativeFieldInfoPtr__spreadRTPC;
    private static readonly IntPtr NativeFieldInfoPtr__spreadRTPCLerp;

    // Il2Cpp-Generated Method Ptr Fields

    private static readonly IntPtr NativeMethodInfoPtr_get_Clip_Public_get_AudioClip_0;
    /// <summary>
    /// Setter handles exist only for Clip, Bus, Volume, RTPCXProvider and OcclusionConfig. Every
    /// other value has just a native getter and can be changed from managed code only through its
    /// underscore field property.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_set_Clip_Public_set_Void_AudioClip_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Priority_Public_get_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Bus_Public_get_AudioBus_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Bus_Public_set_Void_AudioBus_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Volume_Public_set_Void_AudioVolume_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Pitch_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Pan_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SpatialBlend_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Spread_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Doppler_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Loop_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RandomTime_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_FadeIn_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_FadeOut_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RTPCXProvider_Public_get_AudioRTPCXProvider_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RTPCXProvider_Public_set_Void_AudioRTPCXProvider_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_OcclusionConfig_Public_get_AudioOcclusionConfig_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_OcclusionConfig_Public_set_Void_AudioOcclusionConfig_0;
    /// <summary>
    /// These handles serve the virtual VoiceLimit, VoiceLimitBehavior and Cooldown properties. A
    /// managed override of those properties would not be reached through the handles.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Delay_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Offset_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DontAutoHibernate_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_VCAs_Public_get_Il2CppReferenceArray_1_VoltageControlledAmplifier_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Attenuation_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_AttenuationLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_VolumeRTPC_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_VolumeRTPCLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_PitchRTPC_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_PitchRTPCLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_PanRTPC_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_PanRTPCLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SpatialBlendRTPC_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SpatialBlendRTPCLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SpreadRTPC_Public_get_AudioRTPCTerm_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SpreadRTPCLerp_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_HasRTPC_Public_get_Boolean_0;
    /// <summary>
    /// OnEnable and OnValidate are private on the native class; these handles let the public
    /// wrappers further down call them anyway.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;
    /// <summary>
    /// Both results come back as objects through InvokeObject, so a zero pointer from either native
    /// method still turns into null.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0;
    /// <summary>
    /// Handle for the native parameterless constructor, used only by the managed parameterless
    /// constructor after the native object has been allocated.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once, before the first use of SoundCue, and fills every handle the instance members
    /// rely on. If it throws, every later access to the type fails with a
    /// TypeInitializationException.
    /// </summary>
    static SoundCue()
    {
        // The class pointer is stored first, because the class-init call below and the
        // parameterless constructor both read it from Il2CppClassPointerStore.
        Il2CppClassPointerStore<SoundCue>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "SoundCue");
        IntPtr classPointer = Il2CppClassPointerStore<SoundCue>.NativeClassPtr;
        // Runs the native class initialisation before any field or method is resolved, so native
        // methods invoked later never see an uninitialised class.
        IL2CPP.il2cpp_runtime_class_init(classPointer);

        // Fields are resolved by their exact native names, including the angle-bracket names of
        // the three backing fields, so each string must match the native class character for
        // character.
        NativeFieldInfoPtr__clip = IL2CPP.GetIl2CppField(classPointer, "_clip");
        NativeFieldInfoPtr__priority = IL2CPP.GetIl2CppField(classPointer, "_priority");
        NativeFieldInfoPtr__bus = IL2CPP.GetIl2CppField(classPointer, "_bus");
        NativeFieldInfoPtr__volume = IL2CPP.GetIl2CppField(classPointer, "_volume");
        NativeFieldInfoPtr__pitch = IL2CPP.GetIl2CppField(classPointer, "_pitch");
        NativeFieldInfoPtr__pan = IL2CPP.GetIl2CppField(classPointer, "_pan");
        NativeFieldInfoPtr__spatialBlend = IL2CPP.GetIl2CppField(classPointer, "_spatialBlend");
        NativeFieldInfoPtr__spread = IL2CPP.GetIl2CppField(classPointer, "_spread");
        NativeFieldInfoPtr__doppler = IL2CPP.GetIl2CppField(classPointer, "_doppler");
        NativeFieldInfoPtr__loop = IL2CPP.GetIl2CppField(classPointer, "_loop");
        NativeFieldInfoPtr__randomTime = IL2CPP.GetIl2CppField(classPointer, "_randomTime");
        NativeFieldInfoPtr__fadeIn = IL2CPP.GetIl2CppField(classPointer, "_fadeIn");
        NativeFieldInfoPtr__fadeOut = IL2CPP.GetIl2CppField(classPointer, "_fadeOut");
        NativeFieldInfoPtr__rtpcxProvider = IL2CPP.GetIl2CppField(classPointer, "_rtpcxProvider");
        NativeFieldInfoPtr__occlusionConfig = IL2CPP.GetIl2CppField(classPointer, "_occlusionConfig");
        NativeFieldInfoPtr__voiceLimit = IL2CPP.GetIl2CppField(classPointer, "_voiceLimit");
        NativeFieldInfoPtr__voiceLimitBehavior = IL2CPP.GetIl2CppField(classPointer, "_voiceLimitBehavior");
        NativeFieldInfoPtr__cooldown = IL2CPP.GetIl2CppField(classPointer, "_cooldown");
        NativeFieldInfoPtr__Cooldown_k__BackingField = IL2CPP.GetIl2CppField(classPointer, "<Cooldown>k__BackingField");
        NativeFieldInfoPtr__delay = IL2CPP.GetIl2CppField(classPointer, "_delay");
        NativeFieldInfoPtr__Delay_k__BackingField = IL2CPP.GetIl2CppField(classPointer, "<Delay>k__BackingField");
        NativeFieldInfoPtr__offset = IL2CPP.GetIl2CppField(classPointer, "_offset");
        NativeFieldInfoPtr__Offset_k__BackingField = IL2CPP.GetIl2CppField(classPointer, "<Offset>k__BackingField");
        NativeFieldInfoPtr__dontHibernate = IL2CPP.GetIl2CppField(classPointer, "_dontHibernate");
        NativeFieldInfoPtr__vcas = IL2CPP.GetIl2CppField(classPointer, "_vcas");
        NativeFieldInfoPtr__attenuation = IL2CPP.GetIl2CppField(classPointer, "_attenuation");
        NativeFieldInfoPtr__attenuationLerp = IL2CPP.GetIl2CppField(classPointer, "_attenuationLerp");
        NativeFieldInfoPtr__volumeRTPC = IL2CPP.GetIl2CppField(classPointer, "_volumeRTPC");
        NativeFieldInfoPtr__volumeRTPCLerp = IL2CPP.GetIl2CppField(classPointer, "_volumeRTPCLerp");
        NativeFieldInfoPtr__pitchRTPC = IL2CPP.GetIl2CppField(classPointer, "_pitchRTPC");
        NativeFieldInfoPtr__pitchRTPCLerp = IL2CPP.GetIl2CppField(classPointer, "_pitchRTPCLerp");
        NativeFieldInfoPtr__panRTPC = IL2CPP.GetIl2CppField(classPointer, "_panRTPC");
        NativeFieldInfoPtr__panRTPCLerp = IL2CPP.GetIl2CppField(classPointer, "_panRTPCLerp");
        NativeFieldInfoPtr__spatialBlendRTPC = IL2CPP.GetIl2CppField(classPointer, "_spatialBlendRTPC");
        NativeFieldInfoPtr__spatialBlendRTPCLerp = IL2CPP.GetIl2CppField(classPointer, "_spatialBlendRTPCLerp");
        NativeFieldInfoPtr__spreadRTPC = IL2CPP.GetIl2CppField(classPointer, "_spreadRTPC");
        NativeFieldInfoPtr__spreadRTPCLerp = IL2CPP.GetIl2CppField(classPointer, "_spreadRTPCLerp");

        // Methods are resolved by fixed tokens rather than by name. Each token must stay with the
        // handle it fills; swapping two would make a property call a different native method.
        NativeMethodInfoPtr_get_Clip_Public_get_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664690);
        NativeMethodInfoPtr_set_Clip_Public_set_Void_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664691);
        NativeMethodInfoPtr_get_Priority_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664692);
        NativeMethodInfoPtr_get_Bus_Public_get_AudioBus_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664694);
        NativeMethodInfoPtr_set_Bus_Public_set_Void_AudioBus_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664695);
        NativeMethodInfoPtr_get_Volume_Public_get_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664696);
        NativeMethodInfoPtr_set_Volume_Public_set_Void_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664697);
        NativeMethodInfoPtr_get_Pitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664698);
        NativeMethodInfoPtr_get_Pan_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664700);
        NativeMethodInfoPtr_get_SpatialBlend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664702);
        NativeMethodInfoPtr_get_Spread_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664704);
        NativeMethodInfoPtr_get_Doppler_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664706);
        NativeMethodInfoPtr_get_Loop_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664708);
        NativeMethodInfoPtr_get_RandomTime_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664710);
        NativeMethodInfoPtr_get_FadeIn_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664712);
        NativeMethodInfoPtr_get_FadeOut_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664714);
        NativeMethodInfoPtr_get_RTPCXProvider_Public_get_AudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664716);
        NativeMethodInfoPtr_set_RTPCXProvider_Public_set_Void_AudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664717);
        NativeMethodInfoPtr_get_OcclusionConfig_Public_get_AudioOcclusionConfig_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664718);
        NativeMethodInfoPtr_set_OcclusionConfig_Public_set_Void_AudioOcclusionConfig_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664719);
        NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664720);
        NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664722);
        NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664724);
        NativeMethodInfoPtr_get_Delay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664726);
        NativeMethodInfoPtr_get_Offset_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664728);
        NativeMethodInfoPtr_get_DontAutoHibernate_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664730);
        NativeMethodInfoPtr_get_VCAs_Public_get_Il2CppReferenceArray_1_VoltageControlledAmplifier_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664731);
        NativeMethodInfoPtr_get_Attenuation_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664732);
        NativeMethodInfoPtr_get_AttenuationLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664733);
        NativeMethodInfoPtr_get_VolumeRTPC_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664734);
        NativeMethodInfoPtr_get_VolumeRTPCLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664735);
        NativeMethodInfoPtr_get_PitchRTPC_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664736);
        NativeMethodInfoPtr_get_PitchRTPCLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664737);
        NativeMethodInfoPtr_get_PanRTPC_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664738);
        NativeMethodInfoPtr_get_PanRTPCLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664739);
        NativeMethodInfoPtr_get_SpatialBlendRTPC_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664740);
        NativeMethodInfoPtr_get_SpatialBlendRTPCLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664741);
        NativeMethodInfoPtr_get_SpreadRTPC_Public_get_AudioRTPCTerm_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664742);
        NativeMethodInfoPtr_get_SpreadRTPCLerp_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664743);
        NativeMethodInfoPtr_get_HasRTPC_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664744);
        // The lifecycle methods are resolved like any other, which is what lets the public
        // wrappers reach methods that are private on the native side.
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664745);
        NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664746);
        NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664747);
        NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664748);
        // The order of these assignments does not matter, as long as all of them finish before the
        // first instance call, which the static constructor guarantees.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100664749);
    }

    /// <summary>
    /// Core call path: invokes a native method with no arguments on this instance and returns the
    /// raw result pointer. That pointer is the object itself for reference results and a boxed copy
    /// for value results; the void wrappers ignore it.
    /// </summary>
    private IntPtr InvokeMethod(IntPtr methodInfo)
    {
        IntPtr exception;
        // The this pointer has to be a live native object. A null argument array is passed because
        // the targeted methods take no parameters.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(methodInfo, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
        // A native exception is rethrown as a managed one before the result is returned, so
        // callers never receive the result of a failed call.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    /// <summary>
    /// Overload for the native setters: passes exactly one object argument and discards the result.
    /// </summary>
    private void InvokeMethod(IntPtr methodInfo, Il2CppObjectBase? argument)
    {
        // The argument array is on the stack. It only has to last until il2cpp_runtime_invoke
        // returns, which happens before this method ends.
        IntPtr* arguments = stackalloc IntPtr[1];
        // Uses Il2CppObjectBaseToPtr rather than the NotNull form, so a null argument is allowed
        // and goes to native code as a zero pointer.
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(argument);
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) arguments, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Turns a reference result into a managed wrapper: a zero pointer gives null, and any other
    /// pointer is handed to Il2CppObjectPool.Get, which supplies the wrapper for that native
    /// object.
    /// </summary>
    private T? InvokeObject<T>(IntPtr methodInfo) where T : Il2CppObjectBase
    {
        IntPtr result = InvokeMethod(methodInfo);
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(result);
    }

    /// <summary>
    /// For value results, il2cpp_runtime_invoke returns a boxed value, il2cpp_object_unbox gives
    /// the address of its data, and that data is read as T. T must match the native return type in
    /// size and layout. For Pitch, the boxed Single yields four bytes read as a float; reading it
    /// as a double would take eight bytes and run past the value.
    /// </summary>
    private T InvokeValue<T>(IntPtr methodInfo) where T : unmanaged
    {
        return *(T*) (void*) IL2CPP.il2cpp_object_unbox(InvokeMethod(methodInfo));
    }

    // Il2Cpp-Generated Methods
    public void OnEnable()
    {
        // Calls the private native OnEnable on this instance right away. Each call runs it again,
        // so calling it outside the engine's own lifecycle repeats whatever it does.
        InvokeMethod(NativeMethodInfoPtr_OnEnable_Private_Void_0);
    }

    public void OnValidate()
    {
        // Runs the native OnValidate on demand through the no-argument path and ignores its empty
        // result.
        InvokeMethod(NativeMethodInfoPtr_OnValidate_Private_Void_0);
    }

    /// <summary>
    /// The result passes through InvokeObject, so a zero pointer from native code still arrives as
    /// null despite the non-nullable return type. Because the method is virtual, a managed subclass
    /// override replaces this native call for callers holding a SoundCue reference.
    /// </summary>
    public virtual new SoundCue GetCue()
    {
        return InvokeObject<SoundCue>(NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0)!;
    }

    public virtual new HashSet<SoundCue> GetAllCues()
    {
        // HashSet here is the native runtime's collection from Il2CppSystem.Collections.Generic,
        // not the .NET one, so callers work with it through that wrapper's members.
        return InvokeObject<HashSet<SoundCue>>(NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0)!;
    }

    /// <summary>
    /// Creates a brand-new native object. il2cpp_object_new allocates it, and the pointer
    /// constructor binds this wrapper to it. Only then does the native constructor run, because
    /// InvokeMethod needs the bound pointer.
    /// </summary>
    public SoundCue() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundCue>.NativeClassPtr))
    {
        InvokeMethod(NativeMethodInfoPtr__ctor_Public_Void_0);
    }

    /// <summary>
    /// Wraps a native object that already exists. No native constructor runs, so the pointer has to
    /// refer to an instance that has already been constructed.
    /// </summary>
    public SoundCue(IntPtr pointer) : base(pointer)
    {
    }

    // Il2Cpp Instance Field Properties
    public AudioClip _clip
    {
        // Reads the reference stored at the field offset inside the native object. For an object
        // at address A and a field offset of 24, the pointer is read from A + 24; zero gives null,
        // and anything else gives a pooled wrapper.
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clip);
            IntPtr referenceTo_clip = *(IntPtr*) (void*) objectPointer;
            return referenceTo_clip == IntPtr.Zero ? (AudioClip) null : Il2CppObjectPool.Get<AudioClip>(referenceTo_clip);
        }
        // Object references are stored through il2cpp_gc_wbarrier_set_field rather than a plain
        // write, so the native garbage collector learns of the new reference. This write bypasses
        // the native Clip setter.
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clip), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Value fields hold no object references, so the getter and setter read and write the four
    /// bytes at the field offset directly, with no write barrier and no native method.
    /// </summary>
    public int _priority
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priority);
            return *(int*) (void*) objectPointer;
        }
        set => *(int*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priority)) = value;
    }

    /// <summary>
    /// Same pattern as _clip. A null value is stored as a zero pointer, because
    /// Il2CppObjectBaseToPtr accepts null.
    /// </summary>
    public AudioBus? _bus
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bus);
            IntPtr referenceTo_bus = *(IntPtr*) (void*) objectPointer;
            return referenceTo_bus == IntPtr.Zero ? (AudioBus) null : Il2CppObjectPool.Get<AudioBus>(referenceTo_bus);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bus), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Writing here stores the reference without the native Volume setter, so any work that setter
    /// performs does not happen.
    /// </summary>
    public AudioVolume? _volume
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volume);
            IntPtr referenceTo_volume = *(IntPtr*) (void*) objectPointer;
            return referenceTo_volume == IntPtr.Zero ? (AudioVolume) null : Il2CppObjectPool.Get<AudioVolume>(referenceTo_volume);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volume), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Pitch has no native setter, so this property is the only managed way to change it. The write
    /// goes straight to memory and runs no native code.
    /// </summary>
    public float _pitch
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitch);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitch)) = value;
    }

    /// <summary>
    /// Pan, like Pitch, is read-only through its property, so changes have to go through this raw
    /// field.
    /// </summary>
    public float _pan
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pan);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pan)) = value;
    }

    public float _spatialBlend
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlend);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlend)) = value;
    }

    public float _spread
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spread);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spread)) = value;
    }

    public float _doppler
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__doppler);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__doppler)) = value;
    }

    /// <summary>
    /// Booleans are read and written as a single byte at the field offset.
    /// </summary>
    public bool _loop
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loop);
            return *(bool*) (void*) objectPointer;
        }
        set => *(bool*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loop)) = value;
    }

    public bool _randomTime
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__randomTime);
            return *(bool*) (void*) objectPointer;
        }
        set => *(bool*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__randomTime)) = value;
    }

    /// <summary>
    /// Fade times are plain floats at their offset. Unlike FadeIn, this property can also write
    /// them.
    /// </summary>
    public float _fadeIn
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeIn);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeIn)) = value;
    }

    /// <summary>
    /// Nothing on the managed side limits the value, so a negative or zero fade time is stored as
    /// given.
    /// </summary>
    public float _fadeOut
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeOut);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__fadeOut)) = value;
    }

    /// <summary>
    /// RTPCXProvider also has a native setter; this property instead stores the reference directly,
    /// with a write barrier, and runs no native code.
    /// </summary>
    public AudioRTPCXProvider? _rtpcxProvider
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpcxProvider);
            IntPtr referenceTo_rtpcxProvider = *(IntPtr*) (void*) objectPointer;
            return referenceTo_rtpcxProvider == IntPtr.Zero ? (AudioRTPCXProvider) null : Il2CppObjectPool.Get<AudioRTPCXProvider>(referenceTo_rtpcxProvider);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpcxProvider), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Same direct-store pattern as _rtpcxProvider, which bypasses the native OcclusionConfig
    /// setter.
    /// </summary>
    public AudioOcclusionConfig? _occlusionConfig
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__occlusionConfig);
            IntPtr referenceTo_occlusionConfig = *(IntPtr*) (void*) objectPointer;
            return referenceTo_occlusionConfig == IntPtr.Zero ? (AudioOcclusionConfig) null : Il2CppObjectPool.Get<AudioOcclusionConfig>(referenceTo_occlusionConfig);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__occlusionConfig), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// VoiceLimit is virtual and read through the native getter; this property always touches the
    /// field itself, whatever an override reports.
    /// </summary>
    public int _voiceLimit
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voiceLimit);
            return *(int*) (void*) objectPointer;
        }
        set => *(int*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voiceLimit)) = value;
    }

    /// <summary>
    /// The enum is read and written at its own size. VoiceLimitBehaviorType must therefore share
    /// its underlying type with the native enum, or neighbouring bytes would be read or
    /// overwritten.
    /// </summary>
    public VoiceLimitBehaviorType _voiceLimitBehavior
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voiceLimitBehavior);
            return *(VoiceLimitBehaviorType*) (void*) objectPointer;
        }
        set => *(VoiceLimitBehaviorType*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__voiceLimitBehavior)) = value;
    }

    /// <summary>
    /// One of the two cooldown fields. Writing only this one leaves &lt;Cooldown&gt;k__BackingField
    /// unchanged, and Cooldown may report either field, depending on the native getter.
    /// </summary>
    public float _cooldown
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cooldown);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cooldown)) = value;
    }

    /// <summary>
    /// The field name contains angle brackets, which is why the static constructor looks it up by
    /// that exact string.
    /// </summary>
    public float _Cooldown_k__BackingField
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Cooldown_k__BackingField);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Cooldown_k__BackingField)) = value;
    }

    /// <summary>
    /// Writing only _delay leaves &lt;Delay&gt;k__BackingField as it was.
    /// </summary>
    public float _delay
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delay);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delay)) = value;
    }

    /// <summary>
    /// Delay's native getter decides which of the two delay fields it returns. When that is
    /// unclear, setting both keeps the reported value consistent.
    /// </summary>
    public float _Delay_k__BackingField
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Delay_k__BackingField);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Delay_k__BackingField)) = value;
    }

    /// <summary>
    /// First of the two offset fields, with the same relationship to &lt;Offset&gt;k__BackingField
    /// as _delay has to its partner.
    /// </summary>
    public float _offset
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__offset);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__offset)) = value;
    }

    /// <summary>
    /// Writing only one of the two offset fields can leave Offset reporting the other, depending on
    /// the native getter.
    /// </summary>
    public float _Offset_k__BackingField
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Offset_k__BackingField);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Offset_k__BackingField)) = value;
    }

    /// <summary>
    /// One byte, like the other flags; DontAutoHibernate reads this value only through its native
    /// getter.
    /// </summary>
    public bool _dontHibernate
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dontHibernate);
            return *(bool*) (void*) objectPointer;
        }
        set => *(bool*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dontHibernate)) = value;
    }

    /// <summary>
    /// Holds the array object itself, not its elements. Assigning replaces the whole native array
    /// reference, while setting elements on the returned wrapper changes the native array in place.
    /// </summary>
    public Il2CppReferenceArray<VoltageControlledAmplifier> _vcas
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__vcas);
            IntPtr referenceTo_vcas = *(IntPtr*) (void*) objectPointer;
            return referenceTo_vcas == IntPtr.Zero ? (Il2CppReferenceArray<VoltageControlledAmplifier>) null : Il2CppObjectPool.Get<Il2CppReferenceArray<VoltageControlledAmplifier>>(referenceTo_vcas);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__vcas), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Each RTPC term sits in its own reference field next to a float lerp field. The two are
    /// separate, and setting one leaves the other as it was.
    /// </summary>
    public AudioRTPCTerm _attenuation
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuation);
            IntPtr referenceTo_attenuation = *(IntPtr*) (void*) objectPointer;
            return referenceTo_attenuation == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_attenuation);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuation), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// A plain float at its offset, written without any native method, just like the other lerp
    /// speeds.
    /// </summary>
    public float _attenuationLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuationLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__attenuationLerp)) = value;
    }

    /// <summary>
    /// The wrapper returned is for the term object held by this cue, so changes made through it are
    /// seen by every reader of the cue, not only by this caller.
    /// </summary>
    public AudioRTPCTerm _volumeRTPC
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volumeRTPC);
            IntPtr referenceTo_volumeRTPC = *(IntPtr*) (void*) objectPointer;
            return referenceTo_volumeRTPC == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_volumeRTPC);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volumeRTPC), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    public float _volumeRTPCLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volumeRTPCLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volumeRTPCLerp)) = value;
    }

    /// <summary>
    /// Same layout as the other RTPC terms. Storing null writes a zero pointer, after which the
    /// getter returns null.
    /// </summary>
    public AudioRTPCTerm _pitchRTPC
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitchRTPC);
            IntPtr referenceTo_pitchRTPC = *(IntPtr*) (void*) objectPointer;
            return referenceTo_pitchRTPC == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_pitchRTPC);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitchRTPC), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    public float _pitchRTPCLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitchRTPCLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pitchRTPCLerp)) = value;
    }

    /// <summary>
    /// Pan's term follows the same reference-field pattern; PanRTPC reads it only through its
    /// native getter.
    /// </summary>
    public AudioRTPCTerm _panRTPC
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__panRTPC);
            IntPtr referenceTo_panRTPC = *(IntPtr*) (void*) objectPointer;
            return referenceTo_panRTPC == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_panRTPC);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__panRTPC), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Direct float access; assigning here runs no native code.
    /// </summary>
    public float _panRTPCLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__panRTPCLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__panRTPCLerp)) = value;
    }

    /// <summary>
    /// Storing a different term object changes which term the cue holds; the previous term object
    /// is left untouched.
    /// </summary>
    public AudioRTPCTerm _spatialBlendRTPC
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlendRTPC);
            IntPtr referenceTo_spatialBlendRTPC = *(IntPtr*) (void*) objectPointer;
            return referenceTo_spatialBlendRTPC == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_spatialBlendRTPC);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlendRTPC), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Lerp speeds are plain floats, and the wrapper sets no range, so any float, including a
    /// negative one, is stored as given.
    /// </summary>
    public float _spatialBlendRTPCLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlendRTPCLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spatialBlendRTPCLerp)) = value;
    }

    /// <summary>
    /// Last of the RTPC term fields. Reading it does not call SpreadRTPC's native getter and
    /// returns null for an empty field.
    /// </summary>
    public AudioRTPCTerm _spreadRTPC
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spreadRTPC);
            IntPtr referenceTo_spreadRTPC = *(IntPtr*) (void*) objectPointer;
            return referenceTo_spreadRTPC == IntPtr.Zero ? (AudioRTPCTerm) null : Il2CppObjectPool.Get<AudioRTPCTerm>(referenceTo_spreadRTPC);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spreadRTPC), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    /// <summary>
    /// Read and written directly at its offset, as for every float field here. Each access looks
    /// the offset up again from the field handle, so nothing about the layout is cached in managed
    /// code.
    /// </summary>
    public float _spreadRTPCLerp
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spreadRTPCLerp);
            return *(float*) (void*) objectPointer;
        }
        set => *(float*) (void*) ((IntPtr) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spreadRTPCLerp)) = value;
    }
}
