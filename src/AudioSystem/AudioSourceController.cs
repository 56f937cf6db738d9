/*
 * Exposes a native audio source's state (playback, fades, DSP scheduling, filters, RTPC and
 * hibernation flags) as managed properties over the IL2CPP runtime. Each property passes a stored
 * native method pointer to one of the private helpers at the bottom. Those helpers all go through
 * InvokeNative, which calls the method on this object's native instance. The helpers then turn the
 * raw result into a value, an object wrapper or a string. No value is cached, so every property
 * read makes a fresh native call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Assertions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;


public partial class AudioSourceController : MonoBehaviour
{
    #region Values
    /// <summary>
    /// Value-typed getters read the native return through GetNativeValue, so the generic type must
    /// match the native return type exactly (float for Single, bool for Boolean, double for
    /// Double).
    /// </summary>
    public float ScriptableSpread { get => GetNativeValue<float>(NativeMethodInfoPtr_get_ScriptableSpread_Public_get_Single_0); }
    public float Doppler { get => GetNativeValue<float>(NativeMethodInfoPtr_get_Doppler_Public_get_Single_0); }
    public float PlayHead { get => GetNativeValue<float>(NativeMethodInfoPtr_get_PlayHead_Public_get_Single_0); }
    public bool PlayHeadMoving { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_PlayHeadMoving_Public_get_Boolean_0); }

    public float FadeTimer { get => GetNativeValue<float>(NativeMethodInfoPtr_get_FadeTimer_Public_get_Single_0); }
    public float TargetFadeInTime { get => GetNativeValue<float>(NativeMethodInfoPtr_get_TargetFadeInTime_Public_get_Single_0); }
    public float TargetFadeOutTime { get => GetNativeValue<float>(NativeMethodInfoPtr_get_TargetFadeOutTime_Public_get_Single_0); }

    /// <summary>
    /// DSP times are doubles on the native side as well; reading them as float would misread the
    /// unboxed bytes.
    /// </summary>
    public double ScheduledStartDSPTime { get => GetNativeValue<double>(NativeMethodInfoPtr_get_ScheduledStartDSPTime_Public_get_Double_0); }
    public double ScheduledEndDSPTime { get => GetNativeValue<double>(NativeMethodInfoPtr_get_ScheduledEndDSPTime_Public_get_Double_0); }
    public double PlayedDSPTime { get => GetNativeValue<double>(NativeMethodInfoPtr_get_PlayedDSPTime_Public_get_Double_0); }

    /// <summary>
    /// Object getters return null when the native getter returns a null pointer, so callers must
    /// check before use.
    /// </summary>
    public AudioOcclusionBase Occlusion { get => GetNativeObject<AudioOcclusionBase>(NativeMethodInfoPtr_get_Occlusion_Public_get_AudioOcclusionBase_0); }

    public AudioFilterMixer FilterMixer { get => GetNativeObject<AudioFilterMixer>(NativeMethodInfoPtr_get_FilterMixer_Public_get_AudioFilterMixer_0); }
    public Il2CppSystem.Collections.Generic.List<IAudioFilter> Filters { get => GetNativeObject<Il2CppSystem.Collections.Generic.List<IAudioFilter>>(NativeMethodInfoPtr_get_Filters_Public_get_List_1_IAudioFilter_0); }
    public Il2CppSystem.Collections.Generic.List<UnityFilterBase> UnityFilterWrappers { get => GetNativeObject<Il2CppSystem.Collections.Generic.List<UnityFilterBase>>(NativeMethodInfoPtr_get_UnityFilterWrappers_Public_get_List_1_UnityFilterBase_0); }
    public bool FilterSynthesizerMode { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_FilterSynthesizerMode_Public_get_Boolean_0); }
    public bool BypassFilters { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_BypassFilters_Public_get_Boolean_0); }

    public float SyncPitchMultiplier { get => GetNativeValue<float>(NativeMethodInfoPtr_get_SyncPitchMultiplier_Public_get_Single_0); }

    public IAudioRTPCXProvider XProvider
    {
        get => GetNativeObject<IAudioRTPCXProvider>(NativeMethodInfoPtr_get_XProvider_Public_get_IAudioRTPCXProvider_0);
        // The value is cast to Il2CppObjectBase so its native pointer can be passed as the
        // setter's single argument.
        set => SetNativeObject(NativeMethodInfoPtr_set_XProvider_Public_set_Void_IAudioRTPCXProvider_0, (Il2CppObjectBase)value);
    }
    public bool RTPC { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_RTPC_Public_get_Boolean_0); }
    public bool UpdatingAttenuation { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_UpdatingAttenuation_Public_get_Boolean_0); }
    /// <summary>
    /// Converted from a native string on every read, so each access allocates a new managed string.
    /// </summary>
    public virtual string XProviderIdentifier { get => GetNativeString(NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0); }
    #endregion Values
    #region Status
    /// <summary>
    /// Status flags are queried live from the native object, so two reads in a row can differ if
    /// the native side changes state in between.
    /// </summary>
    public bool IsPlaying { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_IsPlaying_Public_get_Boolean_0); }
    public bool IsActuallyPlaying { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_IsActuallyPlaying_Public_get_Boolean_0); }
    public bool IsScheduledToPlay { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_IsScheduledToPlay_Public_get_Boolean_0); }

    public bool IsFadingOut { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_IsFadingOut_Public_get_Boolean_0); }
    public bool IsHibernating { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_IsHibernating_Public_get_Boolean_0); }
    public bool Hibernated_VoiceLimiting { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_Hibernated_VoiceLimiting_Public_get_Boolean_0); }
    public bool Hibernated_Forced { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_Hibernated_Forced_Public_get_Boolean_0); }
    public bool Hibernated_Attenuation { get => GetNativeValue<bool>(NativeMethodInfoPtr_get_Hibernated_Attenuation_Public_get_Boolean_0); }
    #endregion Status
    #region Native access
    /// <summary>
    /// Shared by every accessor; it resolves this wrapper's native instance and runs the given
    /// method with the given argument array.
    /// </summary>
    private unsafe nint InvokeNative(nint method, void** arguments)
    {
        // The NotNull conversion makes a call on a wrapper without a native object fail here,
        // instead of invoking with a null instance.
        nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint result = IL2CPP.il2cpp_runtime_invoke(method, instance, arguments, out exception);
        // Turns a native exception into a managed one, so a failed call never hands a meaningless
        // result to the callers.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    private unsafe T GetNativeValue<T>(nint method) where T : unmanaged
    {
        // The runtime returns value-type results boxed. Unboxing yields a pointer to the raw data,
        // which is then read as T.
        nint boxed = InvokeNative(method, (void**)null);
        return *(T*)IL2CPP.il2cpp_object_unbox(boxed);
    }

    private unsafe T GetNativeObject<T>(nint method)
    {
        nint pointer = InvokeNative(method, (void**)null);
        // The object pool maps the native pointer to a managed wrapper of type T. A zero pointer
        // short-circuits to default, which is null for reference types.
        return pointer == 0 ? default : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<T>(pointer);
    }

    private unsafe string GetNativeString(nint method)
    {
        return IL2CPP.Il2CppStringToManaged(InvokeNative(method, (void**)null));
    }

    private unsafe void SetNativeObject(nint method, Il2CppObjectBase value)
    {
        // A single stack slot is enough because the setter takes one argument. Reference-type
        // arguments are passed as the object pointer itself, not boxed.
        nint* arguments = stackalloc nint[1];
        arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        InvokeNative(method, (void**)arguments);
    }
    #endregion Native access
}
