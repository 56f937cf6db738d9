/*
 * Handle declarations of AudioDynamicReverb: its static constructor (src/AudioDynamicReverb.cs)
 * assigns these names, and SideRaycastResult (src/AudioDynamicReverb.SideRaycastResult.cs) reads ClosestMaterial.
 * InvokeHandle runs a method handle through il2cpp_runtime_invoke like every other proxy; a
 * value-type result comes back boxed, an object result as its pointer. SetFieldValue and
 * SetFieldObject write an instance field of this object (its accessors read instance fields).
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

public partial class AudioDynamicReverb
{
    /// <summary>
    /// Native field handles of AudioDynamicReverb, one per field the proxy reaches. They are static
    /// readonly, so each stays zero until the static constructor assigns it and never changes after
    /// that. A name ending in _k__BackingField stands for a native field whose name has angle
    /// brackets, because brackets cannot appear in a C# identifier. AudioManager's static
    /// constructor shows the same pattern, looking up _Instance_k__BackingField as
    /// "&lt;Instance&gt;k__BackingField". Program sets Bypass to true through the proxy and reads
    /// it back.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Bypass;
    private static readonly IntPtr NativeFieldInfoPtr_UsePortals;
    private static readonly IntPtr NativeFieldInfoPtr__layers;
    /// <summary>
    /// Each backing field from Mixer through DSP_Density also has a get_ and a set_ method handle
    /// further down, in the same order. So such a property can be reached through its accessors
    /// with InvokeHandle, or through its field with SetFieldValue or SetFieldObject.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Mixer_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__RoomSize_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Outdoorness_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__ReverbTime_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Diffusion_k__BackingField;
    /// <summary>
    /// These are fourteen DSP_ backing fields, each matched by a getter and setter pair, running
    /// from get_DSP_DryLevel to set_DSP_Density.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__DSP_DryLevel_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_Room_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_RoomHF_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_RoomLF_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_DecayTime_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_DecayHFRatio_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_Reflections_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_ReflectDelay_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_Reverb_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_ReverbDelay_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_HFReference_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_LFReference_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_Diffusion_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DSP_Density_k__BackingField;
    /// <summary>
    /// The four override fields are separate from the backing fields of RoomSize, ReverbTime,
    /// Diffusion and Outdoorness. No accessor handles are declared for them here, so they are
    /// reached as fields.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__reverbTimeOverride;
    private static readonly IntPtr NativeFieldInfoPtr__diffusionOverride;
    private static readonly IntPtr NativeFieldInfoPtr__roomSizeOverride;
    private static readonly IntPtr NativeFieldInfoPtr__outdoornessOverride;
    private static readonly IntPtr NativeFieldInfoPtr__collideHits;
    /// <summary>
    /// Program assigns 12.5f to _collideLength through the proxy and prints it back. This handle
    /// must therefore resolve to a field whose size matches a float; a handle for a different field
    /// would send the write to that field's offset.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__collideLength;
    private static readonly IntPtr NativeFieldInfoPtr__collideReflection;
    private static readonly IntPtr NativeFieldInfoPtr__size;
    private static readonly IntPtr NativeFieldInfoPtr__detectionRange;
    private static readonly IntPtr NativeFieldInfoPtr__actualRange;
    private static readonly IntPtr NativeFieldInfoPtr__initialDiffusion;
    private static readonly IntPtr NativeFieldInfoPtr__inReverbZone;
    private static readonly IntPtr NativeFieldInfoPtr__reverbZones;
    private static readonly IntPtr NativeFieldInfoPtr__materialConfig;
    private static readonly IntPtr NativeFieldInfoPtr__roomSizeCurve;
    private static readonly IntPtr NativeFieldInfoPtr__outdoornessCurve;
    private static readonly IntPtr NativeFieldInfoPtr__directionBuckets;
    /// <summary>
    /// Backing fields from DirectionFills to SideFillsMultiplied pair with the accessor handles
    /// starting at get_DirectionFills. An array held in one of them is an object reference, so a
    /// direct write must go through SetFieldObject and not SetFieldValue, so that the collector
    /// sees the store.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__DirectionFills_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__PortalFills_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Portalness_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DirectionOffsets_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DirectionOffsetsSmoothed_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__SideToTopFillRatio_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__SideFillsAvg_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__SideFillsMultiplied_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__activePortals;
    /// <summary>
    /// _echoRatioFlat and the backing field of EchoRatioFlat are two separate native fields with
    /// separate handles. Writing one through its handle leaves the other unchanged.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__echoCounterFlat;
    private static readonly IntPtr NativeFieldInfoPtr__echoRatioFlat;
    private static readonly IntPtr NativeFieldInfoPtr__EchoRatioFlat_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__echoIteration;
    /// <summary>
    /// Three parallel groups follow, plain, Upwards and Echo. Each has its random points here and,
    /// below, its own commands, results and job handle.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__RandomPoints_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__RandomPointsUpwards_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__RandomPointsEcho_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__raycastCommands;
    private static readonly IntPtr NativeFieldInfoPtr__results;
    private static readonly IntPtr NativeFieldInfoPtr__raycastJobHandle;
    private static readonly IntPtr NativeFieldInfoPtr__raycastCommandsUpwards;
    private static readonly IntPtr NativeFieldInfoPtr__resultsUpwards;
    private static readonly IntPtr NativeFieldInfoPtr__raycastJobHandleUpwards;
    private static readonly IntPtr NativeFieldInfoPtr__raycastCommandsEcho;
    private static readonly IntPtr NativeFieldInfoPtr__resultsEcho;
    private static readonly IntPtr NativeFieldInfoPtr__raycastJobHandleEcho;
    private static readonly IntPtr NativeFieldInfoPtr__config;
    private static readonly IntPtr NativeFieldInfoPtr__currentRaysAmount;
    private static readonly IntPtr NativeFieldInfoPtr__detectionAngleLow;
    private static readonly IntPtr NativeFieldInfoPtr__detectionAngleHigh;
    /// <summary>
    /// The upper-case fields get handles like the rest, looked up by name.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_MIN_COMMANDS_PER_JOB;
    private static readonly IntPtr NativeFieldInfoPtr_SIDE_HIT_NUM;
    private static readonly IntPtr NativeFieldInfoPtr_UP_HIT_NUM;
    private static readonly IntPtr NativeFieldInfoPtr_DIRECTION_FILL_LIST_LENGTH;
    private static readonly IntPtr NativeFieldInfoPtr__bucketCenters;
    /// <summary>
    /// Method handles, each passed as the method argument of InvokeHandle. From here to
    /// set_RandomPointsEcho they come in getter and setter pairs, with the getter named Public and
    /// the setter named Private.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RoomSize_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Outdoorness_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_ReverbTime_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Diffusion_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_DryLevel_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_DryLevel_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_Room_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_Room_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_RoomHF_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_RoomHF_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_RoomLF_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_RoomLF_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_DecayTime_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_DecayTime_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_DecayHFRatio_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_DecayHFRatio_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_Reflections_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_Reflections_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_ReflectDelay_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_ReflectDelay_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_Reverb_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_Reverb_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_ReverbDelay_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_ReverbDelay_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_HFReference_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_HFReference_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_LFReference_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_LFReference_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_Diffusion_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_Diffusion_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DSP_Density_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DSP_Density_Private_set_Void_Single_0;
    /// <summary>
    /// The DirectionFills, PortalFills, DirectionOffsets, EchoRatioFlat and RandomPoints accessors
    /// deal in arrays. A getter's InvokeHandle result is a native array pointer that must be
    /// wrapped, for example as an Il2CppStructArray&lt;float&gt;, before its elements can be read.
    /// A setter's argument is that array pointer itself.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_DirectionFills_Public_get_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DirectionFills_Private_set_Void_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_PortalFills_Public_get_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_PortalFills_Private_set_Void_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Portalness_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Portalness_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DirectionOffsets_Public_get_Il2CppStructArray_1_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DirectionOffsets_Private_set_Void_Il2CppStructArray_1_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SideToTopFillRatio_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_SideToTopFillRatio_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SideFillsAvg_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_SideFillsAvg_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_SideFillsMultiplied_Public_get_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_SideFillsMultiplied_Private_set_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0;
    /// <summary>
    /// Program calls SetQualityLevel(2) and then reads Initialized. Initialized has only a getter
    /// handle, with no setter or backing-field handle declared next to it.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_DynamicReverbConfig_0;
    /// <summary>
    /// SetQualityLevel takes an Int32, so its argument array holds the address of an int, not the
    /// int itself. For 2, a local variable holds 2 and its address goes into the array.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_SetQualityLevel_Public_Void_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_CreateReverbArrays_Private_Void_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateReverb_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_RaycastsReverb_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CalculateReverb_Private_Void_0;
    /// <summary>
    /// GetSideRaycastResult returns a SideRaycastResult object; the nested proxy below wraps the
    /// returned pointer through its IntPtr constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetSideRaycastResult_Private_SideRaycastResult_Int32_HashSet_1_PhysicsMaterial_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetOcclusionForMaterial_Private_Single_PhysicsMaterial_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_EnterReverbZone_Public_Void_ReverbZone_0;
    private static readonly IntPtr NativeMethodInfoPtr_ExitReverbZone_Public_Void_ReverbZone_0;
    private static readonly IntPtr NativeMethodInfoPtr_CalculateReverbOverride_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateEcho_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_RaycastEcho_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CalculateEcho_Private_Void_0;
    /// <summary>
    /// CalculateShiftedDirection returns a Vector2, so the caller reads the vector out of the
    /// returned box rather than treating the pointer as the value.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CalculateShiftedDirection_Public_Vector2_Vector2_Il2CppStructArray_1_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_CalculatePortals_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_CalculateDirectionShifts_Public_Void_0;
    /// <summary>
    /// RegisterPortal and UnregisterPortal take an AudioPortal, which goes into the argument array
    /// as its native object pointer.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_RegisterPortal_Internal_Void_AudioPortal_0;
    private static readonly IntPtr NativeMethodInfoPtr_UnregisterPortal_Internal_Void_AudioPortal_0;
    /// <summary>
    /// Handle of the native constructor. Running it through InvokeHandle initialises an object that
    /// already exists, because InvokeHandle always passes this object's pointer as the instance.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Calls a native method on this object. The argument pointers are pinned,
    /// il2cpp_runtime_invoke runs the method with this object as the instance, and a native
    /// exception is either handed back or thrown, depending on whether the caller passed a slot for
    /// it. Each element of arguments is a pointer: the native object pointer for an object
    /// parameter, or the address of the value for a value-type parameter.
    /// </summary>
    private unsafe IntPtr InvokeHandle(IntPtr method, nint* exception, params IntPtr[] arguments)
    {
        // The array is pinned for the whole call, so the addresses in it stay valid while native
        // code reads them. With no arguments the array is empty and args is a null pointer, which
        // suits a method without parameters.
        fixed (IntPtr* args = arguments)
        {
            // Il2CppObjectBaseToPtrNotNull throws rather than passing a zero instance pointer, so
            // a proxy with no native object fails here before the call. exc is zero when the call
            // returns normally.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out IntPtr exc);
            // When a slot is given, the exception object goes back to the caller and nothing is
            // thrown, so the caller must check it. When exception is null,
            // RaiseExceptionIfNecessary throws a managed exception for a nonzero exc and does
            // nothing for zero.
            if (exception != null)
                *exception = exc;
            else
                Il2CppException.RaiseExceptionIfNecessary(exc);
            // The result is returned only after the exception check, so when exception is null a
            // failed call never reaches the caller as a plain result.
            return result;
        }
    }

    /// <summary>
    /// Writes a value-type field straight into native memory at the object's address plus the
    /// field's offset; for a field at offset 24, a float lands in bytes 24 to 27 of the object. T
    /// must match the field's native type in size and layout, because the write is not checked. No
    /// write barrier is issued, so T may not hold references, which the unmanaged constraint
    /// guarantees.
    /// </summary>
    private unsafe void SetFieldValue<T>(IntPtr field, T value) where T : unmanaged
    {
        *(T*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field)) = value;
    }

    /// <summary>
    /// Stores an object pointer into a reference field through the collector's write barrier, which
    /// a plain pointer write like the one in SetFieldValue would skip.
    /// </summary>
    private unsafe void SetFieldObject(IntPtr field, IntPtr value)
    {
        // The object's address is used twice: as the owner passed to the barrier, and as the base
        // from which the field slot is computed.
        IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The slot address is the object address plus the field offset; with an offset of 32, the
        // pointer is stored 32 bytes into the object.
        IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, pointer + (int)IL2CPP.il2cpp_field_get_offset(field), value);
    }

    public sealed partial class SideRaycastResult
    {
        /// <summary>
        /// Static readonly, so it stays zero until the static constructor below assigns it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_ClosestMaterial;

        /// <summary>
        /// Runs once, before the first SideRaycastResult is created or a static member is used. It
        /// resolves the nested class, initialises it, then looks up its field, in that order
        /// because each step needs the class pointer set by the one before.
        /// </summary>
        static SideRaycastResult()
        {
            // The nested type is searched for inside AudioDynamicReverb's native class, so that
            // class pointer must already be set when this runs.
            Il2CppClassPointerStore<SideRaycastResult>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioDynamicReverb>.NativeClassPtr, "SideRaycastResult");
            // Runs the native class's static initialiser before any field lookup or use.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SideRaycastResult>.NativeClassPtr);
            NativeFieldInfoPtr_ClosestMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SideRaycastResult>.NativeClassPtr, "ClosestMaterial");
        }

        /// <summary>
        /// Wraps an existing native object at pointer, as when GetSideRaycastResult's result is
        /// turned into a proxy. No native object is allocated here.
        /// </summary>
        public SideRaycastResult(IntPtr pointer) : base(pointer)
        {
        }
    }
}
