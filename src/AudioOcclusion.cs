/*
 * Exposes a native sound-occlusion object to managed code by pairing each native field and method
 * with a handle that is looked up once, then reading, writing or invoking through those handles on
 * the object pointer this wrapper holds. The static constructor resolves the class, its fields and
 * its methods, and every accessor afterwards relies on those handles being set. Value fields are
 * read and written as raw memory at the offset the runtime reports. Reference fields go through
 * the object pool and a garbage-collector write barrier, and method calls all go through one
 * invoke helper that turns native exceptions into managed ones. Three nested structs mirror native
 * value types byte for byte, so returned values can be copied straight out.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Unity.Collections;
using Unity.Jobs;
using UnityEngine;

/// <summary>
/// Each instance is a thin handle over one native object and keeps no managed state of its own, so
/// two wrappers over the same pointer see the same values and every property read goes back to
/// native memory.
/// </summary>
public sealed class AudioOcclusion : AudioOcclusionBase
{
    /// <summary>
    /// Field handles, filled once by the static constructor; accessors pass them to the runtime to
    /// get each field's offset or, for static fields, its storage.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_RaycastHitCount;
    private static readonly nint NativeFieldInfoPtr_Debug;
    private static readonly nint NativeFieldInfoPtr__layer;
    private static readonly nint NativeFieldInfoPtr__detectTrigger;
    private static readonly nint NativeFieldInfoPtr__initialized;
    private static readonly nint NativeFieldInfoPtr__outOfRange;
    private static readonly nint NativeFieldInfoPtr__collideInfo;
    private static readonly nint NativeFieldInfoPtr__minDistance;
    private static readonly nint NativeFieldInfoPtr__maxDistance;
    private static readonly nint NativeFieldInfoPtr__maxDistanceSquared;
    private static readonly nint NativeFieldInfoPtr__updateRate;
    private static readonly nint NativeFieldInfoPtr__avg;
    private static readonly nint NativeFieldInfoPtr__hitRandomSPInfo;
    private static readonly nint NativeFieldInfoPtr__hitRandomPSInfo;
    private static readonly nint NativeFieldInfoPtr__hitAroundPlayerInfo;
    private static readonly nint NativeFieldInfoPtr__hitAroundSourceInfo;
    private static readonly nint NativeFieldInfoPtr__hitCenterInfo;
    private static readonly nint NativeFieldInfoPtr__materialConfig;
    private static readonly nint NativeFieldInfoPtr_CLEAR_PATH_MAX_LVL;
    private static readonly nint NativeFieldInfoPtr_LERP_SPEED;
    private static readonly nint NativeFieldInfoPtr_LISTENER_FIELD_SCALER;
    private static readonly nint NativeFieldInfoPtr__RandomPointTowardsSource_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__OccLvl_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField;
    private static readonly nint NativeFieldInfoPtr__voiceBlockingInfo;
    private static readonly nint NativeFieldInfoPtr__voiceBlockingAvg;
    private static readonly nint NativeFieldInfoPtr__voiceBlockingMaterials;
    private static readonly nint NativeFieldInfoPtr__isAsync;
    private static readonly nint NativeFieldInfoPtr__waitingForAsyncResults;
    private static readonly nint NativeFieldInfoPtr__raycastRequests;
    private static readonly nint NativeFieldInfoPtr__currentRaycastIndex;
    private static readonly nint NativeFieldInfoPtr__skippedRaycasts;
    private static readonly nint NativeFieldInfoPtr__currentSkippedDirectionIndex;
    private static readonly nint NativeFieldInfoPtr__currentHeadPosition;
    private static readonly nint NativeFieldInfoPtr__currentSourcePosition;
    private static readonly nint NativeFieldInfoPtr__currentDirectDirection;
    private static readonly nint NativeFieldInfoPtr__asyncResults;
    private static readonly nint NativeFieldInfoPtr__asyncResultsOffset;
    /// <summary>
    /// Method handles, also filled once by the static constructor, passed to the invoke helper to
    /// call the native implementation of each member.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0;
    private static readonly nint NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0;
    private static readonly nint NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_get_RandomPointTowardsSource_Public_get_Vector3_0;
    private static readonly nint NativeMethodInfoPtr_set_RandomPointTowardsSource_Private_set_Void_Vector3_0;
    private static readonly nint NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0;
    private static readonly nint NativeMethodInfoPtr_set_OccLvl_Protected_Virtual_set_Void_Single_0;
    private static readonly nint NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0;
    private static readonly nint NativeMethodInfoPtr_set_VoiceBlockingLvl_Protected_Virtual_set_Void_Single_0;
    private static readonly nint NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0;
    private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0;
    private static readonly nint NativeMethodInfoPtr_PrepareRaycasts_Private_Void_0;
    private static readonly nint NativeMethodInfoPtr_CalculateOcclusion_Private_Void_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_ProcessRaycasts_Private_Void_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_ProcessNextRaycast_Public_Int32_Il2CppStructArray_1_RaycastHit_Boolean_byref_RaycastRequest_0;
    private static readonly nint NativeMethodInfoPtr_GetNextSkippedInfo_Public_SkippedRaycastInfo_0;
    private static readonly nint NativeMethodInfoPtr_ApplyAsyncRaycastResults_Public_Void_NativeArray_1_RaycastHit_Int32_0;
    private static readonly nint NativeMethodInfoPtr_SetAsync_Public_Void_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_UpdateOcclusionValues_Private_Void_0;
    private static readonly nint NativeMethodInfoPtr_ProcessHit_Private_ResultData_RaycastHit_ResultData_0;
    private static readonly nint NativeMethodInfoPtr_CountBlockingHits_Private_Int32_Il2CppStructArray_1_RaycastHit_Int32_0;
    private static readonly nint NativeMethodInfoPtr_HasVoiceBlockingMaterials_Private_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_ShouldCheckIgnore_Private_Static_Boolean_Vector3_Vector3_Vector3_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs before any member of the wrapper is used, so every handle is ready by the time an
    /// accessor needs it.
    /// </summary>
    static AudioOcclusion()
    {
        // Looks up the class by assembly, an empty namespace and name, and publishes the pointer
        // in the shared store; the nested structs' static constructors read it from there to find
        // themselves as nested types, so it has to be set before they run.
        Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioOcclusion");
        nint classPtr = Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr;
        // Initialises the class on the native side so its static fields, such as the constants
        // read by CLEAR_PATH_MAX_LVL, hold their values before they are read.
        IL2CPP.il2cpp_runtime_class_init(classPtr);

        // Fields are found by their exact native names, including the angle-bracket backing-field
        // names of auto-properties.
        NativeFieldInfoPtr_RaycastHitCount = IL2CPP.GetIl2CppField(classPtr, "RaycastHitCount");
        NativeFieldInfoPtr_Debug = IL2CPP.GetIl2CppField(classPtr, "Debug");
        NativeFieldInfoPtr__layer = IL2CPP.GetIl2CppField(classPtr, "_layer");
        NativeFieldInfoPtr__detectTrigger = IL2CPP.GetIl2CppField(classPtr, "_detectTrigger");
        NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(classPtr, "_initialized");
        NativeFieldInfoPtr__outOfRange = IL2CPP.GetIl2CppField(classPtr, "_outOfRange");
        NativeFieldInfoPtr__collideInfo = IL2CPP.GetIl2CppField(classPtr, "_collideInfo");
        NativeFieldInfoPtr__minDistance = IL2CPP.GetIl2CppField(classPtr, "_minDistance");
        NativeFieldInfoPtr__maxDistance = IL2CPP.GetIl2CppField(classPtr, "_maxDistance");
        NativeFieldInfoPtr__maxDistanceSquared = IL2CPP.GetIl2CppField(classPtr, "_maxDistanceSquared");
        NativeFieldInfoPtr__updateRate = IL2CPP.GetIl2CppField(classPtr, "_updateRate");
        NativeFieldInfoPtr__avg = IL2CPP.GetIl2CppField(classPtr, "_avg");
        NativeFieldInfoPtr__hitRandomSPInfo = IL2CPP.GetIl2CppField(classPtr, "_hitRandomSPInfo");
        NativeFieldInfoPtr__hitRandomPSInfo = IL2CPP.GetIl2CppField(classPtr, "_hitRandomPSInfo");
        NativeFieldInfoPtr__hitAroundPlayerInfo = IL2CPP.GetIl2CppField(classPtr, "_hitAroundPlayerInfo");
        NativeFieldInfoPtr__hitAroundSourceInfo = IL2CPP.GetIl2CppField(classPtr, "_hitAroundSourceInfo");
        NativeFieldInfoPtr__hitCenterInfo = IL2CPP.GetIl2CppField(classPtr, "_hitCenterInfo");
        NativeFieldInfoPtr__materialConfig = IL2CPP.GetIl2CppField(classPtr, "_materialConfig");
        NativeFieldInfoPtr_CLEAR_PATH_MAX_LVL = IL2CPP.GetIl2CppField(classPtr, "CLEAR_PATH_MAX_LVL");
        NativeFieldInfoPtr_LERP_SPEED = IL2CPP.GetIl2CppField(classPtr, "LERP_SPEED");
        NativeFieldInfoPtr_LISTENER_FIELD_SCALER = IL2CPP.GetIl2CppField(classPtr, "LISTENER_FIELD_SCALER");
        NativeFieldInfoPtr__RandomPointTowardsSource_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RandomPointTowardsSource>k__BackingField");
        NativeFieldInfoPtr__OccLvl_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<OccLvl>k__BackingField");
        NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<VoiceBlockingLvl>k__BackingField");
        NativeFieldInfoPtr__voiceBlockingInfo = IL2CPP.GetIl2CppField(classPtr, "_voiceBlockingInfo");
        NativeFieldInfoPtr__voiceBlockingAvg = IL2CPP.GetIl2CppField(classPtr, "_voiceBlockingAvg");
        NativeFieldInfoPtr__voiceBlockingMaterials = IL2CPP.GetIl2CppField(classPtr, "_voiceBlockingMaterials");
        NativeFieldInfoPtr__isAsync = IL2CPP.GetIl2CppField(classPtr, "_isAsync");
        NativeFieldInfoPtr__waitingForAsyncResults = IL2CPP.GetIl2CppField(classPtr, "_waitingForAsyncResults");
        NativeFieldInfoPtr__raycastRequests = IL2CPP.GetIl2CppField(classPtr, "_raycastRequests");
        NativeFieldInfoPtr__currentRaycastIndex = IL2CPP.GetIl2CppField(classPtr, "_currentRaycastIndex");
        NativeFieldInfoPtr__skippedRaycasts = IL2CPP.GetIl2CppField(classPtr, "_skippedRaycasts");
        NativeFieldInfoPtr__currentSkippedDirectionIndex = IL2CPP.GetIl2CppField(classPtr, "_currentSkippedDirectionIndex");
        NativeFieldInfoPtr__currentHeadPosition = IL2CPP.GetIl2CppField(classPtr, "_currentHeadPosition");
        NativeFieldInfoPtr__currentSourcePosition = IL2CPP.GetIl2CppField(classPtr, "_currentSourcePosition");
        NativeFieldInfoPtr__currentDirectDirection = IL2CPP.GetIl2CppField(classPtr, "_currentDirectDirection");
        NativeFieldInfoPtr__asyncResults = IL2CPP.GetIl2CppField(classPtr, "_asyncResults");
        NativeFieldInfoPtr__asyncResultsOffset = IL2CPP.GetIl2CppField(classPtr, "_asyncResultsOffset");

        // Methods are found by metadata token rather than by name, so same-named overloads can't
        // be confused; each token must belong to the method the handle is named for.
        NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663830);
        NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663831);
        NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663832);
        NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663833);
        NativeMethodInfoPtr_get_RandomPointTowardsSource_Public_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663834);
        NativeMethodInfoPtr_set_RandomPointTowardsSource_Private_set_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663835);
        NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663836);
        NativeMethodInfoPtr_set_OccLvl_Protected_Virtual_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663837);
        NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663838);
        NativeMethodInfoPtr_set_VoiceBlockingLvl_Protected_Virtual_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663839);
        NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663840);
        NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663841);
        NativeMethodInfoPtr_PrepareRaycasts_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663842);
        NativeMethodInfoPtr_CalculateOcclusion_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663843);
        NativeMethodInfoPtr_ProcessRaycasts_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663844);
        NativeMethodInfoPtr_ProcessNextRaycast_Public_Int32_Il2CppStructArray_1_RaycastHit_Boolean_byref_RaycastRequest_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663845);
        NativeMethodInfoPtr_GetNextSkippedInfo_Public_SkippedRaycastInfo_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663846);
        NativeMethodInfoPtr_ApplyAsyncRaycastResults_Public_Void_NativeArray_1_RaycastHit_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663847);
        NativeMethodInfoPtr_SetAsync_Public_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663848);
        NativeMethodInfoPtr_UpdateOcclusionValues_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663849);
        NativeMethodInfoPtr_ProcessHit_Private_ResultData_RaycastHit_ResultData_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663850);
        NativeMethodInfoPtr_CountBlockingHits_Private_Int32_Il2CppStructArray_1_RaycastHit_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663851);
        NativeMethodInfoPtr_HasVoiceBlockingMaterials_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663852);
        NativeMethodInfoPtr_ShouldCheckIgnore_Private_Static_Boolean_Vector3_Vector3_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663853);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663854);
    }

    /// <summary>
    /// Central call path: turns this wrapper into its native pointer, invokes the method with the
    /// given argument array, and rethrows any native exception as a managed one before returning.
    /// The result is the raw pointer the runtime hands back, which for value-returning methods is a
    /// boxed object.
    /// </summary>
    private unsafe nint InvokeNative(nint method, void** args)
    {
        // Fails instead of passing a zero instance pointer when the wrapper has no native object.
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint result = IL2CPP.il2cpp_runtime_invoke(method, self, args, out exception);
        // Checked before the result is used, so a failed native call never yields a half-valid
        // return value.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    /// <summary>
    /// Used by every getter and method that returns a value type: the runtime returns the value
    /// boxed, and this copies it out of the box. T must match the native return type's size and
    /// layout; for example, a bool getter copies one byte, while GetNextSkippedInfo copies 36
    /// bytes.
    /// </summary>
    private unsafe T InvokeNativeValue<T>(nint method) where T : unmanaged
    {
        nint boxed = InvokeNative(method, null);
        // The unbox call gives a pointer to the value inside the box, and dereferencing it as T
        // copies the bytes into a managed value, so the caller holds a copy rather than a view.
        return *(T*)IL2CPP.il2cpp_object_unbox(boxed);
    }

    /// <summary>
    /// Address of an instance field, computed as the object's native pointer plus the offset the
    /// runtime reports; an offset of 16, for example, points 16 bytes past the object's start. It
    /// is recomputed on every access rather than cached.
    /// </summary>
    private unsafe byte* FieldAddress(nint field)
    {
        return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
    }

    /// <summary>
    /// Plain read of an unmanaged value at the field's address; T must match the native field's
    /// type, because a wider T would read past the field into its neighbour.
    /// </summary>
    private unsafe T GetValueField<T>(nint field) where T : unmanaged
    {
        return *(T*)FieldAddress(field);
    }

    /// <summary>
    /// Writes straight into native memory, so no native setter or check runs; native code only sees
    /// the new value the next time it reads the field.
    /// </summary>
    private unsafe void SetValueField<T>(nint field, T value) where T : unmanaged
    {
        *(T*)FieldAddress(field) = value;
    }

    /// <summary>
    /// A reference field holds an object pointer: zero comes back as null, and anything else comes
    /// back as a managed wrapper obtained from the object pool.
    /// </summary>
    private unsafe T GetObjectField<T>(nint field) where T : Il2CppObjectBase
    {
        nint pointer = *(nint*)FieldAddress(field);
        return pointer == 0 ? null : Il2CppObjectPool.Get<T>(pointer);
    }

    /// <summary>
    /// Stores the reference through the runtime's write barrier instead of a raw store, so the
    /// garbage collector records the new reference; a null value is written as a zero pointer.
    /// </summary>
    private unsafe void SetObjectField(nint field, Il2CppObjectBase value)
    {
        nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint address = (nint)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(field));
        IL2CPP.il2cpp_gc_wbarrier_set_field(self, address, IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Static fields live in class storage rather than in an instance, so no object pointer is
    /// needed; the runtime copies the value into a local.
    /// </summary>
    private static unsafe T GetStaticValueField<T>(nint field) where T : unmanaged
    {
        T value;
        IL2CPP.il2cpp_field_static_get_value(field, &value);
        return value;
    }

    /// <summary>
    /// Read from native static storage on every access, so it reflects the current native value
    /// rather than a cached copy.
    /// </summary>
    public static int RaycastHitCount
    {
        get { return GetStaticValueField<int>(NativeFieldInfoPtr_RaycastHitCount); }
    }

    /// <summary>
    /// Direct instance field with no native getter involved; reads and writes hit the object's
    /// memory as is.
    /// </summary>
    public bool Debug
    {
        get { return GetValueField<bool>(NativeFieldInfoPtr_Debug); }
        set { SetValueField(NativeFieldInfoPtr_Debug, value); }
    }

    /// <summary>
    /// Unlike _layer further down, which reads the field's memory directly, this goes through the
    /// native getter, so whatever that getter computes is what comes back.
    /// </summary>
    public UnityEngine.LayerMask Layer
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<UnityEngine.LayerMask>(NativeMethodInfoPtr_get_Layer_Public_get_LayerMask_0); }
    }

    public QueryTriggerInteraction DetectTrigger
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<QueryTriggerInteraction>(NativeMethodInfoPtr_get_DetectTrigger_Public_get_QueryTriggerInteraction_0); }
    }

    /// <summary>
    /// Read through the native getter; writing _initialized directly changes the flag without
    /// running Initialize.
    /// </summary>
    public bool Initialized
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<bool>(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0); }
    }

    public bool OutOfRange
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<bool>(NativeMethodInfoPtr_get_OutOfRange_Public_get_Boolean_0); }
    }

    /// <summary>
    /// Only the getter is exposed; the value can be changed here only by writing
    /// _RandomPointTowardsSource_k__BackingField, which skips any native setter.
    /// </summary>
    public Vector3 RandomPointTowardsSource
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<Vector3>(NativeMethodInfoPtr_get_RandomPointTowardsSource_Public_get_Vector3_0); }
    }

    /// <summary>
    /// Overrides the base property with a call to the native getter, so code holding the base type
    /// still reaches the native value.
    /// </summary>
    public override float OccLvl
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<float>(NativeMethodInfoPtr_get_OccLvl_Public_Virtual_get_Single_0); }
    }

    /// <summary>
    /// Runs one native occlusion update; the method returns nothing, so the pointer from the invoke
    /// is discarded.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601945, XrefRangeEnd = 601952, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void UpdateOcclusion()
    {
        InvokeNative(NativeMethodInfoPtr_UpdateOcclusion_Public_Virtual_Void_0, null);
    }

    public override float VoiceBlockingLvl
    {
        [CallerCount(0)]
        get { return InvokeNativeValue<float>(NativeMethodInfoPtr_get_VoiceBlockingLvl_Public_Virtual_get_Single_0); }
    }

    /// <summary>
    /// Passes the config as the single argument; a null config becomes a zero pointer, so how null
    /// is handled is up to the native method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601952, XrefRangeEnd = 601980, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void Initialize(AudioOcclusionConfig config)
    {
        // Checks up front that this wrapper still has a native object before the argument array is
        // built; InvokeNative fetches the pointer again for the call itself.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The argument array holds one pointer per parameter and lives on the stack only for the
        // duration of this call.
        nint* args = stackalloc nint[1];
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(config);
        InvokeNative(NativeMethodInfoPtr_Initialize_Public_Virtual_Void_AudioOcclusionConfig_0, (void**)args);
    }

    /// <summary>
    /// Native method made callable from the wrapper; it takes no arguments and returns nothing, so
    /// any effect can only be observed by reading the object's fields afterwards.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 602011, RefRangeEnd = 602012, XrefRangeStart = 601980, XrefRangeEnd = 602011, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void PrepareRaycasts()
    {
        InvokeNative(NativeMethodInfoPtr_PrepareRaycasts_Private_Void_0, null);
    }

    /// <summary>
    /// Returns a copy of the native SkippedRaycastInfo: a Vector3 at offset 0 and a Ray at offset
    /// 12, 36 bytes in all, mirrored by the nested struct below.
    /// </summary>
    [CallerCount(0)]
    public SkippedRaycastInfo GetNextSkippedInfo()
    {
        return InvokeNativeValue<SkippedRaycastInfo>(NativeMethodInfoPtr_GetNextSkippedInfo_Public_SkippedRaycastInfo_0);
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so, like PrepareRaycasts, its result can only be
    /// seen by reading fields afterwards.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602076, XrefRangeEnd = 602081, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void UpdateOcclusionValues()
    {
        InvokeNative(NativeMethodInfoPtr_UpdateOcclusionValues_Private_Void_0, null);
    }

    /// <summary>
    /// The native boolean result is unboxed as a single byte.
    /// </summary>
    [CallerCount(0)]
    public bool HasVoiceBlockingMaterials()
    {
        return InvokeNativeValue<bool>(NativeMethodInfoPtr_HasVoiceBlockingMaterials_Private_Boolean_0);
    }

    /// <summary>
    /// Allocates a fresh native object of this class, wraps it through the pointer constructor,
    /// then runs the native constructor on it; allocation must come first because the constructor
    /// call needs an instance pointer.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602103, XrefRangeEnd = 602110, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AudioOcclusion() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr))
    {
        InvokeNative(NativeMethodInfoPtr__ctor_Public_Void_0, null);
    }

    /// <summary>
    /// Wraps an existing native object without running any constructor; this is the form used when
    /// a pointer that already exists needs a managed wrapper.
    /// </summary>
    public AudioOcclusion(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Class-level float read from static storage on each access; like the two constants after it,
    /// it has no setter here.
    /// </summary>
    public static float CLEAR_PATH_MAX_LVL
    {
        get { return GetStaticValueField<float>(NativeFieldInfoPtr_CLEAR_PATH_MAX_LVL); }
    }

    public static float LERP_SPEED
    {
        get { return GetStaticValueField<float>(NativeFieldInfoPtr_LERP_SPEED); }
    }

    public static float LISTENER_FIELD_SCALER
    {
        get { return GetStaticValueField<float>(NativeFieldInfoPtr_LISTENER_FIELD_SCALER); }
    }

    /// <summary>
    /// Raw read and write of the layer mask, bypassing the native Layer getter.
    /// </summary>
    public LayerMask _layer
    {
        get { return GetValueField<LayerMask>(NativeFieldInfoPtr__layer); }
        set { SetValueField(NativeFieldInfoPtr__layer, value); }
    }

    public QueryTriggerInteraction _detectTrigger
    {
        get { return GetValueField<QueryTriggerInteraction>(NativeFieldInfoPtr__detectTrigger); }
        set { SetValueField(NativeFieldInfoPtr__detectTrigger, value); }
    }

    /// <summary>
    /// Writing this flag does not run Initialize; setting it to true on an object that was never
    /// initialised leaves every other field at whatever value it already holds.
    /// </summary>
    public bool _initialized
    {
        get { return GetValueField<bool>(NativeFieldInfoPtr__initialized); }
        set { SetValueField(NativeFieldInfoPtr__initialized, value); }
    }

    public bool _outOfRange
    {
        get { return GetValueField<bool>(NativeFieldInfoPtr__outOfRange); }
        set { SetValueField(NativeFieldInfoPtr__outOfRange, value); }
    }

    /// <summary>
    /// Reference to a native queue object; assigning replaces the reference through the write
    /// barrier, and assigning null clears it.
    /// </summary>
    public FixedSizeFloatQueue _collideInfo
    {
        get { return GetObjectField<FixedSizeFloatQueue>(NativeFieldInfoPtr__collideInfo); }
        set { SetObjectField(NativeFieldInfoPtr__collideInfo, value); }
    }

    public float _minDistance
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__minDistance); }
        set { SetValueField(NativeFieldInfoPtr__minDistance, value); }
    }

    /// <summary>
    /// _maxDistance and _maxDistanceSquared are separate fields, and neither setter updates the
    /// other. If _maxDistance was 20 and _maxDistanceSquared 400, setting _maxDistance to 30 leaves
    /// 400 in place until _maxDistanceSquared is set to 900.
    /// </summary>
    public float _maxDistance
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__maxDistance); }
        set { SetValueField(NativeFieldInfoPtr__maxDistance, value); }
    }

    public float _maxDistanceSquared
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__maxDistanceSquared); }
        set { SetValueField(NativeFieldInfoPtr__maxDistanceSquared, value); }
    }

    /// <summary>
    /// Stored as a plain int; the wrapper accepts any value, including zero or a negative number.
    /// </summary>
    public int _updateRate
    {
        get { return GetValueField<int>(NativeFieldInfoPtr__updateRate); }
        set { SetValueField(NativeFieldInfoPtr__updateRate, value); }
    }

    public float _avg
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__avg); }
        set { SetValueField(NativeFieldInfoPtr__avg, value); }
    }

    /// <summary>
    /// Each hit buffer is a native array of RaycastHit structs. The getter returns a wrapper over
    /// that array, or null if the field holds no array, and the setter swaps in a whole new array
    /// rather than resizing the old one.
    /// </summary>
    public Il2CppStructArray<RaycastHit> _hitRandomSPInfo
    {
        get { return GetObjectField<Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitRandomSPInfo); }
        set { SetObjectField(NativeFieldInfoPtr__hitRandomSPInfo, value); }
    }

    public Il2CppStructArray<RaycastHit> _hitRandomPSInfo
    {
        get { return GetObjectField<Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitRandomPSInfo); }
        set { SetObjectField(NativeFieldInfoPtr__hitRandomPSInfo, value); }
    }

    public Il2CppStructArray<RaycastHit> _hitAroundPlayerInfo
    {
        get { return GetObjectField<Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitAroundPlayerInfo); }
        set { SetObjectField(NativeFieldInfoPtr__hitAroundPlayerInfo, value); }
    }

    public Il2CppStructArray<RaycastHit> _hitAroundSourceInfo
    {
        get { return GetObjectField<Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitAroundSourceInfo); }
        set { SetObjectField(NativeFieldInfoPtr__hitAroundSourceInfo, value); }
    }

    public Il2CppStructArray<RaycastHit> _hitCenterInfo
    {
        get { return GetObjectField<Il2CppStructArray<RaycastHit>>(NativeFieldInfoPtr__hitCenterInfo); }
        set { SetObjectField(NativeFieldInfoPtr__hitCenterInfo, value); }
    }

    /// <summary>
    /// Material configuration object, read and replaced as a reference in the same way as the
    /// queues.
    /// </summary>
    public AudioMaterialConfig _materialConfig
    {
        get { return GetObjectField<AudioMaterialConfig>(NativeFieldInfoPtr__materialConfig); }
        set { SetObjectField(NativeFieldInfoPtr__materialConfig, value); }
    }

    /// <summary>
    /// Direct storage named for RandomPointTowardsSource; writing here skips the native setter
    /// entirely.
    /// </summary>
    public Vector3 _RandomPointTowardsSource_k__BackingField
    {
        get { return GetValueField<Vector3>(NativeFieldInfoPtr__RandomPointTowardsSource_k__BackingField); }
        set { SetValueField(NativeFieldInfoPtr__RandomPointTowardsSource_k__BackingField, value); }
    }

    /// <summary>
    /// Storage named for OccLvl; the overriding property only reads, so this is the wrapper's one
    /// way to write it.
    /// </summary>
    public float _OccLvl_k__BackingField
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__OccLvl_k__BackingField); }
        set { SetValueField(NativeFieldInfoPtr__OccLvl_k__BackingField, value); }
    }

    public float _VoiceBlockingLvl_k__BackingField
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField); }
        set { SetValueField(NativeFieldInfoPtr__VoiceBlockingLvl_k__BackingField, value); }
    }

    /// <summary>
    /// Second queue, for voice blocking, read and replaced in the same way as _collideInfo.
    /// </summary>
    public FixedSizeFloatQueue _voiceBlockingInfo
    {
        get { return GetObjectField<FixedSizeFloatQueue>(NativeFieldInfoPtr__voiceBlockingInfo); }
        set { SetObjectField(NativeFieldInfoPtr__voiceBlockingInfo, value); }
    }

    public float _voiceBlockingAvg
    {
        get { return GetValueField<float>(NativeFieldInfoPtr__voiceBlockingAvg); }
        set { SetValueField(NativeFieldInfoPtr__voiceBlockingAvg, value); }
    }

    /// <summary>
    /// Fully qualified because both the System and Il2CppSystem collection namespaces are imported
    /// and each has a HashSet; this one is the native runtime's set, not a managed one.
    /// </summary>
    public Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> _voiceBlockingMaterials
    {
        get { return GetObjectField<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(NativeFieldInfoPtr__voiceBlockingMaterials); }
        set { SetObjectField(NativeFieldInfoPtr__voiceBlockingMaterials, value); }
    }

    /// <summary>
    /// Raw flag; writing it here changes only the stored value and calls no native method.
    /// </summary>
    public bool _isAsync
    {
        get { return GetValueField<bool>(NativeFieldInfoPtr__isAsync); }
        set { SetValueField(NativeFieldInfoPtr__isAsync, value); }
    }

    public bool _waitingForAsyncResults
    {
        get { return GetValueField<bool>(NativeFieldInfoPtr__waitingForAsyncResults); }
        set { SetValueField(NativeFieldInfoPtr__waitingForAsyncResults, value); }
    }

    /// <summary>
    /// Fully qualified for the same reason as the material set; the list holds RaycastRequest
    /// values laid out as in the nested struct below.
    /// </summary>
    public Il2CppSystem.Collections.Generic.List<RaycastRequest> _raycastRequests
    {
        get { return GetObjectField<Il2CppSystem.Collections.Generic.List<RaycastRequest>>(NativeFieldInfoPtr__raycastRequests); }
        set { SetObjectField(NativeFieldInfoPtr__raycastRequests, value); }
    }

    /// <summary>
    /// Stored as an int with no range check in the wrapper, so a value past the end of
    /// _raycastRequests is written exactly as given.
    /// </summary>
    public int _currentRaycastIndex
    {
        get { return GetValueField<int>(NativeFieldInfoPtr__currentRaycastIndex); }
        set { SetValueField(NativeFieldInfoPtr__currentRaycastIndex, value); }
    }

    public Il2CppSystem.Collections.Generic.List<SkippedRaycastInfo> _skippedRaycasts
    {
        get { return GetObjectField<Il2CppSystem.Collections.Generic.List<SkippedRaycastInfo>>(NativeFieldInfoPtr__skippedRaycasts); }
        set { SetObjectField(NativeFieldInfoPtr__skippedRaycasts, value); }
    }

    /// <summary>
    /// Like _currentRaycastIndex, a plain int with no bounds check here.
    /// </summary>
    public int _currentSkippedDirectionIndex
    {
        get { return GetValueField<int>(NativeFieldInfoPtr__currentSkippedDirectionIndex); }
        set { SetValueField(NativeFieldInfoPtr__currentSkippedDirectionIndex, value); }
    }

    /// <summary>
    /// Vector3 fields like this one and the two after it are read and written as 12 raw bytes at
    /// the field offset.
    /// </summary>
    public Vector3 _currentHeadPosition
    {
        get { return GetValueField<Vector3>(NativeFieldInfoPtr__currentHeadPosition); }
        set { SetValueField(NativeFieldInfoPtr__currentHeadPosition, value); }
    }

    public Vector3 _currentSourcePosition
    {
        get { return GetValueField<Vector3>(NativeFieldInfoPtr__currentSourcePosition); }
        set { SetValueField(NativeFieldInfoPtr__currentSourcePosition, value); }
    }

    public Vector3 _currentDirectDirection
    {
        get { return GetValueField<Vector3>(NativeFieldInfoPtr__currentDirectDirection); }
        set { SetValueField(NativeFieldInfoPtr__currentDirectDirection, value); }
    }

    /// <summary>
    /// Read-only: boxes the NativeArray struct found at the field's address and wraps the box,
    /// giving a managed view of the array's header; there is no setter.
    /// </summary>
    public unsafe NativeArray<RaycastHit> _asyncResults
    {
        get
        {
            nint address = (nint)FieldAddress(NativeFieldInfoPtr__asyncResults);
            // Boxing needs the class pointer for NativeArray<RaycastHit> from the shared store and
            // the address of the struct inside this object.
            nint boxed = IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeArray<RaycastHit>>.NativeClassPtr, address);
            return new NativeArray<RaycastHit>(boxed);
        }
    }

    /// <summary>
    /// Paired with _asyncResults, but the wrapper does not check it against that array's length.
    /// </summary>
    public int _asyncResultsOffset
    {
        get { return GetValueField<int>(NativeFieldInfoPtr__asyncResultsOffset); }
        set { SetValueField(NativeFieldInfoPtr__asyncResultsOffset, value); }
    }

    /// <summary>
    /// Explicit layout mirrors the native struct so that copies in and out are byte for byte: two
    /// 4-byte floats, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct ResultData
    {
        private static readonly nint NativeFieldInfoPtr_result;
        private static readonly nint NativeFieldInfoPtr_newVoiceBlock;

        [FieldOffset(0)]
        public float result;

        /// <summary>
        /// Starts 4 bytes in, directly after the 4-byte result float.
        /// </summary>
        [FieldOffset(4)]
        public float newVoiceBlock;

        /// <summary>
        /// Resolves the nested type through the outer class pointer, so AudioOcclusion's class
        /// pointer must already be in the store.
        /// </summary>
        static ResultData()
        {
            Il2CppClassPointerStore<ResultData>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr, "ResultData");
            nint classPtr = Il2CppClassPointerStore<ResultData>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr_result = IL2CPP.GetIl2CppField(classPtr, "result");
            NativeFieldInfoPtr_newVoiceBlock = IL2CPP.GetIl2CppField(classPtr, "newVoiceBlock");
        }
    }

    /// <summary>
    /// Mirrors the native request. A Ray is two Vector3s, origin and direction, at 12 bytes each,
    /// so it fills bytes 0 to 23; distance sits at 24, making 28 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct RaycastRequest
    {
        private static readonly nint NativeFieldInfoPtr_ray;
        private static readonly nint NativeFieldInfoPtr_distance;
        private static readonly nint NativeMethodInfoPtr_GetVector_Public_Vector3_0;

        [FieldOffset(0)]
        public Ray ray;

        [FieldOffset(24)]
        public float distance;

        /// <summary>
        /// Same lookup pattern as ResultData, plus one method handle found by token.
        /// </summary>
        static RaycastRequest()
        {
            Il2CppClassPointerStore<RaycastRequest>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr, "RaycastRequest");
            nint classPtr = Il2CppClassPointerStore<RaycastRequest>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr_ray = IL2CPP.GetIl2CppField(classPtr, "ray");
            NativeFieldInfoPtr_distance = IL2CPP.GetIl2CppField(classPtr, "distance");
            NativeMethodInfoPtr_GetVector_Public_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663855);
        }
    }

    /// <summary>
    /// A 12-byte Vector3 at offset 0 is followed by a 24-byte Ray at offset 12, so the struct spans
    /// 36 bytes; GetNextSkippedInfo copies exactly this many.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct SkippedRaycastInfo
    {
        private static readonly nint NativeFieldInfoPtr_vector;
        private static readonly nint NativeFieldInfoPtr_ray;

        [FieldOffset(0)]
        public Vector3 vector;

        [FieldOffset(12)]
        public Ray ray;

        /// <summary>
        /// Same lookup as the other nested structs, relying on the outer class pointer already
        /// being stored.
        /// </summary>
        static SkippedRaycastInfo()
        {
            Il2CppClassPointerStore<SkippedRaycastInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioOcclusion>.NativeClassPtr, "SkippedRaycastInfo");
            nint classPtr = Il2CppClassPointerStore<SkippedRaycastInfo>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr_vector = IL2CPP.GetIl2CppField(classPtr, "vector");
            NativeFieldInfoPtr_ray = IL2CPP.GetIl2CppField(classPtr, "ray");
        }
    }
}
