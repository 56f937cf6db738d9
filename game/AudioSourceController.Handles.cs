/*
 * Static constructor of the AudioSourceController proxy: assigns the handles that
 * src/AudioSourceController.cs declares. Fields are found by their native names; the native
 * method tokens are not in the repo, so these are chosen, one per method, unique within the class.
 * ASCEvent (src/AudioSourceController.ActionRunnersAndASCEvent.cs) reads the field handles declared here.
 * Storage16 (copied here from src/AudioSourceController.PlainFields.cs, which stays out of the build) is the value slot of ASCEvent.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;

public partial class AudioSourceController : MonoBehaviour
{
    [StructLayout(LayoutKind.Explicit)]
    public partial struct Storage16
    {
        /// <summary>
        /// A starts at byte offset 0 and fills bytes 0 through 7. Explicit layout makes the runtime
        /// put each field exactly at its stated offset, so the runtime does not choose where A
        /// goes.
        /// </summary>
        [FieldOffset(0)]
        public ulong A;

        /// <summary>
        /// Offset 8 is the first byte after A's eight bytes. A and B therefore never overlap, and
        /// together they cover the 16 bytes from 0 through 15. An offset below 8 would make B share
        /// bytes with A, so writing one would change the other. An offset above 8 would leave a gap
        /// between them and make the struct larger than 16 bytes.
        /// </summary>
        [FieldOffset(8)]
        public ulong B;
    }

    public sealed partial class ASCEvent
    {
        /// <summary>
        /// Native field handle for Owner inside the nested class. It and the four handles below are
        /// static readonly, so C# lets them be assigned only in this class's static constructor. A
        /// handle added here needs its lookup added there too; otherwise it keeps the default
        /// IntPtr value.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Owner;
        /// <summary>
        /// The string passed to the field lookup decides which native field this handle reaches,
        /// not this variable's name. Renaming the variable alone changes nothing on the native
        /// side. A wrong string is only found at run time.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Action;
        /// <summary>
        /// RefData and ValData get separate handles from separate lookups by exact name. Nothing
        /// here links the two, so each can be retargeted on its own.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_RefData;
        private static readonly IntPtr NativeFieldInfoPtr_ValData;
        /// <summary>
        /// Runner is the last of the five handles. The static constructor resolves them in the
        /// order they are declared. Each lookup reads only the class pointer and its own name and
        /// does not depend on the others, so the order among the five can change freely.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Runner;

        /// <summary>
        /// Resolves the nested class and its five field handles the first time ASCEvent is used. It
        /// reads the outer class's pointer from the shared pointer store, so that pointer must
        /// already be there. The static constructor of AudioSourceController stores it as its first
        /// step. Within this constructor, the class lookup must also come before the field lookups,
        /// because each field lookup reads the pointer it stores.
        /// </summary>
        static ASCEvent()
        {
            // Finds the nested class by its simple name inside the outer class, not by a full
            // path. It saves the result in the per-type pointer store, where every lookup below
            // reads it. The name is a literal string, so the compiler cannot check it against the
            // native class.
            Il2CppClassPointerStore<ASCEvent>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "ASCEvent");
            // Runs the nested class's native static initialization before any of its fields are
            // resolved. This follows the same order as the outer static constructor: find the
            // class, initialise it, then look up members.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr);
            // Every field lookup here passes the nested class pointer. This matters because the
            // outer class has its own field named "_owner", while the nested class's field is
            // "Owner". Passing the outer pointer by mistake would search the wrong class for a
            // name that differs only by an underscore and case.
            NativeFieldInfoPtr_Owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr, "Owner");
            NativeFieldInfoPtr_Action = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr, "Action");
            // "RefData" and "ValData" are matched exactly, including case. A lookup with one
            // letter wrong would not reach the intended field, and nothing at compile time would
            // report it.
            NativeFieldInfoPtr_RefData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr, "RefData");
            NativeFieldInfoPtr_ValData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr, "ValData");
            NativeFieldInfoPtr_Runner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ASCEvent>.NativeClassPtr, "Runner");
        }

        /// <summary>
        /// Wraps a native ASCEvent that already exists at the given address. The pointer goes to
        /// the base constructor unchanged. Nothing is allocated here and the pointer is not
        /// checked, so a zero pointer is passed on as is. Using this constructor before the static
        /// one has run still triggers the static constructor first, as C# guarantees on first use
        /// of the type.
        /// </summary>
        public ASCEvent(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Resolves the outer class, then 61 field handles found by name, then 170 method handles found
    /// by token, all on first use of AudioSourceController. Every lookup reads the class pointer
    /// stored in the first step, so that step must stay first. A lookup moved above it would read
    /// the store before it is filled.
    /// </summary>
    static AudioSourceController()
    {
        // Finds the class by assembly file name and class name. It stores the pointer in the
        // generic pointer store for AudioSourceController. The nested ASCEvent static constructor
        // also reads that store when it looks up its class inside this one.
        Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioSourceController");
        // Runs the native class's static initialization once the class is known, and before any
        // field or method handle is resolved.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr);
        // Field lookups go by exact native name, leading underscore included. None of them depends
        // on another. Their order among themselves can change, as long as they all follow the
        // class lookup and initialisation.
        NativeFieldInfoPtr__cachedTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_cachedTransform");
        NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_initialized");
        NativeFieldInfoPtr__audioSource = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_audioSource");
        NativeFieldInfoPtr__audioSourceRefs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_audioSourceRefs");
        NativeFieldInfoPtr__currentCue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_currentCue");
        NativeFieldInfoPtr__originAssets = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_originAssets");
        // The native name has the form auto-properties give their backing fields, written with
        // angle brackets and k__BackingField, and it must be matched character for character. The
        // C# variable uses underscores instead, because angle brackets are not allowed in
        // identifiers.
        NativeFieldInfoPtr__State_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<State>k__BackingField");
        // Priority's backing field uses the same angle-bracket form. Leaving out the brackets or
        // the k__BackingField suffix would name a field the class doesn't have.
        NativeFieldInfoPtr__Priority_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<Priority>k__BackingField");
        NativeFieldInfoPtr__chainOfVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_chainOfVolume");
        // This "_owner" belongs to the outer class and is resolved against the outer class
        // pointer. It is separate from the nested class's "Owner" field, whose handle is held in
        // ASCEvent.
        NativeFieldInfoPtr__owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_owner");
        NativeFieldInfoPtr__followTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_followTransform");
        NativeFieldInfoPtr__clip = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_clip");
        NativeFieldInfoPtr__bus = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_bus");
        NativeFieldInfoPtr__loop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_loop");
        // This line and the six after it resolve seven fields whose names end in Vol or Volume,
        // one handle per field. This constructor only finds them; it does not combine or order
        // them in any other way.
        NativeFieldInfoPtr__finalVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_finalVolume");
        NativeFieldInfoPtr__attenuationVol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_attenuationVol");
        NativeFieldInfoPtr__fadeVol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_fadeVol");
        NativeFieldInfoPtr__rtpcVol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_rtpcVol");
        NativeFieldInfoPtr__hibernationVol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_hibernationVol");
        NativeFieldInfoPtr__audioSettingsVol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_audioSettingsVol");
        NativeFieldInfoPtr__ScriptableVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<ScriptableVolume>k__BackingField");
        // From here, pitch, pan, spatial blend and spread each appear as a plain field followed
        // directly by a Scriptable backing field. That gives four pairs over eight lines; keeping
        // each pair together makes the pattern easy to check.
        NativeFieldInfoPtr__pitch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_pitch");
        NativeFieldInfoPtr__ScriptablePitch_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<ScriptablePitch>k__BackingField");
        NativeFieldInfoPtr__pan = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_pan");
        NativeFieldInfoPtr__ScriptablePan_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<ScriptablePan>k__BackingField");
        NativeFieldInfoPtr__spatialBlend = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_spatialBlend");
        NativeFieldInfoPtr__ScriptableSpatialBlend_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<ScriptableSpatialBlend>k__BackingField");
        NativeFieldInfoPtr__spread = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_spread");
        NativeFieldInfoPtr__ScriptableSpread_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<ScriptableSpread>k__BackingField");
        // _doppler stands alone. Unlike the four pairs just above, it has no Scriptable backing
        // field.
        NativeFieldInfoPtr__doppler = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_doppler");
        // Three play-head fields are resolved one after another, each as a plain field with a
        // leading underscore.
        NativeFieldInfoPtr__playHead = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_playHead");
        NativeFieldInfoPtr__playHeadOffset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_playHeadOffset");
        NativeFieldInfoPtr__lastPlayHead = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_lastPlayHead");
        // The fade timer and the two target fade times are three separate plain fields, each found
        // by its own name.
        NativeFieldInfoPtr__fadeTimer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_fadeTimer");
        NativeFieldInfoPtr__targetFadeInTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_targetFadeInTime");
        NativeFieldInfoPtr__targetFadeOutTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_targetFadeOutTime");
        // The two scheduled DSP times and the played DSP time are looked up by name like every
        // other field here. A field handle carries only the field's identity, not a C# type.
        NativeFieldInfoPtr__scheduledStartDSPTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_scheduledStartDSPTime");
        NativeFieldInfoPtr__scheduledEndDSPTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_scheduledEndDSPTime");
        NativeFieldInfoPtr__playedDSPTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_playedDSPTime");
        NativeFieldInfoPtr__occlusion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_occlusion");
        // _filterMixer, _filters, _unityFilterWrappers, _filterSynthesizerMode and _bypassFilters
        // are resolved as a run of five plain fields.
        NativeFieldInfoPtr__filterMixer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_filterMixer");
        NativeFieldInfoPtr__filters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_filters");
        NativeFieldInfoPtr__unityFilterWrappers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_unityFilterWrappers");
        NativeFieldInfoPtr__filterSynthesizerMode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_filterSynthesizerMode");
        NativeFieldInfoPtr__bypassFilters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_bypassFilters");
        // From here to the hibernation flags, every lookup targets an auto-property backing field,
        // so each name keeps the angle-bracket form.
        NativeFieldInfoPtr__SyncPitchMultiplier_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<SyncPitchMultiplier>k__BackingField");
        NativeFieldInfoPtr__XProvider_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<XProvider>k__BackingField");
        NativeFieldInfoPtr__RTPC_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<RTPC>k__BackingField");
        NativeFieldInfoPtr__UpdatingAttenuation_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<UpdatingAttenuation>k__BackingField");
        // The three Hibernated_ flags each have their own backing field and their own handle.
        // Nothing here merges them into one value.
        NativeFieldInfoPtr__Hibernated_VoiceLimiting_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<Hibernated_VoiceLimiting>k__BackingField");
        NativeFieldInfoPtr__Hibernated_Forced_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<Hibernated_Forced>k__BackingField");
        NativeFieldInfoPtr__Hibernated_Attenuation_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "<Hibernated_Attenuation>k__BackingField");
        // _hibernationFadeTimer is a plain field, not a backing field, so its name has no angle
        // brackets even though it sits next to the hibernation backing fields.
        NativeFieldInfoPtr__hibernationFadeTimer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_hibernationFadeTimer");
        NativeFieldInfoPtr__getXFunc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_getXFunc");
        // _onStop through _onWakeUp are six fields, one for each event kind. The method handles
        // further down give each of the same six kinds a block of seven tokens.
        NativeFieldInfoPtr__onStop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onStop");
        NativeFieldInfoPtr__onFadeOut = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onFadeOut");
        NativeFieldInfoPtr__onPlay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onPlay");
        NativeFieldInfoPtr__onPause = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onPause");
        NativeFieldInfoPtr__onHibernate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onHibernate");
        NativeFieldInfoPtr__onWakeUp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "_onWakeUp");
        // HIBERNATE_THRESHOLD is the last field lookup and the 61st. It is found by name like the
        // others, and its all-caps spelling gets no special handling.
        NativeFieldInfoPtr_HIBERNATE_THRESHOLD = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "HIBERNATE_THRESHOLD");
        // Method handles are found by metadata token, not by name. The lookup receives only the
        // class pointer and an integer, so the method's signature plays no part in finding it.
        // Tokens here rise by one per line, from 100680001 at this first getter to 100680170 at
        // the parameterless constructor. Two handles given the same token would reach the same
        // method.
        NativeMethodInfoPtr_get_CachedTransform_Public_get_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680001);
        // A token is just a number. Unlike the field names above, the text of this call cannot
        // show which method it reaches. The handle's variable name is the only written link
        // between a token and the method it is meant for.
        NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680002);
        NativeMethodInfoPtr_get_AudioSource_Public_get_AudioSource_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680003);
        NativeMethodInfoPtr_get_AudioSourceRefs_Public_get_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680004);
        NativeMethodInfoPtr_get_Cue_Public_get_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680005);
        NativeMethodInfoPtr_get_OriginAssets_Public_get_List_1_AudioAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680006);
        NativeMethodInfoPtr_get_State_Public_get_AudioState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680007);
        // State's getter and setter take adjacent tokens, 100680007 and 100680008. The
        // getter-then-setter pairing repeats for Priority, FollowTransform, each Scriptable
        // property and each writable flag below. Swapping the two numbers in a pair would give the
        // getter handle the setter's token and the reverse.
        NativeMethodInfoPtr_set_State_Private_set_Void_AudioState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680008);
        NativeMethodInfoPtr_get_Priority_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680009);
        NativeMethodInfoPtr_set_Priority_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680010);
        NativeMethodInfoPtr_get_ChainOfVolume_Public_get_HashSet_1_IAudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680011);
        NativeMethodInfoPtr_get_Owner_Public_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680012);
        NativeMethodInfoPtr_get_FollowTransform_Public_get_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680013);
        // FollowTransform's setter at 100680014 comes directly after its getter at 100680013.
        // FollowTransform is the only property in this run whose setter handle is named Internal.
        NativeMethodInfoPtr_set_FollowTransform_Internal_set_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680014);
        NativeMethodInfoPtr_get_Clip_Public_get_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680015);
        NativeMethodInfoPtr_get_Bus_Public_get_AudioBus_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680016);
        NativeMethodInfoPtr_get_Loop_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680017);
        // Seven read-only volume getters take tokens 100680018 through 100680024.
        // ScriptableVolume's getter is the last of them and is followed by its setter at
        // 100680025.
        NativeMethodInfoPtr_get_FinalVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680018);
        NativeMethodInfoPtr_get_AttenuationVol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680019);
        NativeMethodInfoPtr_get_FadeVol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680020);
        NativeMethodInfoPtr_get_RTPCVol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680021);
        NativeMethodInfoPtr_get_HibernationVol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680022);
        NativeMethodInfoPtr_get_AudioSettingsVol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680023);
        NativeMethodInfoPtr_get_ScriptableVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680024);
        NativeMethodInfoPtr_set_ScriptableVolume_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680025);
        // Pitch, Pan, SpatialBlend and Spread each use three tokens: a plain getter, a Scriptable
        // getter and a Scriptable setter. Pitch uses 100680026 to 100680028, and the other three
        // follow the same pattern, up to Spread's setter at 100680037.
        NativeMethodInfoPtr_get_Pitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680026);
        NativeMethodInfoPtr_get_ScriptablePitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680027);
        NativeMethodInfoPtr_set_ScriptablePitch_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680028);
        NativeMethodInfoPtr_get_Pan_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680029);
        NativeMethodInfoPtr_get_ScriptablePan_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680030);
        NativeMethodInfoPtr_set_ScriptablePan_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680031);
        NativeMethodInfoPtr_get_SpatialBlend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680032);
        NativeMethodInfoPtr_get_ScriptableSpatialBlend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680033);
        NativeMethodInfoPtr_set_ScriptableSpatialBlend_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680034);
        NativeMethodInfoPtr_get_Spread_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680035);
        NativeMethodInfoPtr_get_ScriptableSpread_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680036);
        NativeMethodInfoPtr_set_ScriptableSpread_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680037);
        // Doppler's getter at 100680038 stands alone with no setter, matching the lone _doppler
        // field above.
        NativeMethodInfoPtr_get_Doppler_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680038);
        // PlayHead and PlayHeadMoving getters are adjacent. No field named for PlayHeadMoving is
        // resolved above; only the three play-head fields are.
        NativeMethodInfoPtr_get_PlayHead_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680039);
        NativeMethodInfoPtr_get_PlayHeadMoving_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680040);
        NativeMethodInfoPtr_get_FadeTimer_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680041);
        NativeMethodInfoPtr_get_TargetFadeInTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680042);
        NativeMethodInfoPtr_get_TargetFadeOutTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680043);
        // The three DSP-time getters, which return Double according to their handle names, take
        // 100680044 to 100680046 in the same order as their fields were looked up.
        NativeMethodInfoPtr_get_ScheduledStartDSPTime_Public_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680044);
        NativeMethodInfoPtr_get_ScheduledEndDSPTime_Public_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680045);
        NativeMethodInfoPtr_get_PlayedDSPTime_Public_get_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680046);
        NativeMethodInfoPtr_get_Occlusion_Public_get_AudioOcclusionBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680047);
        NativeMethodInfoPtr_get_FilterMixer_Public_get_AudioFilterMixer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680048);
        NativeMethodInfoPtr_get_Filters_Public_get_List_1_IAudioFilter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680049);
        NativeMethodInfoPtr_get_UnityFilterWrappers_Public_get_List_1_UnityFilterBase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680050);
        // FilterSynthesizerMode and BypassFilters each take a getter and a setter token. That
        // makes four tokens, 100680051 to 100680054.
        NativeMethodInfoPtr_get_FilterSynthesizerMode_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680051);
        NativeMethodInfoPtr_set_FilterSynthesizerMode_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680052);
        NativeMethodInfoPtr_get_BypassFilters_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680053);
        NativeMethodInfoPtr_set_BypassFilters_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680054);
        NativeMethodInfoPtr_get_SyncPitchMultiplier_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680055);
        NativeMethodInfoPtr_set_SyncPitchMultiplier_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680056);
        // XProvider, RTPC and UpdatingAttenuation each take a getter then a setter, six tokens
        // from 100680057 to 100680062. These match three of the backing fields resolved earlier.
        NativeMethodInfoPtr_get_XProvider_Public_get_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680057);
        NativeMethodInfoPtr_set_XProvider_Public_set_Void_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680058);
        NativeMethodInfoPtr_get_RTPC_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680059);
        NativeMethodInfoPtr_set_RTPC_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680060);
        NativeMethodInfoPtr_get_UpdatingAttenuation_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680061);
        NativeMethodInfoPtr_set_UpdatingAttenuation_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680062);
        NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680063);
        // IsPlaying, IsActuallyPlaying, IsScheduledToPlay, IsFadingOut and IsHibernating are five
        // getters with tokens 100680064 to 100680068. None has a field resolved by that name
        // above.
        NativeMethodInfoPtr_get_IsPlaying_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680064);
        NativeMethodInfoPtr_get_IsActuallyPlaying_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680065);
        NativeMethodInfoPtr_get_IsScheduledToPlay_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680066);
        NativeMethodInfoPtr_get_IsFadingOut_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680067);
        NativeMethodInfoPtr_get_IsHibernating_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680068);
        // The three Hibernated_ properties each take a getter and a private setter, six tokens
        // from 100680069 to 100680074. Their backing fields were resolved earlier.
        NativeMethodInfoPtr_get_Hibernated_VoiceLimiting_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680069);
        NativeMethodInfoPtr_set_Hibernated_VoiceLimiting_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680070);
        NativeMethodInfoPtr_get_Hibernated_Forced_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680071);
        NativeMethodInfoPtr_set_Hibernated_Forced_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680072);
        NativeMethodInfoPtr_get_Hibernated_Attenuation_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680073);
        NativeMethodInfoPtr_set_Hibernated_Attenuation_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680074);
        // Initialize, at 100680075, is the first handle that is not a property accessor. Every
        // method handle before it names a get_ or set_ method.
        NativeMethodInfoPtr_Initialize_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680075);
        // The four Audio*Update handles take one token each, 100680076 to 100680079. DoUpdate
        // follows at 100680080 as a separate private method.
        NativeMethodInfoPtr_AudioLateUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680076);
        NativeMethodInfoPtr_AudioSlowUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680077);
        NativeMethodInfoPtr_AudioFixedUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680078);
        NativeMethodInfoPtr_AudioUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680079);
        NativeMethodInfoPtr_DoUpdate_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680080);
        // However long the handle's name, only the token 100680081 is passed. The parameter list
        // spelled in the name has no effect on how the handle is found.
        NativeMethodInfoPtr_Play_Internal_Boolean_SoundCue_Vector3_Object_IAudioRTPCXProvider_Boolean_Transform_Double_Single_AudioClip_FuncOneOut_3_XAxisType_Single_Boolean_List_1_IAudioVolume_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680081);
        // PlayAudioSource and PlayAudioSourceScheduled take adjacent tokens, 100680082 and
        // 100680083. SetPlaying follows at 100680084.
        NativeMethodInfoPtr_PlayAudioSource_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680082);
        NativeMethodInfoPtr_PlayAudioSourceScheduled_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680083);
        NativeMethodInfoPtr_SetPlaying_Private_Void_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680084);
        // Stop, FadeOut, Pause and Play take 100680085 to 100680088. PlayInternal comes next,
        // separate from the public Play.
        NativeMethodInfoPtr_Stop_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680085);
        NativeMethodInfoPtr_FadeOut_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680086);
        NativeMethodInfoPtr_Pause_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680087);
        NativeMethodInfoPtr_Play_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680088);
        NativeMethodInfoPtr_PlayInternal_Internal_Boolean_Double_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680089);
        // SetupController, ResetController, SetupAudioSource and ResetAudioSource take 100680090
        // to 100680093.
        NativeMethodInfoPtr_SetupController_Private_Boolean_Single_AudioClip_List_1_IAudioVolume_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680090);
        NativeMethodInfoPtr_ResetController_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680091);
        NativeMethodInfoPtr_SetupAudioSource_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680092);
        NativeMethodInfoPtr_ResetAudioSource_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680093);
        // The hibernate handles run from 100680094 to 100680097. The wake-up handles run from
        // 100680098 to 100680102, with VirtualizeTest placed between them at 100680100.
        NativeMethodInfoPtr_HibernateInternal_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680094);
        NativeMethodInfoPtr_Hibernate_Force_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680095);
        NativeMethodInfoPtr_Hibernate_VoiceLimiting_Internal_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680096);
        NativeMethodInfoPtr_Hibernate_Attenuation_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680097);
        NativeMethodInfoPtr_WakeUpInternal_Private_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680098);
        NativeMethodInfoPtr_WakeUp_Public_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680099);
        NativeMethodInfoPtr_VirtualizeTest_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680100);
        NativeMethodInfoPtr_WakeUp_VoiceLimiting_Internal_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680101);
        NativeMethodInfoPtr_WakeUp_Attenuation_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680102);
        // CalculateVolume at 100680103 is followed by AddVolume and RemoveVolume at 100680104 and
        // 100680105.
        NativeMethodInfoPtr_CalculateVolume_Private_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680103);
        NativeMethodInfoPtr_AddVolume_Public_Void_IAudioVolume_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680104);
        NativeMethodInfoPtr_RemoveVolume_Public_Void_IAudioVolume_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680105);
        // PerformFade, PerformRTPC, GetRTPCValue and PerformOcclusion take 100680106 to 100680109.
        // By-reference parameters shown in a name make no difference here, because the lookup uses
        // only the token.
        NativeMethodInfoPtr_PerformFade_Private_Void_Single_Single_byref_Single_byref_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680106);
        NativeMethodInfoPtr_PerformRTPC_Private_Void_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680107);
        NativeMethodInfoPtr_GetRTPCValue_Private_Boolean_YAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680108);
        NativeMethodInfoPtr_PerformOcclusion_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680109);
        // TriggerEvents at 100680110 comes just before the private event-list helpers.
        NativeMethodInfoPtr_TriggerEvents_Private_Void_List_1_ASCEvent_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680110);
        // The three AddEvent handles differ only in their name suffixes and in tokens 100680111 to
        // 100680113. The order here is the UData form, then the TOwner form, then the plain Action
        // form. The public AddEventOn* blocks below list them as TOwner, UData, then plain Action,
        // so the two orders cannot be matched position by position.
        NativeMethodInfoPtr_AddEvent_Private_Void_List_1_ASCEvent_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680111);
        NativeMethodInfoPtr_AddEvent_Private_Void_List_1_ASCEvent_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680112);
        NativeMethodInfoPtr_AddEvent_Private_Void_List_1_ASCEvent_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680113);
        // RemoveEvent keeps the same UData, TOwner, plain-Action order at 100680114 to 100680116,
        // mirroring AddEvent just above.
        NativeMethodInfoPtr_RemoveEvent_Private_Void_List_1_ASCEvent_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680114);
        NativeMethodInfoPtr_RemoveEvent_Private_Void_List_1_ASCEvent_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680115);
        NativeMethodInfoPtr_RemoveEvent_Private_Void_List_1_ASCEvent_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680116);
        // Each of the six event kinds (Stop, FadeOut, Pause, Play, Hibernate, WakeUp) gets seven
        // consecutive tokens. The block holds the private On handler, then three Add overloads,
        // then three Remove overloads. OnStop is 100680117, so OnFadeOut is 100680117 + 7 =
        // 100680124, and OnWakeUp is 100680117 + 5 × 7 = 100680152.
        NativeMethodInfoPtr_OnStop_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680117);
        // Within each block the three Add overloads take the TOwner form, then TOwner with UData,
        // then the plain Action form. Here that is 100680118 to 100680120, and the Remove
        // overloads repeat this order at 100680121 to 100680123.
        NativeMethodInfoPtr_AddEventOnStop_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680118);
        NativeMethodInfoPtr_AddEventOnStop_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680119);
        NativeMethodInfoPtr_AddEventOnStop_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680120);
        NativeMethodInfoPtr_RemoveEventOnStop_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680121);
        NativeMethodInfoPtr_RemoveEventOnStop_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680122);
        NativeMethodInfoPtr_RemoveEventOnStop_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680123);
        // The FadeOut block runs from 100680124 to 100680130, with the same seven-handle layout as
        // Stop.
        NativeMethodInfoPtr_OnFadeOut_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680124);
        NativeMethodInfoPtr_AddEventOnFadeOut_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680125);
        NativeMethodInfoPtr_AddEventOnFadeOut_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680126);
        NativeMethodInfoPtr_AddEventOnFadeOut_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680127);
        NativeMethodInfoPtr_RemoveEventOnFadeOut_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680128);
        NativeMethodInfoPtr_RemoveEventOnFadeOut_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680129);
        NativeMethodInfoPtr_RemoveEventOnFadeOut_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680130);
        // The Pause block runs from 100680131 to 100680137.
        NativeMethodInfoPtr_OnPause_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680131);
        NativeMethodInfoPtr_AddEventOnPause_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680132);
        NativeMethodInfoPtr_AddEventOnPause_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680133);
        NativeMethodInfoPtr_AddEventOnPause_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680134);
        NativeMethodInfoPtr_RemoveEventOnPause_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680135);
        NativeMethodInfoPtr_RemoveEventOnPause_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680136);
        NativeMethodInfoPtr_RemoveEventOnPause_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680137);
        // The Play block runs from 100680138 to 100680144. This private OnPlay handler is separate
        // from the public Play at 100680088.
        NativeMethodInfoPtr_OnPlay_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680138);
        NativeMethodInfoPtr_AddEventOnPlay_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680139);
        NativeMethodInfoPtr_AddEventOnPlay_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680140);
        NativeMethodInfoPtr_AddEventOnPlay_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680141);
        NativeMethodInfoPtr_RemoveEventOnPlay_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680142);
        NativeMethodInfoPtr_RemoveEventOnPlay_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680143);
        NativeMethodInfoPtr_RemoveEventOnPlay_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680144);
        // The Hibernate block runs from 100680145 to 100680151.
        NativeMethodInfoPtr_OnHibernate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680145);
        NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680146);
        NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680147);
        NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680148);
        NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680149);
        NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680150);
        NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680151);
        // The WakeUp block runs from 100680152 to 100680158 and is the sixth and last event block.
        NativeMethodInfoPtr_OnWakeUp_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680152);
        NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680153);
        NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680154);
        NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680155);
        NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680156);
        NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680157);
        NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680158);
        // GetX at 100680159 is the first handle after the event blocks.
        NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680159);
        // OnScheduledStartTimeReached, SetScheduledStartTime and SetScheduledEndTime take
        // 100680160 to 100680162. SeekTo follows at 100680163.
        NativeMethodInfoPtr_OnScheduledStartTimeReached_Private_Void_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680160);
        NativeMethodInfoPtr_SetScheduledStartTime_Public_Boolean_Double_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680161);
        NativeMethodInfoPtr_SetScheduledEndTime_Public_Boolean_Double_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680162);
        NativeMethodInfoPtr_SeekTo_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680163);
        // The two AddFilter overloads share a base name and are kept apart only by tokens
        // 100680164 and 100680165. Swapping those numbers would send each handle to the other
        // overload.
        NativeMethodInfoPtr_AddFilter_Public_AudioFilterBase_AudioFilterType_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680164);
        NativeMethodInfoPtr_AddFilter_Public_Void_IAudioFilter_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680165);
        // RemoveFilter at 100680166 and AddUnityFilter at 100680167 follow the two AddFilter
        // handles.
        NativeMethodInfoPtr_RemoveFilter_Public_Void_IAudioFilter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680166);
        NativeMethodInfoPtr_AddUnityFilter_Public_UnityFilterBase_UnityFilterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680167);
        // ChangeTransformToFollow at 100680168 and OnDrawGizmosSelected at 100680169 are the last
        // named methods before the constructor.
        NativeMethodInfoPtr_ChangeTransformToFollow_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680168);
        NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680169);
        // The parameterless constructor takes 100680170, the highest token here. From 100680001
        // that makes 170 method handles in all, matching the 170 lookup lines in this constructor.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, 100680170);
    }
}
