/*
 * Exposes a native audio container object to managed code, so callers can read its volume and
 * pitch ranges, voice limit, timing values and cues, and call its native methods. The static
 * constructor finds the native class, then looks up each field by name and each method by token,
 * and keeps the handles in static nint fields; every other member depends on those handles, so
 * none of them works until that constructor has run. Each method and property wrapper passes the
 * native instance and argument pointers to il2cpp_runtime_invoke, turns any native exception into
 * a managed one, then unboxes a value result or maps an object pointer to a pooled wrapper. The
 * field properties skip native code: they read or write memory at the field's byte offset, and use
 * a GC write barrier when storing object references. TempVolumeList and its backing field are
 * static, so every container in the process shares one list.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Holds no instance state of its own beyond the native pointer inherited from AudioAsset; every
/// value lives in the native object, so two wrappers over the same pointer always see the same
/// data.
/// </summary>
public class AudioRandomContainer : AudioAsset
{
    /// <summary>
    /// Field handle filled in by the static constructor; il2cpp_field_get_offset turns it into a
    /// byte offset inside any instance, so one handle serves every object of this class.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__minVolume;

    private static readonly nint NativeFieldInfoPtr__maxVolume;

    private static readonly nint NativeFieldInfoPtr__minPitch;

    private static readonly nint NativeFieldInfoPtr__maxPitch;

    private static readonly nint NativeFieldInfoPtr__voiceLimit;

    private static readonly nint NativeFieldInfoPtr__voiceLimitBehavior;

    private static readonly nint NativeFieldInfoPtr__cooldown;

    /// <summary>
    /// Handle to the auto-property backing field for Cooldown, separate from the _cooldown handle
    /// above; the two point at different storage slots, so each one is read and written on its own.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__Cooldown_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__delay;

    private static readonly nint NativeFieldInfoPtr__Delay_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__offset;

    private static readonly nint NativeFieldInfoPtr__Offset_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__deterministic;

    /// <summary>
    /// Cues is an object-reference field, unlike the value fields above, which is why its setter
    /// goes through a GC write barrier rather than a raw store.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_Cues;

    private static readonly nint NativeFieldInfoPtr__NextCue_k__BackingField;

    private static readonly nint NativeFieldInfoPtr__lastIndex;

    /// <summary>
    /// Static field: it is read and written with il2cpp_field_static_get_value and
    /// il2cpp_field_static_set_value, not through an instance offset, because it lives in the
    /// class's static storage and not in any object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__TempVolumeList_k__BackingField;

    /// <summary>
    /// Method handles start here; each is found by metadata token in the static constructor and
    /// passed as the first argument to il2cpp_runtime_invoke by the wrapper that uses it.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_MinVolume_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_MaxVolume_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_MinPitch_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_MaxPitch_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0;

    private static readonly nint NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0;

    private static readonly nint NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_set_Cooldown_Public_set_Void_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_Delay_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_set_Delay_Public_set_Void_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_Offset_Public_get_Single_0;

    private static readonly nint NativeMethodInfoPtr_set_Offset_Public_set_Void_Single_0;

    private static readonly nint NativeMethodInfoPtr_get_Deterministic_Public_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_get_NextCue_Public_get_SoundCue_0;

    private static readonly nint NativeMethodInfoPtr_set_NextCue_Private_set_Void_SoundCue_0;

    private static readonly nint NativeMethodInfoPtr_get_TempVolumeList_Public_Static_get_List_1_IAudioVolume_0;

    private static readonly nint NativeMethodInfoPtr_set_TempVolumeList_Private_Static_set_Void_List_1_IAudioVolume_0;

    private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0;

    private static readonly nint NativeMethodInfoPtr_GetCue_Public_SoundCue_Int32_0;

    private static readonly nint NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0;

    private static readonly nint NativeMethodInfoPtr_SetMinMaxVolume_Public_Void_Single_Single_0;

    private static readonly nint NativeMethodInfoPtr_GetVolume_Public_AudioVolumeStruct_0;

    private static readonly nint NativeMethodInfoPtr_GetPitch_Public_Single_0;

    private static readonly nint NativeMethodInfoPtr_Play_Public_AudioSourceController_Vector3_Object_IAudioRTPCXProvider_Boolean_Transform_Double_Single_AudioClip_FuncOneOut_3_XAxisType_Single_Boolean_List_1_IAudioVolume_Func_2_AudioRandomContainer_Int32_0;

    private static readonly nint NativeMethodInfoPtr_GetDeterministicIndex_Public_Int32_Object_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly nint NativeMethodInfoPtr_Method_Internal_Static_Void_AudioRandomContainer_AudioSourceController_PDM_0;

    /// <summary>
    /// Reads the minimum volume through the native getter, not from the _minVolume field, so
    /// whatever the native getter computes is what the caller gets.
    /// </summary>
    public unsafe float MinVolume
    {
        [Il2CppInterop.Common.Attributes.CallerCount(26)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 59519, RefRangeEnd = 59545, XrefRangeStart = 59519, XrefRangeEnd = 59545, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // Every instance getter here takes the same four steps: fetch the method handle,
            // resolve this to its native pointer, invoke with no arguments, then rethrow any error
            // and unbox the result.
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_MinVolume_Public_get_Single_0;
            // The NotNull conversion is used for the receiver because an instance method needs a
            // live native object; a wrapper with no native pointer fails here, before native code
            // runs.
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null argument array is passed because the getter takes no parameters.
            void** args = null;
            // The out parameter receives a native exception object pointer, or zero when the call
            // finished normally.
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            // Raises a managed exception when the native call threw, so the unbox on the next line
            // never runs on a failed call's result.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A float result comes back boxed; il2cpp_object_unbox gives a pointer to the payload,
            // and the dereference copies the four bytes into the return value.
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Each read is a new native call, so reading MinVolume and then MaxVolume makes two separate
    /// invocations rather than one snapshot of the pair.
    /// </summary>
    public unsafe float MaxVolume
    {
        [Il2CppInterop.Common.Attributes.CallerCount(35)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 59478, RefRangeEnd = 59513, XrefRangeStart = 59478, XrefRangeEnd = 59513, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_MaxVolume_Public_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Like the volume getters, this reads through native code; the raw _minPitch and _maxPitch
    /// properties further down read the stored fields without it.
    /// </summary>
    public unsafe float MinPitch
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_MinPitch_Public_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    public unsafe float MaxPitch
    {
        [Il2CppInterop.Common.Attributes.CallerCount(2)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 20344, RefRangeEnd = 20346, XrefRangeStart = 20344, XrefRangeEnd = 20346, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_MaxPitch_Public_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Returns the voice count from the native getter; compare _voiceLimit, which reads the stored
    /// int directly.
    /// </summary>
    public virtual unsafe int VoiceLimit
    {
        [Il2CppInterop.Common.Attributes.CallerCount(18)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 579, RefRangeEnd = 597, XrefRangeStart = 579, XrefRangeEnd = 597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(int*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Returns the native voice-limit behaviour setting; the raw _voiceLimitBehavior property reads
    /// the same kind of value straight from the object.
    /// </summary>
    public virtual unsafe VoiceLimitBehaviorType VoiceLimitBehavior
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The enum is copied straight out of the boxed payload, so VoiceLimitBehaviorType must
            // have the same underlying size as the native enum, or the wrong number of bytes would
            // be read.
            return *(VoiceLimitBehaviorType*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Only a getter is exposed here. From managed code the stored value can be changed only
    /// through the raw _cooldown or _Cooldown_k__BackingField properties, and native code decides
    /// which of the two this getter returns.
    /// </summary>
    public virtual unsafe float Cooldown
    {
        [Il2CppInterop.Common.Attributes.CallerCount(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 184352, RefRangeEnd = 184364, XrefRangeStart = 184352, XrefRangeEnd = 184364, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Like Cooldown, two native fields sit behind this value (_delay and _Delay_k__BackingField),
    /// and this getter reports whatever the native getter returns.
    /// </summary>
    public unsafe float Delay
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_Delay_Public_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Same arrangement as Delay: the getter goes through native code, while _offset and
    /// _Offset_k__BackingField give raw access to the two stored slots.
    /// </summary>
    public unsafe float Offset
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_Offset_Public_get_Single_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(float*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Native getter for the deterministic flag; the raw _deterministic property reads the stored
    /// byte without going through native code.
    /// </summary>
    public unsafe bool Deterministic
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_Deterministic_Public_get_Boolean_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A native bool takes one byte, the same as a managed bool read through a pointer, so
            // the payload can be dereferenced directly.
            return *(bool*)IL2CPP.il2cpp_object_unbox(returned);
        }
    }

    /// <summary>
    /// Object-typed property: unlike the value getters, its result is a native object pointer that
    /// has to be wrapped rather than unboxed.
    /// </summary>
    public unsafe SoundCue NextCue
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_NextCue_Public_get_SoundCue_0;
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            void** args = null;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            SoundCue result;
            // A zero pointer means the native getter returned no cue; it maps to null rather than
            // to a wrapper around address zero.
            if (returned == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Il2CppObjectPool.Get finds or creates the managed wrapper for this native
                // pointer.
                result = Il2CppObjectPool.Get<SoundCue>(returned);
            }
            return result;
        }
        [Il2CppInterop.Common.Attributes.CallerCount(44)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 50587, RefRangeEnd = 50631, XrefRangeStart = 50587, XrefRangeEnd = 50631, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            // The setter calls the native private setter rather than writing
            // _NextCue_k__BackingField, so any logic in that setter runs; the raw backing-field
            // property further down skips it.
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // One stack slot for the single argument; il2cpp_runtime_invoke reads object arguments
            // as pointers from this array.
            IntPtr* args = stackalloc IntPtr[1];
            // Uses the plain conversion, not the NotNull one, so a null value is passed on as a
            // zero pointer rather than rejected here.
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_set_NextCue_Private_set_Void_SoundCue_0;
            IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, (void**)args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// A single static list shared by every container in the process; entries one caller adds stay
    /// visible to the next caller until something clears them.
    /// </summary>
    public static unsafe Il2CppSystem.Collections.Generic.List<IAudioVolume> TempVolumeList
    {
        [Il2CppInterop.Common.Attributes.CallerCount(63)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 603194, RefRangeEnd = 603257, XrefRangeStart = 603191, XrefRangeEnd = 603194, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_get_TempVolumeList_Public_Static_get_List_1_IAudioVolume_0;
            void** args = null;
            // Static member, so the receiver is IntPtr.Zero; there is no instance to pass.
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, IntPtr.Zero, args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            Il2CppSystem.Collections.Generic.List<IAudioVolume> result;
            // A zero result means the static list has not been created or was set to null, and
            // maps to null here.
            if (returned == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IAudioVolume>>(returned);
            }
            return result;
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603257, XrefRangeEnd = 603261, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            // Passes the new list as the only argument to the native private static setter, again
            // with a zero receiver.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
            IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_set_TempVolumeList_Private_Static_set_Void_List_1_IAudioVolume_0;
            IL2CPP.il2cpp_runtime_invoke(methodInfo, IntPtr.Zero, (void**)args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Calls the native OnEnable with no arguments and no result; each call runs it again, so its
    /// only effect is whatever it does to native state.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603261, XrefRangeEnd = 603262, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnEnable()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_OnEnable_Private_Void_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Calls the native OnValidate in the same way as OnEnable; nothing comes back, so any result
    /// shows only in the object's native fields.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603262, XrefRangeEnd = 603274, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnValidate()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Asks native code for a cue with no index argument, using the parameterless GetCue handle and
    /// not the overload that takes an Int32.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603274, XrefRangeEnd = 603275, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe SoundCue GetCue()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        SoundCue result;
        // A zero result becomes null, so callers have to handle a missing cue.
        if (returned == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = Il2CppObjectPool.Get<SoundCue>(returned);
        }
        return result;
    }

    /// <summary>
    /// The result wraps the native set object that the call returned; it is not turned into a
    /// managed HashSet.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603292, XrefRangeEnd = 603299, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public virtual unsafe Il2CppSystem.Collections.Generic.HashSet<SoundCue> GetAllCues()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        Il2CppSystem.Collections.Generic.HashSet<SoundCue> result;
        if (returned == IntPtr.Zero)
        {
            result = null;
        }
        else
        {
            result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<SoundCue>>(returned);
        }
        return result;
    }

    /// <summary>
    /// Gets a volume value from native code as a struct rather than a single float.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603299, XrefRangeEnd = 603304, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AudioVolumeStruct GetVolume()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_GetVolume_Public_AudioVolumeStruct_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // AudioVolumeStruct is copied byte for byte from the boxed payload, so its managed layout
        // must match the native struct field for field.
        return *(AudioVolumeStruct*)IL2CPP.il2cpp_object_unbox(returned);
    }

    /// <summary>
    /// Returns one float from native code; MinPitch and MaxPitch return the bounds, and this call
    /// returns a single pitch value.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe float GetPitch()
    {
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_GetPitch_Public_Single_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(float*)IL2CPP.il2cpp_object_unbox(returned);
    }

    /// <summary>
    /// Passes owner as the only argument and unboxes an int result; owner goes through the plain
    /// conversion, so a null owner reaches native code as a zero pointer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603431, XrefRangeEnd = 603435, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe int GetDeterministicIndex(UnityEngine.Object owner)
    {
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* args = stackalloc IntPtr[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(owner);
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_GetDeterministicIndex_Public_Int32_Object_0;
        IntPtr returned = IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, (void**)args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(int*)IL2CPP.il2cpp_object_unbox(returned);
    }

    /// <summary>
    /// Creates a new native object rather than wrapping an existing one, in two steps: allocation
    /// in the chained constructor call, then the native constructor in the body.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603435, XrefRangeEnd = 603442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AudioRandomContainer()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr))
    {
        // By now the base chain holds the pointer from il2cpp_object_new, which allocates without
        // running any constructor. This invoke runs the native parameterless constructor so its
        // field initialisers take effect; without it every field would stay at its zeroed default.
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr__ctor_Public_Void_0;
        IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        void** args = null;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, instance, args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Static native method taking a container and a controller, called with no receiver; both
    /// arguments use the plain conversion, so this wrapper passes either one on even when it is
    /// null.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void Method_Internal_Static_Void_AudioRandomContainer_AudioSourceController_PDM_0(AudioRandomContainer container, AudioSourceController controller)
    {
        // Two argument slots in the native parameter order: container first, then controller.
        IntPtr* args = stackalloc IntPtr[2];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(container);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(controller);
        IntPtr methodInfo = AudioRandomContainer.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioRandomContainer_AudioSourceController_PDM_0;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, IntPtr.Zero, (void**)args, out IntPtr exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object and runs no native constructor; the parameterless
    /// constructor above reaches it with a freshly allocated pointer.
    /// </summary>
    public AudioRandomContainer(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Raw field access: the address is the native object pointer plus the field's byte offset, so
    /// an object at 0x1000 with an offset of 0x18 is read at 0x1018. No native getter or setter
    /// runs, so a write here skips any logic the native properties apply.
    /// </summary>
    public unsafe float _minVolume
    {
        get
        {
            // The offset is looked up from the field handle on every access; it is the same for
            // every instance of the class.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__minVolume));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__minVolume)) = value;
        }
    }

    /// <summary>
    /// Same raw access as _minVolume; writing a new min and max takes two separate stores, with no
    /// step that updates the pair together.
    /// </summary>
    public unsafe float _maxVolume
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__maxVolume));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__maxVolume)) = value;
        }
    }

    /// <summary>
    /// Writes here change the stored pitch bound directly; MinPitch only reflects the change if the
    /// native getter reads this field.
    /// </summary>
    public unsafe float _minPitch
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__minPitch));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__minPitch)) = value;
        }
    }

    public unsafe float _maxPitch
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__maxPitch));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__maxPitch)) = value;
        }
    }

    /// <summary>
    /// Raw int at the field offset; this setter stores any value as given, including zero and
    /// negatives, with no range check.
    /// </summary>
    public unsafe int _voiceLimit
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__voiceLimit));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__voiceLimit)) = value;
        }
    }

    /// <summary>
    /// Stores the enum with a raw pointer write, so any integer cast to VoiceLimitBehaviorType is
    /// accepted, including values with no named member.
    /// </summary>
    public unsafe VoiceLimitBehaviorType _voiceLimitBehavior
    {
        get
        {
            return *(VoiceLimitBehaviorType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__voiceLimitBehavior));
        }
        set
        {
            *(VoiceLimitBehaviorType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__voiceLimitBehavior)) = value;
        }
    }

    /// <summary>
    /// Raw store for _cooldown; the Cooldown property goes through native code and is not involved
    /// here.
    /// </summary>
    public unsafe float _cooldown
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__cooldown));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__cooldown)) = value;
        }
    }

    /// <summary>
    /// A separate slot from _cooldown: writing one leaves the other unchanged, because each setter
    /// stores only at its own offset.
    /// </summary>
    public unsafe float _Cooldown_k__BackingField
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Cooldown_k__BackingField));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Cooldown_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Like the cooldown pair, _delay and the Delay backing field are stored at two offsets, and
    /// neither setter touches the other.
    /// </summary>
    public unsafe float _delay
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__delay));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__delay)) = value;
        }
    }

    public unsafe float _Delay_k__BackingField
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Delay_k__BackingField));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Delay_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Raw access to _offset; its companion _Offset_k__BackingField sits at a different offset and
    /// is written separately.
    /// </summary>
    public unsafe float _offset
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__offset));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__offset)) = value;
        }
    }

    public unsafe float _Offset_k__BackingField
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Offset_k__BackingField));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__Offset_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Reads and writes a single byte at the field offset, matching the size of a native bool.
    /// </summary>
    public unsafe bool _deterministic
    {
        get
        {
            return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__deterministic));
        }
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__deterministic)) = value;
        }
    }

    public unsafe Il2CppReferenceArray<SoundCue> Cues
    {
        get
        {
            // Reads the array reference stored in the object; a zero pointer means no array is
            // assigned, and maps to null.
            IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr_Cues));
            Il2CppReferenceArray<SoundCue> result;
            if (pointer == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Wraps the native array itself, so element reads and writes through the result
                // reach the native array.
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<SoundCue>>(pointer);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // il2cpp_gc_wbarrier_set_field stores the pointer and tells the garbage collector
            // about the new reference; a plain pointer write would skip that step and the
            // collector could miss the array.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr_Cues)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Raw backing field behind NextCue; writing it here skips the native private setter that the
    /// NextCue property calls.
    /// </summary>
    public unsafe SoundCue _NextCue_k__BackingField
    {
        get
        {
            IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__NextCue_k__BackingField));
            SoundCue result;
            if (pointer == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<SoundCue>(pointer);
            }
            return result;
        }
        set
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Object reference, so the store goes through the write barrier for the same reason as
            // Cues.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__NextCue_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Raw int; this setter accepts any value, including ones outside the bounds of Cues.
    /// </summary>
    public unsafe int _lastIndex
    {
        get
        {
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__lastIndex));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioRandomContainer.NativeFieldInfoPtr__lastIndex)) = value;
        }
    }

    /// <summary>
    /// Reads the static backing field directly, skipping the native TempVolumeList getter; it
    /// refers to the same single list that all containers share.
    /// </summary>
    public static unsafe Il2CppSystem.Collections.Generic.List<IAudioVolume> _TempVolumeList_k__BackingField
    {
        get
        {
            IntPtr pointer;
            // il2cpp_field_static_get_value copies the field's value, here an object pointer, into
            // the local; the local's address is passed because the call writes through it.
            IL2CPP.il2cpp_field_static_get_value(AudioRandomContainer.NativeFieldInfoPtr__TempVolumeList_k__BackingField, &pointer);
            Il2CppSystem.Collections.Generic.List<IAudioVolume> result;
            if (pointer == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IAudioVolume>>(pointer);
            }
            return result;
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(AudioRandomContainer.NativeFieldInfoPtr__TempVolumeList_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Runs once before the type is first used; every handle above stays zero until it finishes, so
    /// no member can be used before this.
    /// </summary>
    static AudioRandomContainer()
    {
        // Finds the native class by assembly and class name and stores it in the class pointer
        // store that the parameterless constructor also uses for allocation.
        Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRandomContainer");
        // Initialises the native class, running its static constructor, before any field or method
        // lookup, so static storage such as the TempVolumeList backing field is set up by native
        // code before it is read.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr);
        // Fields are found by their exact native names, including the angle-bracket backing-field
        // names, so a name that does not match leaves that handle unresolved.
        AudioRandomContainer.NativeFieldInfoPtr__minVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_minVolume");
        AudioRandomContainer.NativeFieldInfoPtr__maxVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_maxVolume");
        AudioRandomContainer.NativeFieldInfoPtr__minPitch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_minPitch");
        AudioRandomContainer.NativeFieldInfoPtr__maxPitch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_maxPitch");
        AudioRandomContainer.NativeFieldInfoPtr__voiceLimit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_voiceLimit");
        AudioRandomContainer.NativeFieldInfoPtr__voiceLimitBehavior = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_voiceLimitBehavior");
        AudioRandomContainer.NativeFieldInfoPtr__cooldown = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_cooldown");
        AudioRandomContainer.NativeFieldInfoPtr__Cooldown_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "<Cooldown>k__BackingField");
        AudioRandomContainer.NativeFieldInfoPtr__delay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_delay");
        AudioRandomContainer.NativeFieldInfoPtr__Delay_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "<Delay>k__BackingField");
        AudioRandomContainer.NativeFieldInfoPtr__offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_offset");
        AudioRandomContainer.NativeFieldInfoPtr__Offset_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "<Offset>k__BackingField");
        AudioRandomContainer.NativeFieldInfoPtr__deterministic = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_deterministic");
        AudioRandomContainer.NativeFieldInfoPtr_Cues = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "Cues");
        AudioRandomContainer.NativeFieldInfoPtr__NextCue_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "<NextCue>k__BackingField");
        AudioRandomContainer.NativeFieldInfoPtr__lastIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "_lastIndex");
        AudioRandomContainer.NativeFieldInfoPtr__TempVolumeList_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, "<TempVolumeList>k__BackingField");
        // Methods are found by metadata token rather than by name, which tells apart overloads
        // that share a name, such as the two GetCue methods.
        AudioRandomContainer.NativeMethodInfoPtr_get_MinVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664021);
        AudioRandomContainer.NativeMethodInfoPtr_get_MaxVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664022);
        AudioRandomContainer.NativeMethodInfoPtr_get_MinPitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664023);
        AudioRandomContainer.NativeMethodInfoPtr_get_MaxPitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664024);
        AudioRandomContainer.NativeMethodInfoPtr_get_VoiceLimit_Public_Virtual_Final_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664025);
        AudioRandomContainer.NativeMethodInfoPtr_get_VoiceLimitBehavior_Public_Virtual_Final_New_get_VoiceLimitBehaviorType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664026);
        AudioRandomContainer.NativeMethodInfoPtr_get_Cooldown_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664027);
        AudioRandomContainer.NativeMethodInfoPtr_set_Cooldown_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664028);
        AudioRandomContainer.NativeMethodInfoPtr_get_Delay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664029);
        AudioRandomContainer.NativeMethodInfoPtr_set_Delay_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664030);
        AudioRandomContainer.NativeMethodInfoPtr_get_Offset_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664031);
        AudioRandomContainer.NativeMethodInfoPtr_set_Offset_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664032);
        AudioRandomContainer.NativeMethodInfoPtr_get_Deterministic_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664033);
        AudioRandomContainer.NativeMethodInfoPtr_get_NextCue_Public_get_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664034);
        AudioRandomContainer.NativeMethodInfoPtr_set_NextCue_Private_set_Void_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664035);
        AudioRandomContainer.NativeMethodInfoPtr_get_TempVolumeList_Public_Static_get_List_1_IAudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664036);
        AudioRandomContainer.NativeMethodInfoPtr_set_TempVolumeList_Private_Static_set_Void_List_1_IAudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664037);
        AudioRandomContainer.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664038);
        AudioRandomContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664039);
        AudioRandomContainer.NativeMethodInfoPtr_GetCue_Public_Virtual_Final_New_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664040);
        AudioRandomContainer.NativeMethodInfoPtr_GetCue_Public_SoundCue_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664041);
        AudioRandomContainer.NativeMethodInfoPtr_GetAllCues_Public_Virtual_Final_New_HashSet_1_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664042);
        AudioRandomContainer.NativeMethodInfoPtr_SetMinMaxVolume_Public_Void_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664043);
        AudioRandomContainer.NativeMethodInfoPtr_GetVolume_Public_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664044);
        AudioRandomContainer.NativeMethodInfoPtr_GetPitch_Public_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664045);
        AudioRandomContainer.NativeMethodInfoPtr_Play_Public_AudioSourceController_Vector3_Object_IAudioRTPCXProvider_Boolean_Transform_Double_Single_AudioClip_FuncOneOut_3_XAxisType_Single_Boolean_List_1_IAudioVolume_Func_2_AudioRandomContainer_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664046);
        AudioRandomContainer.NativeMethodInfoPtr_GetDeterministicIndex_Public_Int32_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664047);
        AudioRandomContainer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664048);
        AudioRandomContainer.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioRandomContainer_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRandomContainer>.NativeClassPtr, 100664050);
    }
}
