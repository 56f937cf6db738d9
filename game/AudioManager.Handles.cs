/*
 * Handle declarations and static constructor of the AudioManager proxy
 * (src/AudioManager.Properties.cs, src/AudioManager.MethodsAndUpdateSetFields.cs,
 * src/Audio/AudioManager.cs use these names). Fields are found by their native names; the
 * native method tokens are not in the repo, so these are chosen, one per method, unique within
 * the class.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

public partial class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Native field handles of AudioManager, static readonly and zero until the static constructor
    /// below assigns each one. The list is in ordinal name order, names starting with a letter
    /// first and then those starting with an underscore. The constructor looks them up in the same
    /// order, so each declaration can be checked against its lookup.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_DSP_TIME_CACHE_FREQUENCY;
    /// <summary>
    /// OnAudioManagerInitialized and OnCameraChanged get field handles like the others, looked up
    /// by their plain names.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_OnAudioManagerInitialized;
    private static readonly IntPtr NativeFieldInfoPtr_OnCameraChanged;
    private static readonly IntPtr NativeFieldInfoPtr_SLOW_UPDATE_FREQUENCY;
    private static readonly IntPtr NativeFieldInfoPtr_VOICE_LIMIT_FADEOUT_TIME;
    /// <summary>
    /// Twelve backing-field handles. Each stands for a native field named
    /// "&lt;Property&gt;k__BackingField"; the angle brackets become underscores in the C#
    /// identifier because brackets cannot appear in one.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__AudioGUI3DDebugText_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__EnvironmentVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__FoleyVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__GlobalMuteVolume_k__BackingField;
    /// <summary>
    /// Program stores a new manager through the proxy's _Instance_k__BackingField member and then
    /// checks whether Instance returns that same object. For that check to print true, this field
    /// and the Instance getter must reach the same native storage.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Instance_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__MasterVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__MusicVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__PlayerTransform_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__SFXVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__TempVolumeList_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__UIVolume_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__VOVolume_k__BackingField;
    /// <summary>
    /// Native names that start with an underscore keep it, so the C# handle names carry two
    /// underscores, as in NativeFieldInfoPtr__activeCamera for "_activeCamera".
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__activeCamera;
    private static readonly IntPtr NativeFieldInfoPtr__cachedListenerPos;
    private static readonly IntPtr NativeFieldInfoPtr__cameraCenterRayFloorIntersect;
    /// <summary>
    /// Each of _fixedUpdateSet, _lateUpdateSet, _slowUpdateSet and _updateSet has three
    /// counterparts: a _readonly, a _toRemove and a _readonlyToRemove field. That makes sixteen
    /// handles in all, spread through the list by the name ordering.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__fixedUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__lastDSPTime;
    private static readonly IntPtr NativeFieldInfoPtr__lastDSPTimeCacheRealTime;
    private static readonly IntPtr NativeFieldInfoPtr__lateUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__prevSlowUpdateTime;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyFixedUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyLateUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlySlowUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyToRemoveFixedUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyToRemoveLateUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyToRemoveSlowUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyToRemoveUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__readonlyUpdateSet;
    /// <summary>
    /// The lookup string for this handle must match the native field name exactly, so its spelling
    /// stays as written even if the C# handle is renamed.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateChuncks;
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateDelta;
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateEnumerator;
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateIterations;
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__slowUpdateTimer;
    private static readonly IntPtr NativeFieldInfoPtr__toRemoveFixedUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__toRemoveLateUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__toRemoveSlowUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__toRemoveUpdateSet;
    private static readonly IntPtr NativeFieldInfoPtr__updateSet;
    /// <summary>
    /// Method handles, in the same ordinal name order as their token lookups, which assign tokens
    /// in ascending order down the list.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ClearAllSets_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_KillAllSounds_Public_Void_0;
    /// <summary>
    /// Handle of the native constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_AudioConfig_Public_get_AudioConfig_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_AudioPool_Public_get_AudioPool_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DefaultRTPCXProvider_Public_get_AudioRTPCXProvider_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_FixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    /// <summary>
    /// Program reads Instance after writing its backing field directly, so the setter handle for
    /// Instance is not involved in that check.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Instance_Public_Static_get_AudioManager_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_LateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ListenerController_Public_get_AudioListenerController_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToAddFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToAddLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToAddSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToAddUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToRemoveFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToRemoveLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToRemoveSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ToRemoveUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_UpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0;
    /// <summary>
    /// One setter each for AudioConfig, AudioPool, DefaultRTPCXProvider, Instance and
    /// ListenerController. None of the ReadOnlyHashSet getters above has a setter handle.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_set_AudioConfig_Private_set_Void_AudioConfig_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_AudioPool_Private_set_Void_AudioPool_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DefaultRTPCXProvider_Private_set_Void_AudioRTPCXProvider_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_AudioManager_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_ListenerController_Private_set_Void_AudioListenerController_0;

    /// <summary>
    /// Runs once, before the first AudioManager is created or any static member is used, so every
    /// handle above is set before a proxy member can reach it. The class pointer goes first because
    /// class initialisation and every lookup take it as input.
    /// </summary>
    static AudioManager()
    {
        // Resolves the native AudioManager class in AudioSystem.dll and stores it in the shared
        // pointer store. The lookups below, and any code that reads
        // Il2CppClassPointerStore<AudioManager>, find it there.
        Il2CppClassPointerStore<AudioManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioManager");
        // Initialises the native class, running its static initialiser, before any of its fields
        // or methods are looked up or used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioManager>.NativeClassPtr);
        // Field handles are found by native name within this class. The string must match the
        // native field exactly, including case and underscores, because a name differing only in
        // case is a different field.
        NativeFieldInfoPtr_DSP_TIME_CACHE_FREQUENCY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "DSP_TIME_CACHE_FREQUENCY");
        NativeFieldInfoPtr_OnAudioManagerInitialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "OnAudioManagerInitialized");
        NativeFieldInfoPtr_OnCameraChanged = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "OnCameraChanged");
        NativeFieldInfoPtr_SLOW_UPDATE_FREQUENCY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "SLOW_UPDATE_FREQUENCY");
        NativeFieldInfoPtr_VOICE_LIMIT_FADEOUT_TIME = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "VOICE_LIMIT_FADEOUT_TIME");
        // "<AudioGUI3DDebugText>k__BackingField" is the form the C# compiler gives an
        // auto-property's hidden field, so this handle reaches the storage behind
        // AudioGUI3DDebugText.
        NativeFieldInfoPtr__AudioGUI3DDebugText_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<AudioGUI3DDebugText>k__BackingField");
        NativeFieldInfoPtr__EnvironmentVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<EnvironmentVolume>k__BackingField");
        NativeFieldInfoPtr__FoleyVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<FoleyVolume>k__BackingField");
        NativeFieldInfoPtr__GlobalMuteVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<GlobalMuteVolume>k__BackingField");
        // Program writes the manager pointer through the field this handle names and reads it back
        // through Instance.
        NativeFieldInfoPtr__Instance_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<Instance>k__BackingField");
        NativeFieldInfoPtr__MasterVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<MasterVolume>k__BackingField");
        NativeFieldInfoPtr__MusicVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<MusicVolume>k__BackingField");
        NativeFieldInfoPtr__PlayerTransform_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<PlayerTransform>k__BackingField");
        NativeFieldInfoPtr__SFXVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<SFXVolume>k__BackingField");
        NativeFieldInfoPtr__TempVolumeList_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<TempVolumeList>k__BackingField");
        NativeFieldInfoPtr__UIVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<UIVolume>k__BackingField");
        NativeFieldInfoPtr__VOVolume_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "<VOVolume>k__BackingField");
        // From here the native names start with an underscore and are looked up as written. Each
        // field handle declared above gets exactly one lookup, in declaration order.
        NativeFieldInfoPtr__activeCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_activeCamera");
        NativeFieldInfoPtr__cachedListenerPos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_cachedListenerPos");
        NativeFieldInfoPtr__cameraCenterRayFloorIntersect = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_cameraCenterRayFloorIntersect");
        // Name order scatters the four lookups for one kind of set. _fixedUpdateSet is here, while
        // _readonlyFixedUpdateSet, _readonlyToRemoveFixedUpdateSet and _toRemoveFixedUpdateSet
        // come further down.
        NativeFieldInfoPtr__fixedUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_fixedUpdateSet");
        NativeFieldInfoPtr__lastDSPTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_lastDSPTime");
        NativeFieldInfoPtr__lastDSPTimeCacheRealTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_lastDSPTimeCacheRealTime");
        NativeFieldInfoPtr__lateUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_lateUpdateSet");
        NativeFieldInfoPtr__prevSlowUpdateTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_prevSlowUpdateTime");
        NativeFieldInfoPtr__readonlyFixedUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyFixedUpdateSet");
        NativeFieldInfoPtr__readonlyLateUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyLateUpdateSet");
        NativeFieldInfoPtr__readonlySlowUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlySlowUpdateSet");
        NativeFieldInfoPtr__readonlyToRemoveFixedUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyToRemoveFixedUpdateSet");
        NativeFieldInfoPtr__readonlyToRemoveLateUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyToRemoveLateUpdateSet");
        NativeFieldInfoPtr__readonlyToRemoveSlowUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyToRemoveSlowUpdateSet");
        NativeFieldInfoPtr__readonlyToRemoveUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyToRemoveUpdateSet");
        NativeFieldInfoPtr__readonlyUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_readonlyUpdateSet");
        // "_slowUpdateChuncks" is looked up with exactly this spelling, which is what ties the
        // handle to the native field.
        NativeFieldInfoPtr__slowUpdateChuncks = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateChuncks");
        NativeFieldInfoPtr__slowUpdateDelta = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateDelta");
        NativeFieldInfoPtr__slowUpdateEnumerator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateEnumerator");
        NativeFieldInfoPtr__slowUpdateIterations = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateIterations");
        NativeFieldInfoPtr__slowUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateSet");
        NativeFieldInfoPtr__slowUpdateTimer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_slowUpdateTimer");
        NativeFieldInfoPtr__toRemoveFixedUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_toRemoveFixedUpdateSet");
        NativeFieldInfoPtr__toRemoveLateUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_toRemoveLateUpdateSet");
        NativeFieldInfoPtr__toRemoveSlowUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_toRemoveSlowUpdateSet");
        NativeFieldInfoPtr__toRemoveUpdateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_toRemoveUpdateSet");
        NativeFieldInfoPtr__updateSet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, "_updateSet");
        // Method handles are found by token within this class rather than by name. The tokens rise
        // by one from 100670001 to 100670025, one per handle in declaration order, so each handle
        // gets its own method.
        NativeMethodInfoPtr_ClearAllSets_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670001);
        NativeMethodInfoPtr_KillAllSounds_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670002);
        // The constructor takes 100670003, third in the sequence, because _ctor sorts after
        // ClearAllSets and KillAllSounds.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670003);
        NativeMethodInfoPtr_get_AudioConfig_Public_get_AudioConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670004);
        NativeMethodInfoPtr_get_AudioPool_Public_get_AudioPool_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670005);
        NativeMethodInfoPtr_get_DefaultRTPCXProvider_Public_get_AudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670006);
        NativeMethodInfoPtr_get_FixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670007);
        // get_Instance takes 100670008, between get_FixedUpdateSet at 100670007 and
        // get_LateUpdateSet at 100670009.
        NativeMethodInfoPtr_get_Instance_Public_Static_get_AudioManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670008);
        NativeMethodInfoPtr_get_LateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670009);
        NativeMethodInfoPtr_get_ListenerController_Public_get_AudioListenerController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670010);
        NativeMethodInfoPtr_get_SlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670011);
        // The ToAdd getters take 100670012 through 100670015, and the ToRemove getters follow at
        // 100670016 through 100670019.
        NativeMethodInfoPtr_get_ToAddFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670012);
        NativeMethodInfoPtr_get_ToAddLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670013);
        NativeMethodInfoPtr_get_ToAddSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670014);
        NativeMethodInfoPtr_get_ToAddUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670015);
        NativeMethodInfoPtr_get_ToRemoveFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670016);
        NativeMethodInfoPtr_get_ToRemoveLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670017);
        NativeMethodInfoPtr_get_ToRemoveSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670018);
        NativeMethodInfoPtr_get_ToRemoveUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670019);
        NativeMethodInfoPtr_get_UpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670020);
        // The five setters take the last tokens, 100670021 through 100670025, in the same order as
        // their getters: AudioConfig, AudioPool, DefaultRTPCXProvider, Instance and
        // ListenerController.
        NativeMethodInfoPtr_set_AudioConfig_Private_set_Void_AudioConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670021);
        NativeMethodInfoPtr_set_AudioPool_Private_set_Void_AudioPool_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670022);
        NativeMethodInfoPtr_set_DefaultRTPCXProvider_Private_set_Void_AudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670023);
        NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_AudioManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670024);
        // This is the last lookup, and the highest token used is 100670025. A further method
        // handle would need a token no handle here already uses.
        NativeMethodInfoPtr_set_ListenerController_Private_set_Void_AudioListenerController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioManager>.NativeClassPtr, 100670025);
    }
}
