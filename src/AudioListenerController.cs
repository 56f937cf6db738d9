/*
 * Exposes one native runtime object of class AudioListenerController to managed code, so callers
 * can read its state and call its methods. The static constructor resolves the native class once,
 * along with a handle for each field and each method. Each instance member then turns `this` into
 * its native object pointer. It either invokes a resolved method through il2cpp_runtime_invoke and
 * rethrows any native exception, or reads and writes a field at its runtime offset inside the
 * native object. Object results are mapped back to managed wrappers through Il2CppObjectPool, and
 * a zero pointer becomes null.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Each instance holds only a native object pointer, and all state lives in the native object. Two
/// wrappers bound to the same pointer therefore read and write the same fields, and a change made
/// through one is visible through the other.
/// </summary>
public class AudioListenerController : MonoBehaviour
{
    /// <summary>
    /// Field handles are filled once by the static constructor. On every access they are passed to
    /// il2cpp_field_get_offset for instance fields, or to il2cpp_field_static_get_value for the two
    /// constants.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__listener;
    private static readonly IntPtr NativeFieldInfoPtr__initialized;
    private static readonly IntPtr NativeFieldInfoPtr__followMainCamera;
    private static readonly IntPtr NativeFieldInfoPtr__lastPosition;
    private static readonly IntPtr NativeFieldInfoPtr__cullingDistance;
    private static readonly IntPtr NativeFieldInfoPtr__cullingGroup;
    private static readonly IntPtr NativeFieldInfoPtr__spheres;
    private static readonly IntPtr NativeFieldInfoPtr__audioPlayers;
    private static readonly IntPtr NativeFieldInfoPtr__audioPlayerCount;
    private static readonly IntPtr NativeFieldInfoPtr__results;
    private static readonly IntPtr NativeFieldInfoPtr__jobScheduler;
    private static readonly IntPtr NativeFieldInfoPtr__RandomPointsCenter_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr_OnMovingTooFast0;
    private static readonly IntPtr NativeFieldInfoPtr_OnMovingTooFast1;
    private static readonly IntPtr NativeFieldInfoPtr_OnMovingTooFast2;
    private static readonly IntPtr NativeFieldInfoPtr_MOVING_TOO_FAST_THRESHOLD;
    private static readonly IntPtr NativeFieldInfoPtr_BOUNDING_SPHERE_RADIUS;
    /// <summary>
    /// Method handles are resolved by metadata token in the static constructor. Each wrapper method
    /// or accessor below invokes exactly one of them through il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Listener_Public_get_AudioListener_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_RandomPointsCenter_Public_get_Transform_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_RandomPointsCenter_Public_set_Void_Transform_0;
    private static readonly IntPtr NativeMethodInfoPtr_add_OnMovingTooFast0_Public_add_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_remove_OnMovingTooFast0_Public_rem_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_add_OnMovingTooFast1_Public_add_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_remove_OnMovingTooFast1_Public_rem_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_add_OnMovingTooFast2_Public_add_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_remove_OnMovingTooFast2_Public_rem_Void_Action_1_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_Boolean_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateListener_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_RegisterStaticAudioPlayer_Public_Void_AudioPlayer_0;
    private static readonly IntPtr NativeMethodInfoPtr_DeregisterStaticAudioPlayer_Public_Void_AudioPlayer_0;
    private static readonly IntPtr NativeMethodInfoPtr_EraseSwapBack_Private_Void_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static AudioListenerController()
    {
        // Looks the class up by image name and class name with an empty namespace. The pointer is
        // stored where the Il2CppInterop runtime finds it for this type, including
        // il2cpp_object_new in the parameterless constructor.
        Il2CppClassPointerStore<AudioListenerController>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioListenerController");
        // Runs the native class's static initialization before any handle is resolved or used.
        // Static reads such as MOVING_TOO_FAST_THRESHOLD then see initialized storage rather than
        // defaults.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioListenerController>.NativeClassPtr);
        var classPtr = Il2CppClassPointerStore<AudioListenerController>.NativeClassPtr;
        // Fields are resolved by their exact native names. RandomPointsCenter's backing field is
        // resolved under its angle-bracket name, so a renamed native field would leave its handle
        // unresolved.
        NativeFieldInfoPtr__listener = IL2CPP.GetIl2CppField(classPtr, "_listener");
        NativeFieldInfoPtr__initialized = IL2CPP.GetIl2CppField(classPtr, "_initialized");
        NativeFieldInfoPtr__followMainCamera = IL2CPP.GetIl2CppField(classPtr, "_followMainCamera");
        NativeFieldInfoPtr__lastPosition = IL2CPP.GetIl2CppField(classPtr, "_lastPosition");
        NativeFieldInfoPtr__cullingDistance = IL2CPP.GetIl2CppField(classPtr, "_cullingDistance");
        NativeFieldInfoPtr__cullingGroup = IL2CPP.GetIl2CppField(classPtr, "_cullingGroup");
        NativeFieldInfoPtr__spheres = IL2CPP.GetIl2CppField(classPtr, "_spheres");
        NativeFieldInfoPtr__audioPlayers = IL2CPP.GetIl2CppField(classPtr, "_audioPlayers");
        NativeFieldInfoPtr__audioPlayerCount = IL2CPP.GetIl2CppField(classPtr, "_audioPlayerCount");
        NativeFieldInfoPtr__results = IL2CPP.GetIl2CppField(classPtr, "_results");
        NativeFieldInfoPtr__jobScheduler = IL2CPP.GetIl2CppField(classPtr, "_jobScheduler");
        NativeFieldInfoPtr__RandomPointsCenter_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RandomPointsCenter>k__BackingField");
        NativeFieldInfoPtr_OnMovingTooFast0 = IL2CPP.GetIl2CppField(classPtr, "OnMovingTooFast0");
        NativeFieldInfoPtr_OnMovingTooFast1 = IL2CPP.GetIl2CppField(classPtr, "OnMovingTooFast1");
        NativeFieldInfoPtr_OnMovingTooFast2 = IL2CPP.GetIl2CppField(classPtr, "OnMovingTooFast2");
        NativeFieldInfoPtr_MOVING_TOO_FAST_THRESHOLD = IL2CPP.GetIl2CppField(classPtr, "MOVING_TOO_FAST_THRESHOLD");
        NativeFieldInfoPtr_BOUNDING_SPHERE_RADIUS = IL2CPP.GetIl2CppField(classPtr, "BOUNDING_SPHERE_RADIUS");
        // Methods are resolved by metadata token rather than by name, which keeps same-named
        // accessors apart. Each token has to match the native assembly exactly, so they must not
        // be edited or reordered.
        NativeMethodInfoPtr_get_Listener_Public_get_AudioListener_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663685);
        NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663686);
        NativeMethodInfoPtr_get_RandomPointsCenter_Public_get_Transform_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663687);
        NativeMethodInfoPtr_set_RandomPointsCenter_Public_set_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663688);
        NativeMethodInfoPtr_add_OnMovingTooFast0_Public_add_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663689);
        NativeMethodInfoPtr_remove_OnMovingTooFast0_Public_rem_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663690);
        NativeMethodInfoPtr_add_OnMovingTooFast1_Public_add_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663691);
        NativeMethodInfoPtr_remove_OnMovingTooFast1_Public_rem_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663692);
        NativeMethodInfoPtr_add_OnMovingTooFast2_Public_add_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663693);
        NativeMethodInfoPtr_remove_OnMovingTooFast2_Public_rem_Void_Action_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663694);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663695);
        NativeMethodInfoPtr_Initialize_Public_Void_Boolean_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663696);
        NativeMethodInfoPtr_UpdateListener_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663697);
        NativeMethodInfoPtr_RegisterStaticAudioPlayer_Public_Void_AudioPlayer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663698);
        NativeMethodInfoPtr_DeregisterStaticAudioPlayer_Public_Void_AudioPlayer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663699);
        NativeMethodInfoPtr_EraseSwapBack_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663700);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663701);
    }

    /// <summary>
    /// Reads the listener through the native getter, not the _listener field, so any logic in that
    /// getter runs. A zero return pointer gives null; any other pointer gives the pooled
    /// AudioListener wrapper.
    /// </summary>
    public unsafe AudioListener Listener
    {
        [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(9)]
        get
        {
            // Throws early when this wrapper has no native object. The returned pointer is
            // discarded here and fetched again for the invoke argument.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // The getter takes no arguments, so a null argument block is passed.
            void** parms = null;
            var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Listener_Public_get_AudioListener_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
            // A native exception comes back through exc rather than as a managed throw. This call
            // converts it, so returnValue is only used after a successful call.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            var __result = returnValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioListener>(returnValue);
            return __result;
        }
    }
    
    /// <summary>
    /// The native getter returns its bool boxed as an object. The value is recovered by unboxing
    /// the returned pointer and dereferencing it as a bool.
    /// </summary>
    public unsafe bool Initialized
    {
        [CachedScanResults(RefRangeStart = 4565, RefRangeEnd = 4567, XrefRangeStart = 4565, XrefRangeEnd = 4567, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(2)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            void** parms = null;
            var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*) IL2CPP.il2cpp_object_unbox(returnValue);
        }
    }
    
    /// <summary>
    /// Goes through the native accessors. _RandomPointsCenter_k__BackingField, further down, reads
    /// and writes the stored field directly without running them.
    /// </summary>
    public unsafe Transform RandomPointsCenter
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            void** parms = null;
            var returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RandomPointsCenter_Public_get_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            var __result = returnValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Transform>(returnValue);
            return __result;
        }
        [CachedScanResults(RefRangeStart = 50644, RefRangeEnd = 50653, XrefRangeStart = 50644, XrefRangeEnd = 50653, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(9)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            // The single Transform argument goes into a one-slot pointer array that lives only for
            // this synchronous call. Il2CppObjectBaseToPtr, unlike the NotNull variant used for
            // `this`, turns a null value into a zero pointer instead of throwing.
            var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
            void** parms = (void**)__params;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_RandomPointsCenter_Public_set_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
    
    /// <summary>
    /// Subscribes through the native add accessor rather than by writing the OnMovingTooFast0
    /// field. The handler must be an Il2CppSystem.Action&lt;Vector3&gt; wrapper, not a managed
    /// System.Action.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601032, XrefRangeEnd = 601038, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    [SpecialName]
    public unsafe void add_OnMovingTooFast0(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // A null handler is passed on as a zero pointer. How the accessor treats it is decided in
        // the native runtime.
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_OnMovingTooFast0_Public_add_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Counterpart of add_OnMovingTooFast0 for the same event field. It takes the same argument
    /// form and reports failures in the same way.
    /// </summary>
    [CachedScanResults(RefRangeStart = 601041, RefRangeEnd = 601043, XrefRangeStart = 601038, XrefRangeEnd = 601041, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(2)]
    [SpecialName]
    public unsafe void remove_OnMovingTooFast0(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_OnMovingTooFast0_Public_rem_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Same pattern as add_OnMovingTooFast0, but it targets the separate OnMovingTooFast1 field. A
    /// handler added here is not reached by the remove accessors of the other two events.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601043, XrefRangeEnd = 601049, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    [SpecialName]
    public unsafe void add_OnMovingTooFast1(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_OnMovingTooFast1_Public_add_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Unsubscribes from OnMovingTooFast1 only. Handlers on OnMovingTooFast0 and OnMovingTooFast2
    /// are untouched by this call.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601049, XrefRangeEnd = 601052, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    [SpecialName]
    public unsafe void remove_OnMovingTooFast1(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_OnMovingTooFast1_Public_rem_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Subscribes to OnMovingTooFast2 through its own native add accessor. The handler receives a
    /// Vector3 when the native code raises the event.
    /// </summary>
    [CachedScanResults(RefRangeStart = 601058, RefRangeEnd = 601062, XrefRangeStart = 601052, XrefRangeEnd = 601058, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(4)]
    [SpecialName]
    public unsafe void add_OnMovingTooFast2(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_add_OnMovingTooFast2_Public_add_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Unsubscribes from OnMovingTooFast2 through the native remove accessor. A null value reaches
    /// the native side as a zero pointer.
    /// </summary>
    [CachedScanResults(RefRangeStart = 601065, RefRangeEnd = 601071, XrefRangeStart = 601062, XrefRangeEnd = 601065, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(6)]
    [SpecialName]
    public unsafe void remove_OnMovingTooFast2(Il2CppSystem.Action<Vector3> value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_remove_OnMovingTooFast2_Public_rem_Void_Action_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Invokes the native OnDestroy on this object immediately when called. It needs no arguments
    /// and reports failure through the usual exception path.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601071, XrefRangeEnd = 601075, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        void** parms = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Runs native UpdateListener once per call. Any field it changes can be read straight
    /// afterwards through the field properties below, because they address the same native object.
    /// </summary>
    [CachedScanResults(RefRangeStart = 601151, RefRangeEnd = 601152, XrefRangeStart = 601122, XrefRangeEnd = 601151, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(1)]
    public unsafe void UpdateListener()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        void** parms = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UpdateListener_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Passes the player's native pointer to the native registration method. The native side
    /// decides what registration changes, for example the _audioPlayers, _spheres and
    /// _audioPlayerCount fields exposed below.
    /// </summary>
    [CachedScanResults(RefRangeStart = 601162, RefRangeEnd = 601164, XrefRangeStart = 601152, XrefRangeEnd = 601162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(2)]
    public unsafe void RegisterStaticAudioPlayer(AudioPlayer player)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        // A null player is not rejected here and is sent as a zero pointer.
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(player);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterStaticAudioPlayer_Public_Void_AudioPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Mirrors RegisterStaticAudioPlayer with the same single-argument form. The native method
    /// decides how the player is removed.
    /// </summary>
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601164, XrefRangeEnd = 601171, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe void DeregisterStaticAudioPlayer(AudioPlayer player)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default;
        var __params = stackalloc IntPtr[1]; __params[0] = IL2CPP.Il2CppObjectBaseToPtr(player);
        void** parms = (void**)__params;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DeregisterStaticAudioPlayer_Public_Void_AudioPlayer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Allocates a fresh native object of this class and binds this wrapper to it through the
    /// pointer constructor. The native parameterless constructor then runs on that object.
    /// </summary>
    [CallerCount(0)]
    public unsafe AudioListenerController() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioListenerController>.NativeClassPtr))
    {
        IntPtr exc = default;
        void** parms = null;
        // This invoke must come after the binding, because it needs this wrapper's native pointer
        // as its target.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), parms, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Binds to an existing native object without running any native constructor. This is how a
    /// wrapper is made for a pointer that already exists, and how the parameterless constructor
    /// attaches to the object it allocates.
    /// </summary>
    public AudioListenerController(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Reads and writes the _listener field directly, bypassing the native Listener getter.
    /// </summary>
    public unsafe AudioListener _listener
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field's offset is looked up on every access and added to the object's address.
            // For example, an object at address A with an offset of 24 has this slot at A+24, and
            // the slot holds the referenced object's pointer.
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__listener));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioListener>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference stores go through the GC write barrier so the native collector records the
            // new reference. A plain pointer write into the slot would skip that step.
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__listener)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Value fields are read and written in place at their offset, with no write barrier, because
    /// they hold no object reference.
    /// </summary>
    public unsafe bool _initialized
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The slot is dereferenced as a bool, so it must keep matching the native field's
            // type.
            return *(bool*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized));
        }
        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__initialized)) = value;
        }
    }
    
    /// <summary>
    /// Plain bool stored in place in the native object.
    /// </summary>
    public unsafe bool _followMainCamera
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(bool*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__followMainCamera));
        }
        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__followMainCamera)) = value;
        }
    }
    
    /// <summary>
    /// Returned by value as a copy. Changing a component of the returned Vector3 does not reach the
    /// native object, so the whole vector has to be assigned back through the setter.
    /// </summary>
    public unsafe Vector3 _lastPosition
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(Vector3*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastPosition));
        }
        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(Vector3*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastPosition)) = value;
        }
    }
    
    /// <summary>
    /// Plain float read and written in place. No range check is made here, so any value, including
    /// zero or a negative number, is stored as given.
    /// </summary>
    public unsafe float _cullingDistance
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(float*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingDistance));
        }
        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(float*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingDistance)) = value;
        }
    }
    
    /// <summary>
    /// Object reference to a CustomCullingGroup. A null assignment stores a zero pointer through
    /// the write barrier.
    /// </summary>
    public unsafe CustomCullingGroup _cullingGroup
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingGroup));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<CustomCullingGroup>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingGroup)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Returns a wrapper over the native BoundingSphere array, or null when the slot is empty.
    /// Writing elements through the wrapper changes the native array itself. The setter swaps the
    /// whole array reference.
    /// </summary>
    public unsafe Il2CppStructArray<BoundingSphere> _spheres
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spheres));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<BoundingSphere>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spheres)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Wrapper over the native array of AudioPlayer references. The setter replaces only this
    /// reference and touches no other field.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioPlayer> _audioPlayers
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioPlayers));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<AudioPlayer>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioPlayers)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Plain int stored in place. Setting it changes no other field, so _audioPlayers and _spheres
    /// keep their current contents.
    /// </summary>
    public unsafe int _audioPlayerCount
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(int*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioPlayerCount));
        }
        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(int*) (void*) ((IntPtr) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioPlayerCount)) = value;
        }
    }
    
    /// <summary>
    /// Native int array reference, or null when unset. Writes through the returned wrapper go
    /// straight into native memory.
    /// </summary>
    public unsafe Il2CppStructArray<int> _results
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__results));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<int>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__results)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Reference to the AudioCullingJobScheduler object held by this controller. It is stored with
    /// the same write-barrier rule as the other reference fields.
    /// </summary>
    public unsafe AudioCullingJobScheduler _jobScheduler
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__jobScheduler));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioCullingJobScheduler>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__jobScheduler)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Direct access to the field named &lt;RandomPointsCenter&gt;k__BackingField. Writing here
    /// skips whatever the native RandomPointsCenter setter would do.
    /// </summary>
    public unsafe Transform _RandomPointsCenter_k__BackingField
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RandomPointsCenter_k__BackingField));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Transform>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RandomPointsCenter_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Raw access to the delegate stored for OnMovingTooFast0. Assigning replaces the whole stored
    /// delegate, unlike add_OnMovingTooFast0 and remove_OnMovingTooFast0, which go through the
    /// native accessors.
    /// </summary>
    public unsafe Il2CppSystem.Action<Vector3> OnMovingTooFast0
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast0));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<Vector3>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast0)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Raw delegate field for OnMovingTooFast1. Reading gives null when no delegate is stored.
    /// </summary>
    public unsafe Il2CppSystem.Action<Vector3> OnMovingTooFast1
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast1));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<Vector3>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast1)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Raw delegate field for OnMovingTooFast2. The setter stores the new pointer through the write
    /// barrier, like every other reference field here.
    /// </summary>
    public unsafe Il2CppSystem.Action<Vector3> OnMovingTooFast2
    {
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __fieldValue = *(IntPtr*) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast2));
            return __fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<Vector3>>(__fieldValue);
        }

        set
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnMovingTooFast2)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
    
    /// <summary>
    /// Copies the static value out of native storage on every read. It has no setter, so from this
    /// class it is read-only.
    /// </summary>
    public static unsafe float MOVING_TOO_FAST_THRESHOLD
    {
        get
        {
            float value;
            // The native value is written into a local through its address, so the static field
            // must stay float-sized to fill it exactly.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MOVING_TOO_FAST_THRESHOLD, (void*) &value);
            return value;
        }
    }
    
    /// <summary>
    /// Read the same way as MOVING_TOO_FAST_THRESHOLD. The class was already initialized in the
    /// static constructor, so the value is ready on first read.
    /// </summary>
    public static unsafe float BOUNDING_SPHERE_RADIUS
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_BOUNDING_SPHERE_RADIUS, (void*) &value);
            return value;
        }
    }
}
