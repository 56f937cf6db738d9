/*
 * Wraps a native IL2CPP instance of the AudioDynamicReverb Unity component so managed code can
 * read its state and call its methods. The static constructor resolves the native class once, and
 * every field and every method pointer with it, and stores them in statics that all instances
 * share. Field-style members (the underscore names and the constants) read or write the native
 * object's memory directly through field pointers. The named properties and methods instead call
 * the native implementations: value arguments go by address, objects go as raw pointers, and a
 * native exception is turned into a managed one. Every member depends on the static constructor
 * having run, and the runtime runs it before the type's first use.
 */
using System;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Audio;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Collections.Generic;

public partial class AudioDynamicReverb : MonoBehaviour
{
    /// <summary>
    /// Runs once before the type is first used. It resolves the class pointer, initializes the
    /// native class, looks up each field by its exact native name, and then looks up each method by
    /// consecutive token. Every accessor and call below uses only the pointers stored here. If a
    /// lookup changes, the member that uses that pointer is the one affected.
    /// </summary>
    static AudioDynamicReverb()
    {
        // Finds the native class by assembly image and class name, and stores it in the generic
        // pointer store. The parameterless constructor later reads this store to allocate new
        // native instances.
        Il2CppClassPointerStore<AudioDynamicReverb>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioDynamicReverb");
        IntPtr classPtr = Il2CppClassPointerStore<AudioDynamicReverb>.NativeClassPtr;
        // Initializes the native class before any field is touched. Static fields such as
        // MIN_COMMANDS_PER_JOB, read later with il2cpp_field_static_get_value, then hold their
        // initialized values rather than untouched storage.
        IL2CPP.il2cpp_runtime_class_init(classPtr);

        // Fields are found by name, so the order of these lookups has no effect, unlike the
        // token-based method lookups below. A name must match the native field exactly, including
        // case and leading underscores.
        NativeFieldInfoPtr_Bypass = IL2CPP.GetIl2CppField(classPtr, "Bypass");
        NativeFieldInfoPtr_UsePortals = IL2CPP.GetIl2CppField(classPtr, "UsePortals");
        NativeFieldInfoPtr__layers = IL2CPP.GetIl2CppField(classPtr, "_layers");
        // Names of the form <Name>k__BackingField are the storage of auto-properties such as Mixer
        // and RoomSize. Accessors built on these pointers touch that storage directly and skip the
        // native getters and setters that the same-named properties further down call.
        NativeFieldInfoPtr__Mixer_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Mixer>k__BackingField");
        NativeFieldInfoPtr__RoomSize_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RoomSize>k__BackingField");
        NativeFieldInfoPtr__Outdoorness_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Outdoorness>k__BackingField");
        NativeFieldInfoPtr__ReverbTime_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ReverbTime>k__BackingField");
        NativeFieldInfoPtr__Diffusion_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Diffusion>k__BackingField");
        // The DSP_ backing fields run from here to DSP_Density in the same style. Each gets a
        // float accessor with a private setter below.
        NativeFieldInfoPtr__DSP_DryLevel_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_DryLevel>k__BackingField");
        NativeFieldInfoPtr__DSP_Room_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_Room>k__BackingField");
        NativeFieldInfoPtr__DSP_RoomHF_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_RoomHF>k__BackingField");
        NativeFieldInfoPtr__DSP_RoomLF_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_RoomLF>k__BackingField");
        NativeFieldInfoPtr__DSP_DecayTime_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_DecayTime>k__BackingField");
        NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_DecayHFRatio>k__BackingField");
        NativeFieldInfoPtr__DSP_Reflections_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_Reflections>k__BackingField");
        NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_ReflectDelay>k__BackingField");
        NativeFieldInfoPtr__DSP_Reverb_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_Reverb>k__BackingField");
        NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_ReverbDelay>k__BackingField");
        NativeFieldInfoPtr__DSP_HFReference_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_HFReference>k__BackingField");
        NativeFieldInfoPtr__DSP_LFReference_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_LFReference>k__BackingField");
        NativeFieldInfoPtr__DSP_Diffusion_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_Diffusion>k__BackingField");
        NativeFieldInfoPtr__DSP_Density_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DSP_Density>k__BackingField");
        // The four override fields are plain floats with public setters. That sets them apart from
        // the backing fields above, whose setters are private.
        NativeFieldInfoPtr__reverbTimeOverride = IL2CPP.GetIl2CppField(classPtr, "_reverbTimeOverride");
        NativeFieldInfoPtr__diffusionOverride = IL2CPP.GetIl2CppField(classPtr, "_diffusionOverride");
        NativeFieldInfoPtr__roomSizeOverride = IL2CPP.GetIl2CppField(classPtr, "_roomSizeOverride");
        NativeFieldInfoPtr__outdoornessOverride = IL2CPP.GetIl2CppField(classPtr, "_outdoornessOverride");
        // _collideHits, like the raycast command and hit arrays further down, gets only a getter
        // in this class.
        NativeFieldInfoPtr__collideHits = IL2CPP.GetIl2CppField(classPtr, "_collideHits");
        NativeFieldInfoPtr__collideLength = IL2CPP.GetIl2CppField(classPtr, "_collideLength");
        NativeFieldInfoPtr__collideReflection = IL2CPP.GetIl2CppField(classPtr, "_collideReflection");
        NativeFieldInfoPtr__size = IL2CPP.GetIl2CppField(classPtr, "_size");
        NativeFieldInfoPtr__detectionRange = IL2CPP.GetIl2CppField(classPtr, "_detectionRange");
        NativeFieldInfoPtr__actualRange = IL2CPP.GetIl2CppField(classPtr, "_actualRange");
        NativeFieldInfoPtr__initialDiffusion = IL2CPP.GetIl2CppField(classPtr, "_initialDiffusion");
        NativeFieldInfoPtr__inReverbZone = IL2CPP.GetIl2CppField(classPtr, "_inReverbZone");
        // _reverbZones holds a struct array of DynamicReverbZone. Its getter below returns default
        // when the field is zero.
        NativeFieldInfoPtr__reverbZones = IL2CPP.GetIl2CppField(classPtr, "_reverbZones");
        NativeFieldInfoPtr__materialConfig = IL2CPP.GetIl2CppField(classPtr, "_materialConfig");
        NativeFieldInfoPtr__roomSizeCurve = IL2CPP.GetIl2CppField(classPtr, "_roomSizeCurve");
        NativeFieldInfoPtr__outdoornessCurve = IL2CPP.GetIl2CppField(classPtr, "_outdoornessCurve");
        // _directionBuckets and _bucketCenters are float arrays. _bucketCenters is looked up last,
        // at the end of the field block, but its accessor sits next to _directionBuckets, since
        // lookup order among fields does not matter.
        NativeFieldInfoPtr__directionBuckets = IL2CPP.GetIl2CppField(classPtr, "_directionBuckets");
        NativeFieldInfoPtr__DirectionFills_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DirectionFills>k__BackingField");
        NativeFieldInfoPtr__PortalFills_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<PortalFills>k__BackingField");
        NativeFieldInfoPtr__Portalness_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Portalness>k__BackingField");
        NativeFieldInfoPtr__DirectionOffsets_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DirectionOffsets>k__BackingField");
        NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DirectionOffsetsSmoothed>k__BackingField");
        NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<SideToTopFillRatio>k__BackingField");
        NativeFieldInfoPtr__SideFillsAvg_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<SideFillsAvg>k__BackingField");
        NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<SideFillsMultiplied>k__BackingField");
        NativeFieldInfoPtr__activePortals = IL2CPP.GetIl2CppField(classPtr, "_activePortals");
        // _echoRatioFlat and <EchoRatioFlat>k__BackingField are two distinct native fields, each
        // resolved and given its own accessor. The EchoRatioFlat property calls the native getter
        // rather than reading either field.
        NativeFieldInfoPtr__echoCounterFlat = IL2CPP.GetIl2CppField(classPtr, "_echoCounterFlat");
        NativeFieldInfoPtr__echoRatioFlat = IL2CPP.GetIl2CppField(classPtr, "_echoRatioFlat");
        NativeFieldInfoPtr__EchoRatioFlat_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<EchoRatioFlat>k__BackingField");
        NativeFieldInfoPtr__echoIteration = IL2CPP.GetIl2CppField(classPtr, "_echoIteration");
        NativeFieldInfoPtr__RandomPoints_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RandomPoints>k__BackingField");
        NativeFieldInfoPtr__RandomPointsUpwards_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RandomPointsUpwards>k__BackingField");
        NativeFieldInfoPtr__RandomPointsEcho_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RandomPointsEcho>k__BackingField");
        // Three raycast sets are resolved: the plain, the Upwards and the Echo set. Each is a
        // RaycastCommand array, a RaycastHit array and a JobHandle.
        NativeFieldInfoPtr__raycastCommands = IL2CPP.GetIl2CppField(classPtr, "_raycastCommands");
        NativeFieldInfoPtr__results = IL2CPP.GetIl2CppField(classPtr, "_results");
        NativeFieldInfoPtr__raycastJobHandle = IL2CPP.GetIl2CppField(classPtr, "_raycastJobHandle");
        NativeFieldInfoPtr__raycastCommandsUpwards = IL2CPP.GetIl2CppField(classPtr, "_raycastCommandsUpwards");
        NativeFieldInfoPtr__resultsUpwards = IL2CPP.GetIl2CppField(classPtr, "_resultsUpwards");
        NativeFieldInfoPtr__raycastJobHandleUpwards = IL2CPP.GetIl2CppField(classPtr, "_raycastJobHandleUpwards");
        NativeFieldInfoPtr__raycastCommandsEcho = IL2CPP.GetIl2CppField(classPtr, "_raycastCommandsEcho");
        NativeFieldInfoPtr__resultsEcho = IL2CPP.GetIl2CppField(classPtr, "_resultsEcho");
        NativeFieldInfoPtr__raycastJobHandleEcho = IL2CPP.GetIl2CppField(classPtr, "_raycastJobHandleEcho");
        NativeFieldInfoPtr__config = IL2CPP.GetIl2CppField(classPtr, "_config");
        NativeFieldInfoPtr__currentRaysAmount = IL2CPP.GetIl2CppField(classPtr, "_currentRaysAmount");
        NativeFieldInfoPtr__detectionAngleLow = IL2CPP.GetIl2CppField(classPtr, "_detectionAngleLow");
        NativeFieldInfoPtr__detectionAngleHigh = IL2CPP.GetIl2CppField(classPtr, "_detectionAngleHigh");
        // These four are static native fields. Their accessors read them without an object
        // pointer, so every instance sees the same values.
        NativeFieldInfoPtr_MIN_COMMANDS_PER_JOB = IL2CPP.GetIl2CppField(classPtr, "MIN_COMMANDS_PER_JOB");
        NativeFieldInfoPtr_SIDE_HIT_NUM = IL2CPP.GetIl2CppField(classPtr, "SIDE_HIT_NUM");
        NativeFieldInfoPtr_UP_HIT_NUM = IL2CPP.GetIl2CppField(classPtr, "UP_HIT_NUM");
        NativeFieldInfoPtr_DIRECTION_FILL_LIST_LENGTH = IL2CPP.GetIl2CppField(classPtr, "DIRECTION_FILL_LIST_LENGTH");
        NativeFieldInfoPtr__bucketCenters = IL2CPP.GetIl2CppField(classPtr, "_bucketCenters");

        // Method tokens are consecutive, starting at the Mixer getter.
        int token = 100663507;
        // Each lookup takes the current token and then increments it. The Mixer getter gets the
        // initial value, its setter gets initial+1 and the RoomSize getter gets initial+2.
        // Inserting, removing or reordering any line from here on shifts every later pointer onto
        // a different native method.
        NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // Getter and setter tokens alternate for every paired property through RandomPointsEcho,
        // so the setter must stay directly after its getter.
        NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_RoomSize_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_Outdoorness_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_ReverbTime_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_Diffusion_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_DryLevel_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_DryLevel_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_Room_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_Room_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_RoomHF_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_RoomHF_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_RoomLF_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_RoomLF_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_DecayTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_DecayTime_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_DecayHFRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_DecayHFRatio_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_Reflections_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_Reflections_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_ReflectDelay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_ReflectDelay_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_Reverb_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_Reverb_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_ReverbDelay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_ReverbDelay_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_HFReference_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_HFReference_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_LFReference_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_LFReference_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_Diffusion_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_Diffusion_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DSP_Density_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DSP_Density_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // The array-typed properties continue the same get/set alternation after the scalar DSP
        // properties. Their tokens follow on without a gap.
        NativeMethodInfoPtr_get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_PortalFills_Public_get_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_Portalness_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_Portalness_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_SideToTopFillRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_SideToTopFillRatio_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_SideFillsAvg_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_SideFillsAvg_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_SideFillsMultiplied_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_SideFillsMultiplied_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // Initialized has a getter only, so it consumes a single token. Initialize takes the very
        // next one, which breaks the pairing that holds above.
        NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_Initialize_Public_Void_DynamicReverbConfig_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_SetQualityLevel_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // CreateReverbArrays and OnDestroy are private in this class but still need their tokens,
        // so the later methods keep their positions.
        NativeMethodInfoPtr_CreateReverbArrays_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_UpdateReverb_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_RaycastsReverb_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculateReverb_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // The overloads are told apart only by token order. The long pointer names just record the
        // signature each one is called with below.
        NativeMethodInfoPtr_GetSideRaycastResult_Private_SideRaycastResult_Int32_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_GetOcclusionForMaterial_Private_Single_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_EnterReverbZone_Public_Void_ReverbZone_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_ExitReverbZone_Public_Void_ReverbZone_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculateReverbOverride_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_UpdateEcho_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_RaycastEcho_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculateEcho_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculateShiftedDirection_Public_Vector2_Vector2_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculatePortals_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_CalculateDirectionShifts_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_RegisterPortal_Internal_Void_AudioPortal_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        NativeMethodInfoPtr_UnregisterPortal_Internal_Void_AudioPortal_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token++);
        // The last lookup uses the token without incrementing it. After the 83 increments made by
        // the preceding lookups, the constructor's token is the initial value plus 83. Nothing
        // reads the variable afterwards.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, token);
    }

    /// <summary>
    /// Reads and writes the native bool field in place, so no native property logic runs on either
    /// access.
    /// </summary>
    public unsafe bool Bypass
    {
        // il2cpp_field_get_value copies the field's bytes into the one-element stack buffer.
        // Il2CppObjectBaseToPtrNotNull requires this wrapper to refer to a native object.
        get
        {
            bool* value = stackalloc bool[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr_Bypass, (void*)value);
            return *(bool*)value;
        }
        // The setter stages the value in a one-element stack buffer, then passes it with the field
        // pointer to SetFieldValue.
        set
        {
            bool* value2 = stackalloc bool[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr_Bypass, *value2);
        }
    }

    /// <summary>
    /// Same direct bool access as Bypass, with a public getter and setter, on the UsePortals field.
    /// </summary>
    public unsafe bool UsePortals
    {
        get
        {
            bool* value = stackalloc bool[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr_UsePortals, (void*)value);
            return *(bool*)value;
        }
        set
        {
            bool* value2 = stackalloc bool[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr_UsePortals, *value2);
        }
    }

    /// <summary>
    /// Native array of AudioLowPassFilter references. A zero field gives null rather than a wrapper
    /// around a zero pointer.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioLowPassFilter> _layers
    {
        // Each read builds a new managed array wrapper around the pointer currently stored in the
        // field.
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__layers, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? null : new Il2CppReferenceArray<AudioLowPassFilter>(intPtr);
        }
        // A null argument is stored as a zero pointer. Otherwise the wrapper's native pointer is
        // handed to SetFieldObject.
        set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__layers, intPtr);
        }
    }

    /// <summary>
    /// Storage behind Mixer. The getter wraps a non-zero pointer in a new AudioMixer wrapper on
    /// every read, so two reads return different managed objects for the same native mixer.
    /// </summary>
    public unsafe AudioMixer _Mixer_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__Mixer_k__BackingField, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? null : new AudioMixer(intPtr);
        }
        // The setter is private, so only code in this class can write the mixer storage directly.
        // A null mixer is written as a zero pointer.
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            SetFieldObject(NativeFieldInfoPtr__Mixer_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind RoomSize, read as a four-byte float straight from the object. Writing it
    /// through the private setter does not run the native RoomSize setter.
    /// </summary>
    public unsafe float _RoomSize_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__RoomSize_k__BackingField, (void*)value);
            return *(float*)value;
        }
        // The value is copied to a stack buffer first and then passed on to SetFieldValue with the
        // field pointer.
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__RoomSize_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind Outdoorness. It uses the same float read pattern and a private in-place
    /// setter.
    /// </summary>
    public unsafe float _Outdoorness_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__Outdoorness_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__Outdoorness_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind ReverbTime, read and written directly with no native call.
    /// </summary>
    public unsafe float _ReverbTime_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__ReverbTime_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__ReverbTime_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind Diffusion. Like the other backing fields, its setter is private to this
    /// class.
    /// </summary>
    public unsafe float _Diffusion_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__Diffusion_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__Diffusion_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_DryLevel. The getter copies four bytes from the native object into a
    /// stack float.
    /// </summary>
    public unsafe float _DSP_DryLevel_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_DryLevel_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_DryLevel_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_Room, read in place. The DSP_Room property further down calls the native
    /// getter instead.
    /// </summary>
    public unsafe float _DSP_Room_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_Room_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_Room_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_RoomHF, with the same float pattern and a private setter.
    /// </summary>
    public unsafe float _DSP_RoomHF_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_RoomHF_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_RoomHF_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_RoomLF, read and written directly without native logic.
    /// </summary>
    public unsafe float _DSP_RoomLF_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_RoomLF_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_RoomLF_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_DecayTime. A write here bypasses the native DSP_DecayTime setter.
    /// </summary>
    public unsafe float _DSP_DecayTime_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_DecayTime_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_DecayTime_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_DecayHFRatio. It holds a float, like every DSP_ field in this class.
    /// </summary>
    public unsafe float _DSP_DecayHFRatio_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_Reflections, read straight from the object's memory.
    /// </summary>
    public unsafe float _DSP_Reflections_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_Reflections_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_Reflections_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_ReflectDelay, with a private in-place setter.
    /// </summary>
    public unsafe float _DSP_ReflectDelay_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_Reverb, accessed through its field pointer rather than the native
    /// accessors.
    /// </summary>
    public unsafe float _DSP_Reverb_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_Reverb_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_Reverb_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_ReverbDelay, copied through a one-float stack buffer on each access.
    /// </summary>
    public unsafe float _DSP_ReverbDelay_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_HFReference, read as a float from the native field.
    /// </summary>
    public unsafe float _DSP_HFReference_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_HFReference_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_HFReference_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_LFReference, with the same direct float access.
    /// </summary>
    public unsafe float _DSP_LFReference_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_LFReference_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_LFReference_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_Diffusion, which is a different field from _Diffusion_k__BackingField and
    /// _initialDiffusion.
    /// </summary>
    public unsafe float _DSP_Diffusion_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_Diffusion_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_Diffusion_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DSP_Density, the last DSP_ backing field. Its setter is private like the
    /// rest.
    /// </summary>
    public unsafe float _DSP_Density_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DSP_Density_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__DSP_Density_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Public float field with a public setter, read and written directly in the object.
    /// </summary>
    public unsafe float _reverbTimeOverride
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__reverbTimeOverride, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__reverbTimeOverride, *value2);
        }
    }

    /// <summary>
    /// Public float field read in place. Any code holding this wrapper can write it.
    /// </summary>
    public unsafe float _diffusionOverride
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__diffusionOverride, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__diffusionOverride, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _roomSizeOverride, with a public setter.
    /// </summary>
    public unsafe float _roomSizeOverride
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__roomSizeOverride, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__roomSizeOverride, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _outdoornessOverride. Like the other three override fields, it is
    /// writable from outside the class.
    /// </summary>
    public unsafe float _outdoornessOverride
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__outdoornessOverride, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__outdoornessOverride, *value2);
        }
    }

    /// <summary>
    /// Native RaycastHit struct array. Only a getter is exposed, and it wraps whatever pointer the
    /// field holds in a new wrapper each time.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastHit> _collideHits
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__collideHits, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastHit>(intPtr);
        }
    }

    /// <summary>
    /// Float field read and written directly, with a public setter.
    /// </summary>
    public unsafe float _collideLength
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__collideLength, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__collideLength, *value2);
        }
    }

    /// <summary>
    /// Float field with a public in-place setter, copied through a one-element stack buffer.
    /// </summary>
    public unsafe float _collideReflection
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__collideReflection, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__collideReflection, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _size.
    /// </summary>
    public unsafe float _size
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__size, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__size, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _detectionRange. It is a separate field from _actualRange below, and
    /// each is read on its own.
    /// </summary>
    public unsafe float _detectionRange
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__detectionRange, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__detectionRange, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _actualRange, with a public setter.
    /// </summary>
    public unsafe float _actualRange
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__actualRange, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__actualRange, *value2);
        }
    }

    /// <summary>
    /// Direct float access to _initialDiffusion.
    /// </summary>
    public unsafe float _initialDiffusion
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__initialDiffusion, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__initialDiffusion, *value2);
        }
    }

    /// <summary>
    /// Bool field read through a one-element stack buffer and written through SetFieldValue.
    /// </summary>
    public unsafe bool _inReverbZone
    {
        get
        {
            bool* value = stackalloc bool[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__inReverbZone, (void*)value);
            return *(bool*)value;
        }
        set
        {
            bool* value2 = stackalloc bool[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__inReverbZone, *value2);
        }
    }

    /// <summary>
    /// Struct array of DynamicReverbZone. A zero field returns default, which is null for this
    /// reference-type wrapper.
    /// </summary>
    public unsafe Il2CppStructArray<DynamicReverbZone> _reverbZones
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__reverbZones, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? ((Il2CppStructArray<DynamicReverbZone>)default) : new Il2CppStructArray<DynamicReverbZone>(intPtr);
        }
    }

    /// <summary>
    /// Reference array of DynamicReverbMaterial. Every read produces a new array wrapper, built
    /// from the stored pointer when the field is non-zero.
    /// </summary>
    public unsafe Il2CppReferenceArray<DynamicReverbMaterial> _materialConfig
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__materialConfig, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? new Il2CppReferenceArray<DynamicReverbMaterial>(IntPtr.Zero) : new Il2CppReferenceArray<DynamicReverbMaterial>(intPtr);
        }
    }

    /// <summary>
    /// The AnimationCurve wrapper is built only when the field is non-zero. Otherwise null is
    /// returned.
    /// </summary>
    public unsafe AnimationCurve _roomSizeCurve
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__roomSizeCurve, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? null : new AnimationCurve(intPtr);
        }
    }

    /// <summary>
    /// Getter only. Each call wraps the stored pointer in a new AnimationCurve wrapper.
    /// </summary>
    public unsafe AnimationCurve _outdoornessCurve
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__outdoornessCurve, (void*)(&intPtr));
            return new AnimationCurve(intPtr);
        }
    }

    /// <summary>
    /// Float array field, exposed read-only through a new wrapper on each call.
    /// </summary>
    public unsafe Il2CppStructArray<float> _directionBuckets
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__directionBuckets, (void*)(&intPtr));
            return new Il2CppStructArray<float>(intPtr);
        }
    }

    /// <summary>
    /// Float array that returns default, meaning null, when the field is zero. No setter is
    /// exposed.
    /// </summary>
    public unsafe Il2CppStructArray<float> _bucketCenters
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__bucketCenters, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? ((Il2CppStructArray<float>)default) : new Il2CppStructArray<float>(intPtr);
        }
    }

    /// <summary>
    /// Storage behind DirectionFills. A zero field reads as null. The private setter stores a zero
    /// pointer for null.
    /// </summary>
    public unsafe Il2CppStructArray<float> _DirectionFills_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DirectionFills_k__BackingField, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? ((Il2CppStructArray<float>)default) : new Il2CppStructArray<float>(intPtr);
        }
        // Only the pointer is passed to SetFieldObject. The managed wrapper itself is not kept
        // anywhere by this setter.
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__DirectionFills_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind PortalFills. The getter wraps the stored pointer directly, and the private
    /// setter maps null to zero.
    /// </summary>
    public unsafe Il2CppStructArray<float> _PortalFills_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__PortalFills_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<float>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__PortalFills_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind Portalness, as a float with a private setter.
    /// </summary>
    public unsafe float _Portalness_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__Portalness_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__Portalness_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind DirectionOffsets, a Vector2 struct array. The setter is private and maps null
    /// to zero.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> _DirectionOffsets_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DirectionOffsets_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<Vector2>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__DirectionOffsets_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind DirectionOffsetsSmoothed, a separate Vector2 array with its own field
    /// pointer.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> _DirectionOffsetsSmoothed_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<Vector2>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind SideToTopFillRatio, read and written as a float in place.
    /// </summary>
    public unsafe float _SideToTopFillRatio_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind SideFillsAvg, a float with a private setter.
    /// </summary>
    public unsafe float _SideFillsAvg_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__SideFillsAvg_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__SideFillsAvg_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Storage behind SideFillsMultiplied, the last float backing field in this group.
    /// </summary>
    public unsafe float _SideFillsMultiplied_k__BackingField
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField, (void*)value);
            return *(float*)value;
        }
        private set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField, *value2);
        }
    }

    /// <summary>
    /// Reference array of AudioPortal. Only a getter is exposed, and it wraps the stored pointer
    /// each time.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioPortal> _activePortals
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__activePortals, (void*)(&intPtr));
            return new Il2CppReferenceArray<AudioPortal>(intPtr);
        }
    }

    /// <summary>
    /// Int field copied through a one-int stack buffer. Its public setter writes straight into the
    /// object.
    /// </summary>
    public unsafe int _echoCounterFlat
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__echoCounterFlat, (void*)value);
            return *(int*)value;
        }
        set
        {
            int* value2 = stackalloc int[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__echoCounterFlat, *value2);
        }
    }

    /// <summary>
    /// Float array field with a private setter that maps null to a zero pointer.
    /// </summary>
    public unsafe Il2CppStructArray<float> _echoRatioFlat
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__echoRatioFlat, (void*)(&intPtr));
            return new Il2CppStructArray<float>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__echoRatioFlat, intPtr);
        }
    }

    /// <summary>
    /// Storage behind EchoRatioFlat. It uses the same array pattern as _echoRatioFlat, but a
    /// different native field.
    /// </summary>
    public unsafe Il2CppStructArray<float> _EchoRatioFlat_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__EchoRatioFlat_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<float>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__EchoRatioFlat_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Int struct array, exposed through a getter only.
    /// </summary>
    public unsafe Il2CppStructArray<int> _echoIteration
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__echoIteration, (void*)(&intPtr));
            return new Il2CppStructArray<int>(intPtr);
        }
    }

    /// <summary>
    /// Storage behind RandomPoints, a Vector3 array with a private pointer setter.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> _RandomPoints_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__RandomPoints_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<Vector3>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__RandomPoints_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind RandomPointsUpwards. The pattern matches RandomPoints, but the field pointer
    /// differs.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> _RandomPointsUpwards_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__RandomPointsUpwards_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<Vector3>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__RandomPointsUpwards_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// Storage behind RandomPointsEcho, with a private setter.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> _RandomPointsEcho_k__BackingField
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__RandomPointsEcho_k__BackingField, (void*)(&intPtr));
            return new Il2CppStructArray<Vector3>(intPtr);
        }
        private set
        {
            IntPtr intPtr = IntPtr.Zero;
            if (value != null)
            {
                intPtr = value.Pointer;
            }

            void* value2 = (void*)(&intPtr);
            SetFieldObject(NativeFieldInfoPtr__RandomPointsEcho_k__BackingField, intPtr);
        }
    }

    /// <summary>
    /// RaycastCommand array of the plain raycast set, exposed read-only.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastCommand> _raycastCommands
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastCommands, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastCommand>(intPtr);
        }
    }

    /// <summary>
    /// RaycastHit array of the plain raycast set, wrapped anew on each read.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastHit> _results
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__results, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastHit>(intPtr);
        }
    }

    /// <summary>
    /// JobHandle is a value type, so the field is copied straight into a default-initialized local
    /// by address. No pointer wrapping is involved.
    /// </summary>
    public unsafe JobHandle _raycastJobHandle
    {
        get
        {
            JobHandle result = default(JobHandle);
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastJobHandle, (void*)(&result));
            return result;
        }
        // The private setter passes the handle by value to SetFieldValue, without the stack buffer
        // the float setters use.
        private set
        {
            SetFieldValue(NativeFieldInfoPtr__raycastJobHandle, value);
        }
    }

    /// <summary>
    /// RaycastCommand array of the Upwards set, with a getter only.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastCommand> _raycastCommandsUpwards
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastCommandsUpwards, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastCommand>(intPtr);
        }
    }

    /// <summary>
    /// RaycastHit array of the Upwards set.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastHit> _resultsUpwards
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__resultsUpwards, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastHit>(intPtr);
        }
    }

    /// <summary>
    /// JobHandle of the Upwards set, copied by value from the object.
    /// </summary>
    public unsafe JobHandle _raycastJobHandleUpwards
    {
        get
        {
            JobHandle result = default(JobHandle);
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastJobHandleUpwards, (void*)(&result));
            return result;
        }
        // Writes the Upwards job handle. The setter is private, like the other two handle setters.
        private set
        {
            SetFieldValue(NativeFieldInfoPtr__raycastJobHandleUpwards, value);
        }
    }

    /// <summary>
    /// RaycastCommand array of the Echo set.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastCommand> _raycastCommandsEcho
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastCommandsEcho, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastCommand>(intPtr);
        }
    }

    /// <summary>
    /// RaycastHit array of the Echo set.
    /// </summary>
    public unsafe Il2CppStructArray<RaycastHit> _resultsEcho
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__resultsEcho, (void*)(&intPtr));
            return new Il2CppStructArray<RaycastHit>(intPtr);
        }
    }

    /// <summary>
    /// JobHandle of the Echo set, read into a local by address.
    /// </summary>
    public unsafe JobHandle _raycastJobHandleEcho
    {
        get
        {
            JobHandle result = default(JobHandle);
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__raycastJobHandleEcho, (void*)(&result));
            return result;
        }
        // Private setter for the Echo job handle, passing the struct by value.
        private set
        {
            SetFieldValue(NativeFieldInfoPtr__raycastJobHandleEcho, value);
        }
    }

    /// <summary>
    /// Config reference. A zero field yields null, otherwise a new DynamicReverbConfig wrapper. No
    /// setter is exposed here; Initialize takes a config as its argument.
    /// </summary>
    public unsafe DynamicReverbConfig _config
    {
        get
        {
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__config, (void*)(&intPtr));
            return (intPtr == (IntPtr)0) ? null : new DynamicReverbConfig(intPtr);
        }
    }

    /// <summary>
    /// Int field with a public setter, read through a one-int stack buffer.
    /// </summary>
    public unsafe int _currentRaysAmount
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__currentRaysAmount, (void*)value);
            return *(int*)value;
        }
        set
        {
            int* value2 = stackalloc int[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__currentRaysAmount, *value2);
        }
    }

    /// <summary>
    /// Float field _detectionAngleLow, read and written in place.
    /// </summary>
    public unsafe float _detectionAngleLow
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__detectionAngleLow, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__detectionAngleLow, *value2);
        }
    }

    /// <summary>
    /// Float field _detectionAngleHigh, read and written in place.
    /// </summary>
    public unsafe float _detectionAngleHigh
    {
        get
        {
            float* value = stackalloc float[1];
            IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeFieldInfoPtr__detectionAngleHigh, (void*)value);
            return *(float*)value;
        }
        set
        {
            float* value2 = stackalloc float[1];
            *value2 = value;
            SetFieldValue(NativeFieldInfoPtr__detectionAngleHigh, *value2);
        }
    }

    /// <summary>
    /// Static int read with il2cpp_field_static_get_value, which needs no object pointer. It is
    /// exposed as an instance property but gives the same value on every instance.
    /// </summary>
    public unsafe int MIN_COMMANDS_PER_JOB
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MIN_COMMANDS_PER_JOB, (void*)value);
            return *(int*)value;
        }
    }

    /// <summary>
    /// Static int SIDE_HIT_NUM, read-only, with the same value for all instances.
    /// </summary>
    public unsafe int SIDE_HIT_NUM
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_SIDE_HIT_NUM, (void*)value);
            return *(int*)value;
        }
    }

    /// <summary>
    /// Static int UP_HIT_NUM, read the same way as SIDE_HIT_NUM.
    /// </summary>
    public unsafe int UP_HIT_NUM
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_UP_HIT_NUM, (void*)value);
            return *(int*)value;
        }
    }

    /// <summary>
    /// Static int DIRECTION_FILL_LIST_LENGTH, read-only through the static field API.
    /// </summary>
    public unsafe int DIRECTION_FILL_LIST_LENGTH
    {
        get
        {
            int* value = stackalloc int[1];
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DIRECTION_FILL_LIST_LENGTH, (void*)value);
            return *(int*)value;
        }
    }

    /// <summary>
    /// Unlike _Mixer_k__BackingField, both accessors here call the native getter and setter through
    /// their method pointers.
    /// </summary>
    public unsafe AudioMixer Mixer
    {
        get
        {
            // The native call returns a raw object pointer. Zero becomes null, and anything else
            // is wrapped in a new AudioMixer.
            IntPtr intPtr = get_Mixer_Public_get_AudioMixer_0();
            return (intPtr == (IntPtr)0) ? null : new AudioMixer(intPtr);
            unsafe IntPtr get_Mixer_Public_get_AudioMixer_0()
            {
                // Passes no arguments and no exception slot, and returns the object pointer
                // unchanged.
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0, null);
            }
        }
        // A null mixer is sent to the native setter as a zero pointer. The setter is private, so
        // only code in this class can call it.
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            // The exception slot starts at zero. After the call, RaiseExceptionIfNecessary turns a
            // non-zero slot into a managed exception.
            nint num = default(nint);
            set_Mixer_Private_set_Void_AudioMixer_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_Mixer_Private_set_Void_AudioMixer_0(IntPtr value, nint* exception)
            {
                // A reference-type argument is passed as the object pointer itself, not as the
                // address of a local.
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Calls the native RoomSize getter rather than reading the backing field.
    /// </summary>
    public unsafe float RoomSize
    {
        get
        {
            return get_RoomSize_Public_get_Single_0();
            unsafe float get_RoomSize_Public_get_Single_0()
            {
                // The native call returns a boxed float. il2cpp_object_unbox yields the payload's
                // address, which is read as a float, so a native 2.5 comes back as 2.5.
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0, null));
            }
        }
        // The private setter invokes the native setter and then surfaces any native exception.
        private set
        {
            nint num = default(nint);
            set_RoomSize_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_RoomSize_Private_set_Void_Single_0(float value, nint* exception)
            {
                // A value-type argument is passed as the address of the local copy of value, which
                // stays valid for the duration of the call.
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_RoomSize_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native getter and setter for Outdoorness. The getter unboxes a float, and the setter passes
    /// the value by address.
    /// </summary>
    public unsafe float Outdoorness
    {
        get
        {
            return get_Outdoorness_Public_get_Single_0();
            unsafe float get_Outdoorness_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_Outdoorness_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_Outdoorness_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_Outdoorness_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for ReverbTime, following the same box-and-unbox pattern as RoomSize.
    /// </summary>
    public unsafe float ReverbTime
    {
        get
        {
            return get_ReverbTime_Public_get_Single_0();
            unsafe float get_ReverbTime_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_ReverbTime_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_ReverbTime_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_ReverbTime_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for Diffusion. The setter checks the exception slot after the call.
    /// </summary>
    public unsafe float Diffusion
    {
        get
        {
            return get_Diffusion_Public_get_Single_0();
            unsafe float get_Diffusion_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_Diffusion_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_Diffusion_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_Diffusion_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_DryLevel. A read always goes through the native getter.
    /// </summary>
    public unsafe float DSP_DryLevel
    {
        get
        {
            return get_DSP_DryLevel_Public_get_Single_0();
            unsafe float get_DSP_DryLevel_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_DryLevel_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_DryLevel_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_DryLevel_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_DryLevel_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_Room. The float result is read out of the boxed return.
    /// </summary>
    public unsafe float DSP_Room
    {
        get
        {
            return get_DSP_Room_Public_get_Single_0();
            unsafe float get_DSP_Room_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_Room_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_Room_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_Room_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_Room_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_RoomHF.
    /// </summary>
    public unsafe float DSP_RoomHF
    {
        get
        {
            return get_DSP_RoomHF_Public_get_Single_0();
            unsafe float get_DSP_RoomHF_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_RoomHF_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_RoomHF_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_RoomHF_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_RoomHF_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_RoomLF. The private setter passes the float by address.
    /// </summary>
    public unsafe float DSP_RoomLF
    {
        get
        {
            return get_DSP_RoomLF_Public_get_Single_0();
            unsafe float get_DSP_RoomLF_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_RoomLF_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_RoomLF_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_RoomLF_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_RoomLF_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_DecayTime.
    /// </summary>
    public unsafe float DSP_DecayTime
    {
        get
        {
            return get_DSP_DecayTime_Public_get_Single_0();
            unsafe float get_DSP_DecayTime_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_DecayTime_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_DecayTime_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_DecayTime_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_DecayTime_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_DecayHFRatio.
    /// </summary>
    public unsafe float DSP_DecayHFRatio
    {
        get
        {
            return get_DSP_DecayHFRatio_Public_get_Single_0();
            unsafe float get_DSP_DecayHFRatio_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_DecayHFRatio_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_DecayHFRatio_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_DecayHFRatio_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_DecayHFRatio_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_Reflections.
    /// </summary>
    public unsafe float DSP_Reflections
    {
        get
        {
            return get_DSP_Reflections_Public_get_Single_0();
            unsafe float get_DSP_Reflections_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_Reflections_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_Reflections_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_Reflections_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_Reflections_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_ReflectDelay.
    /// </summary>
    public unsafe float DSP_ReflectDelay
    {
        get
        {
            return get_DSP_ReflectDelay_Public_get_Single_0();
            unsafe float get_DSP_ReflectDelay_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_ReflectDelay_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_ReflectDelay_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_ReflectDelay_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_ReflectDelay_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_Reverb.
    /// </summary>
    public unsafe float DSP_Reverb
    {
        get
        {
            return get_DSP_Reverb_Public_get_Single_0();
            unsafe float get_DSP_Reverb_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_Reverb_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_Reverb_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_Reverb_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_Reverb_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_ReverbDelay.
    /// </summary>
    public unsafe float DSP_ReverbDelay
    {
        get
        {
            return get_DSP_ReverbDelay_Public_get_Single_0();
            unsafe float get_DSP_ReverbDelay_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_ReverbDelay_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_ReverbDelay_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_ReverbDelay_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_ReverbDelay_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_HFReference.
    /// </summary>
    public unsafe float DSP_HFReference
    {
        get
        {
            return get_DSP_HFReference_Public_get_Single_0();
            unsafe float get_DSP_HFReference_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_HFReference_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_HFReference_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_HFReference_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_HFReference_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_LFReference.
    /// </summary>
    public unsafe float DSP_LFReference
    {
        get
        {
            return get_DSP_LFReference_Public_get_Single_0();
            unsafe float get_DSP_LFReference_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_LFReference_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_LFReference_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_LFReference_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_LFReference_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_Diffusion.
    /// </summary>
    public unsafe float DSP_Diffusion
    {
        get
        {
            return get_DSP_Diffusion_Public_get_Single_0();
            unsafe float get_DSP_Diffusion_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_Diffusion_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_Diffusion_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_Diffusion_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_Diffusion_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for DSP_Density, the last of the paired float properties before the
    /// array-typed ones.
    /// </summary>
    public unsafe float DSP_Density
    {
        get
        {
            return get_DSP_Density_Public_get_Single_0();
            unsafe float get_DSP_Density_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DSP_Density_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_DSP_Density_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DSP_Density_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DSP_Density_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Calls the native DirectionFills getter. A zero pointer result reads as null, and anything
    /// else as a new float array wrapper.
    /// </summary>
    public unsafe Il2CppStructArray<float> DirectionFills
    {
        get
        {
            IntPtr intPtr = get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0();
            return (intPtr == (IntPtr)0) ? ((Il2CppStructArray<float>)default) : new Il2CppStructArray<float>(intPtr);
            unsafe IntPtr get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0, null);
            }
        }
        // A null array reaches the native setter as a zero pointer, and a non-null one as its
        // native array pointer.
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Wraps the pointer returned by the native PortalFills getter in a new float array wrapper on
    /// each read.
    /// </summary>
    public unsafe Il2CppStructArray<float> PortalFills
    {
        get
        {
            return new Il2CppStructArray<float>(get_PortalFills_Public_get_Il2CppStructArray_1_Single_0());
            unsafe IntPtr get_PortalFills_Public_get_Il2CppStructArray_1_Single_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_PortalFills_Public_get_Il2CppStructArray_1_Single_0, null);
            }
        }
        // Private setter that sends the array pointer, or zero for null, to the native PortalFills
        // setter.
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native float accessors for Portalness, unboxing the getter's result.
    /// </summary>
    public unsafe float Portalness
    {
        get
        {
            return get_Portalness_Public_get_Single_0();
            unsafe float get_Portalness_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_Portalness_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_Portalness_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_Portalness_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_Portalness_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native getter and setter for the DirectionOffsets Vector2 array. The getter wraps the
    /// returned pointer directly.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> DirectionOffsets
    {
        get
        {
            return new Il2CppStructArray<Vector2>(get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0());
            unsafe IntPtr get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native accessors for DirectionOffsetsSmoothed, a separate Vector2 array from
    /// DirectionOffsets.
    /// </summary>
    public unsafe Il2CppStructArray<Vector2> DirectionOffsetsSmoothed
    {
        get
        {
            return new Il2CppStructArray<Vector2>(get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0());
            unsafe IntPtr get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native float accessors for SideToTopFillRatio.
    /// </summary>
    public unsafe float SideToTopFillRatio
    {
        get
        {
            return get_SideToTopFillRatio_Public_get_Single_0();
            unsafe float get_SideToTopFillRatio_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_SideToTopFillRatio_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_SideToTopFillRatio_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_SideToTopFillRatio_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_SideToTopFillRatio_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native float accessors for SideFillsAvg.
    /// </summary>
    public unsafe float SideFillsAvg
    {
        get
        {
            return get_SideFillsAvg_Public_get_Single_0();
            unsafe float get_SideFillsAvg_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_SideFillsAvg_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_SideFillsAvg_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_SideFillsAvg_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_SideFillsAvg_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native float accessors for SideFillsMultiplied.
    /// </summary>
    public unsafe float SideFillsMultiplied
    {
        get
        {
            return get_SideFillsMultiplied_Public_get_Single_0();
            unsafe float get_SideFillsMultiplied_Public_get_Single_0()
            {
                return *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_SideFillsMultiplied_Public_get_Single_0, null));
            }
        }
        private set
        {
            nint num = default(nint);
            set_SideFillsMultiplied_Private_set_Void_Single_0(value, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_SideFillsMultiplied_Private_set_Void_Single_0(float value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_SideFillsMultiplied_Private_set_Void_Single_0, exception, (IntPtr)(&value));
            }
        }
    }

    /// <summary>
    /// Native accessors for EchoRatioFlat. They go through the property's getter rather than either
    /// of the two echo ratio fields.
    /// </summary>
    public unsafe Il2CppStructArray<float> EchoRatioFlat
    {
        get
        {
            return new Il2CppStructArray<float>(get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0());
            unsafe IntPtr get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native accessors for the RandomPoints Vector3 array.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> RandomPoints
    {
        get
        {
            return new Il2CppStructArray<Vector3>(get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0());
            unsafe IntPtr get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native accessors for RandomPointsUpwards.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> RandomPointsUpwards
    {
        get
        {
            return new Il2CppStructArray<Vector3>(get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0());
            unsafe IntPtr get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Native accessors for RandomPointsEcho, the last paired array property.
    /// </summary>
    public unsafe Il2CppStructArray<Vector3> RandomPointsEcho
    {
        get
        {
            return new Il2CppStructArray<Vector3>(get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0());
            unsafe IntPtr get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0()
            {
                return InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0, null);
            }
        }
        private set
        {
            IntPtr value2 = IntPtr.Zero;
            if (value != null)
            {
                value2 = value.Pointer;
            }

            nint num = default(nint);
            set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0(value2, &num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            unsafe void set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0(IntPtr value, nint* exception)
            {
                InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0, exception, value);
            }
        }
    }

    /// <summary>
    /// Read-only property whose getter checks the exception slot after the native call.
    /// </summary>
    public unsafe bool Initialized
    {
        get
        {
            nint num = default(nint);
            bool result = get_Initialized_Public_get_Boolean_0(&num);
            Il2CppException.RaiseExceptionIfNecessary(num);
            return result;
            unsafe bool get_Initialized_Public_get_Boolean_0(nint* exception)
            {
                // The boxed native bool is read as one byte, so any non-zero byte counts as true.
                return *(byte*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, exception)) != 0;
            }
        }
    }

    /// <summary>
    /// Passes the config object pointer to the native Initialize, or zero when config is null. Any
    /// native exception is rethrown here as a managed one.
    /// </summary>
    public unsafe void Initialize(DynamicReverbConfig config)
    {
        IntPtr value = ((config == null) ? IntPtr.Zero : ((Il2CppObjectBase)config).Pointer);
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_Initialize_Public_Void_DynamicReverbConfig_0, &num, value);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Passes the quality level by the address of the parameter, and then checks for a native
    /// exception.
    /// </summary>
    public unsafe void SetQualityLevel(int qualityLevel)
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_SetQualityLevel_Public_Void_Int32_0, &num, (IntPtr)(&qualityLevel));
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper that hands raysAmount to the native method by address.
    /// </summary>
    private unsafe void CreateReverbArrays(int raysAmount)
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CreateReverbArrays_Private_Void_Int32_0, &num, (IntPtr)(&raysAmount));
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper for the native OnDestroy. It takes no arguments and rethrows any native
    /// exception.
    /// </summary>
    private unsafe void OnDestroy()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_OnDestroy_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Calls the native UpdateReverb on this instance and surfaces any exception it raises.
    /// </summary>
    public unsafe void UpdateReverb()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_UpdateReverb_Public_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper with no arguments that calls the native RaycastsReverb.
    /// </summary>
    private unsafe void RaycastsReverb()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_RaycastsReverb_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper that calls the native CalculateReverb.
    /// </summary>
    private unsafe void CalculateReverb()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculateReverb_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// The index goes by address and the HashSet as its object pointer, with zero for null. The
    /// returned object pointer is wrapped in a new SideRaycastResult.
    /// </summary>
    private unsafe SideRaycastResult GetSideRaycastResult(int hitIndex, HashSet<PhysicsMaterial> seenMaterials)
    {
        IntPtr intPtr = ((seenMaterials == null) ? IntPtr.Zero : ((Il2CppObjectBase)seenMaterials).Pointer);
        nint num = default(nint);
        SideRaycastResult result = new SideRaycastResult(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_GetSideRaycastResult_Private_SideRaycastResult_Int32_HashSet_1_PhysicsMaterial_0, &num, (IntPtr)(&hitIndex), intPtr));
        Il2CppException.RaiseExceptionIfNecessary(num);
        return result;
    }

    /// <summary>
    /// The material argument is dereferenced through a cast to Il2CppObjectBase. A null material
    /// therefore throws in managed code before the native method runs, while angle goes by address.
    /// </summary>
    private unsafe float GetOcclusionForMaterial(PhysicsMaterial material, float angle)
    {
        nint num = default(nint);
        // The boxed float result is unboxed and read before the exception slot is checked.
        float result = *(float*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_GetOcclusionForMaterial_Private_Single_PhysicsMaterial_Single_0, &num, ((Il2CppObjectBase)material).Pointer, (IntPtr)(&angle)));
        Il2CppException.RaiseExceptionIfNecessary(num);
        return result;
    }

    /// <summary>
    /// Sends the zone's object pointer, or zero for null, to the native EnterReverbZone.
    /// </summary>
    public unsafe void EnterReverbZone(ReverbZone zone)
    {
        IntPtr value = ((zone == null) ? IntPtr.Zero : ((Il2CppObjectBase)zone).Pointer);
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_EnterReverbZone_Public_Void_ReverbZone_0, &num, value);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Sends the zone's object pointer, or zero for null, to the native ExitReverbZone.
    /// </summary>
    public unsafe void ExitReverbZone(ReverbZone zone)
    {
        IntPtr value = ((zone == null) ? IntPtr.Zero : ((Il2CppObjectBase)zone).Pointer);
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_ExitReverbZone_Public_Void_ReverbZone_0, &num, value);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper that calls the native CalculateReverbOverride with no arguments.
    /// </summary>
    private unsafe void CalculateReverbOverride()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculateReverbOverride_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Calls the native UpdateEcho and rethrows any native exception.
    /// </summary>
    public unsafe void UpdateEcho()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_UpdateEcho_Public_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper that calls the native RaycastEcho.
    /// </summary>
    private unsafe void RaycastEcho()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_RaycastEcho_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Private wrapper that calls the native CalculateEcho.
    /// </summary>
    private unsafe void CalculateEcho()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculateEcho_Private_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// The Vector2 goes by address, and the fills array goes as its pointer, or zero for null. The
    /// boxed Vector2 result is unboxed and copied out.
    /// </summary>
    public unsafe Vector2 CalculateShiftedDirection(Vector2 direction, Il2CppStructArray<float> fills)
    {
        IntPtr value = ((fills == null) ? IntPtr.Zero : fills.Pointer);
        nint num = default(nint);
        Vector2 result = *(Vector2*)IL2CPP.il2cpp_object_unbox(InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculateShiftedDirection_Public_Vector2_Vector2_Il2CppStructArray_1_Single_0, &num, (IntPtr)(&direction), value));
        Il2CppException.RaiseExceptionIfNecessary(num);
        return result;
    }

    /// <summary>
    /// Calls the native CalculatePortals with no arguments.
    /// </summary>
    public unsafe void CalculatePortals()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculatePortals_Public_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Calls the native CalculateDirectionShifts with no arguments.
    /// </summary>
    public unsafe void CalculateDirectionShifts()
    {
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_CalculateDirectionShifts_Public_Void_0, &num);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Passes the portal's object pointer, or zero for null, to the native RegisterPortal_Internal.
    /// </summary>
    public unsafe void RegisterPortal_Internal(AudioPortal portal)
    {
        IntPtr value = ((portal == null) ? IntPtr.Zero : ((Il2CppObjectBase)portal).Pointer);
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_RegisterPortal_Internal_Void_AudioPortal_0, &num, value);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Passes the portal's object pointer, or zero for null, to the native
    /// UnregisterPortal_Internal.
    /// </summary>
    public unsafe void UnregisterPortal_Internal(AudioPortal portal)
    {
        IntPtr value = ((portal == null) ? IntPtr.Zero : ((Il2CppObjectBase)portal).Pointer);
        nint num = default(nint);
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr_UnregisterPortal_Internal_Void_AudioPortal_0, &num, value);
        Il2CppException.RaiseExceptionIfNecessary(num);
    }

    /// <summary>
    /// Wraps an existing native object pointer without creating or constructing anything native.
    /// </summary>
    [CallerCount(0)]
    public AudioDynamicReverb(IntPtr value)
        : base(value)
    {
    }

    /// <summary>
    /// Allocates a fresh native object from the stored class pointer, wraps it through the IntPtr
    /// constructor, and then runs the native parameterless constructor on it.
    /// </summary>
    [CallerCount(0)]
    public unsafe AudioDynamicReverb()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioDynamicReverb>.NativeClassPtr))
    {
        // The native constructor is invoked with no exception slot, after the wrapper already
        // points at the new object.
        InvokeHandle(AudioDynamicReverb.NativeMethodInfoPtr__ctor_Public_Void_0, null);
    }
}
