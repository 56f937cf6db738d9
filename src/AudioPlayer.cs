/*
 * Exposes a native runtime audio component to managed code. The static constructor resolves the
 * native class once, then a handle for each field and method. Every property and method then
 * reaches the native object through those handles. Members backed by a method handle run native
 * code through il2cpp_runtime_invoke and rethrow any native exception. Members backed by a field
 * handle read or write the object's memory directly at the field's offset, and run no native code.
 */
using System;
using System.Linq;
using UnityEngine;

using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
/// <summary>
/// Each instance only wraps a pointer to a native object. All of its state lives in native memory,
/// so two wrappers for the same pointer see the same values.
/// </summary>
public class AudioPlayer : MonoBehaviour
{
    /// <summary>
    /// Field handles: each is resolved by field name and later turned into a byte offset inside the
    /// native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Asset;
    private static readonly IntPtr NativeFieldInfoPtr_RTPCXProvider;
    private static readonly IntPtr NativeFieldInfoPtr_PlayOnEnable;
    private static readonly IntPtr NativeFieldInfoPtr_StopOnDisable;
    private static readonly IntPtr NativeFieldInfoPtr_FollowTransform;
    private static readonly IntPtr NativeFieldInfoPtr_StopHead;
    private static readonly IntPtr NativeFieldInfoPtr_CancelTail;
    private static readonly IntPtr NativeFieldInfoPtr_Static;
    private static readonly IntPtr NativeFieldInfoPtr_StopBeforePlay;
    private static readonly IntPtr NativeFieldInfoPtr__enabled;
    private static readonly IntPtr NativeFieldInfoPtr__LastCullingUpdateFrame_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__audioEvent;
    /// <summary>
    /// Method handles, resolved by metadata token rather than by name. A wrong token would bind a
    /// member to a different native method without any error at lookup time.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Enabled_Internal_set_Void_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_LastCullingUpdateFrame_Public_get_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_LastCullingUpdateFrame_Internal_set_Void_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_AudioEvent_Public_get_AudioEvent_0;
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Stop_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Private_Void_PDM_0;
    /// <summary>
    /// C# runs this before the first instance is built or any static handle is read, so every
    /// member below can rely on the handles being set.
    /// </summary>
    static AudioPlayer()
    {
        // Looks the class up by assembly, an empty namespace and the class name. Every later field
        // and method lookup is made against this class pointer.
        Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioPlayer");
        // Runs the native class's static initialization before any field or method of it is
        // touched through these handles.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr);
        NativeFieldInfoPtr_Asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "Asset");
        NativeFieldInfoPtr_RTPCXProvider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "RTPCXProvider");
        NativeFieldInfoPtr_PlayOnEnable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "PlayOnEnable");
        NativeFieldInfoPtr_StopOnDisable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "StopOnDisable");
        NativeFieldInfoPtr_FollowTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "FollowTransform");
        NativeFieldInfoPtr_StopHead = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "StopHead");
        NativeFieldInfoPtr_CancelTail = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "CancelTail");
        NativeFieldInfoPtr_Static = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "Static");
        NativeFieldInfoPtr_StopBeforePlay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "StopBeforePlay");
        NativeFieldInfoPtr__enabled = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "_enabled");
        // The name here is the native backing field of the LastCullingUpdateFrame auto-property,
        // which the _LastCullingUpdateFrame_k__BackingField property below reads and writes
        // directly.
        NativeFieldInfoPtr__LastCullingUpdateFrame_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "<LastCullingUpdateFrame>k__BackingField");
        NativeFieldInfoPtr__audioEvent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, "_audioEvent");
        // Tokens run in one consecutive block from the Enabled getter to
        // Method_Private_Void_PDM_0. Each handle keeps the token it is paired with here.
        NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663914);
        NativeMethodInfoPtr_set_Enabled_Internal_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663915);
        NativeMethodInfoPtr_get_LastCullingUpdateFrame_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663916);
        NativeMethodInfoPtr_set_LastCullingUpdateFrame_Internal_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663917);
        NativeMethodInfoPtr_get_AudioEvent_Public_get_AudioEvent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663918);
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663919);
        NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663920);
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663921);
        NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663922);
        NativeMethodInfoPtr_Play_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663923);
        NativeMethodInfoPtr_Stop_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663924);
        NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663925);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663926);
        NativeMethodInfoPtr_Method_Private_Void_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr, 100663927);
    }

    /// <summary>
    /// Read-only from managed code. The value comes from the native getter, not from the _enabled
    /// field, so any logic in that getter is applied.
    /// </summary>
    public unsafe bool Enabled
    {
        [CallerCount(0)]
        get
        {
            // The first call's result is discarded. It only makes the getter throw before invoking
            // anything when this wrapper has no native object.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null argument array because the getter takes no parameters. The boolean result
            // comes back boxed in a native object, and any native exception is handed back through
            // exc instead of being thrown.
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            // Converts a non-empty exc into a managed exception, so the unbox below never runs on
            // a failed call.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unbox yields a pointer to the boxed payload, and the bool is read straight from it.
            return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
        }
    }

    /// <summary>
    /// Read-only here; the value is written only by native code or through the backing-field
    /// property below.
    /// </summary>
    public unsafe int LastCullingUpdateFrame
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LastCullingUpdateFrame_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // For example, a boxed int holding 120 unboxes to a pointer to its payload, and the
            // read returns 120.
            return *(int*)IL2CPP.il2cpp_object_unbox(ret);
        }
    }

    /// <summary>
    /// Calls the native getter, unlike _audioEvent, which reads the stored field without running
    /// any native code.
    /// </summary>
    public unsafe AudioEvent AudioEvent
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioEvent_Public_get_AudioEvent_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer from the native getter becomes null; otherwise the pool supplies the
            // managed wrapper for that native object.
            var obj = ret; return obj == default ? default : Il2CppObjectPool.Get<AudioEvent>(obj);
        }
    }

    /// <summary>
    /// Runs the native Awake on this object. Calling it from managed code repeats the work the
    /// engine already does when it calls Awake on its own.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602739, XrefRangeEnd = 602763, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native OnDestroy. It is an ordinary call and does not destroy the object itself.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602763, XrefRangeEnd = 602774, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDestroy()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native OnEnable, the same method the engine calls when the component becomes
    /// enabled.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602774, XrefRangeEnd = 602788, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnEnable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native OnDisable directly. The component's enabled state does not change through
    /// this call.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 602789, RefRangeEnd = 602790, XrefRangeStart = 602788, XrefRangeEnd = 602789, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native Play with no arguments; what it does with the stored options is decided
    /// entirely on the native side.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 602804, RefRangeEnd = 602806, XrefRangeStart = 602790, XrefRangeEnd = 602804, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Play()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Play_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native Stop. Like every member here, it throws if the wrapper has no native object
    /// or if the native code throws.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602806, XrefRangeEnd = 602807, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Stop()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Stop_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Runs the native OnDrawGizmosSelected; it is normally reached through the engine while the
    /// object is selected.
    /// </summary>
    [CallerCount(0)]
    public unsafe void OnDrawGizmosSelected()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The chained constructor first allocates a fresh native object of this class and wraps it.
    /// The body then runs the native constructor on it, so the object is never used before its
    /// native constructor has run.
    /// </summary>
    [CallerCount(0)]
    public unsafe AudioPlayer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioPlayer>.NativeClassPtr))
    {
        // Only this call's result is used for the null check here, since the allocation above
        // already supplied the pointer.
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Forwards to the native method of the same name, with no arguments and no result.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602807, XrefRangeEnd = 602812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Method_Private_Void_PDM_0()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Private_Void_PDM_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists without running any native constructor.
    /// Il2CppObjectPool.Get uses this kind of constructor when it hands back wrappers.
    /// </summary>
    public AudioPlayer(IntPtr pointer) : base(pointer) { }

    // --- Generated from fields ---

    public unsafe AudioAsset Asset
    {
        get
        {
            // The field's address is the native object's address plus the offset the runtime
            // reports for the field. For example, an object at A with offset 0x18 is read at
            // A+0x18.
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asset));
            // The field holds a raw object pointer; zero maps to null.
            var obj0 = *(IntPtr*)ptr; return obj0 == default ? default : Il2CppObjectPool.Get<AudioAsset>(obj0);
        }

        set
        {
            // The object pointer is kept separately because the write barrier needs both the
            // owning object and the field address.
            var ptr0 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ptr = (IntPtr)((byte*)ptr0 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asset));
            // Reference fields are stored through the garbage collector's write barrier rather
            // than by a plain pointer write. Assigning null stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr0, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe AudioRTPCXProvider RTPCXProvider
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RTPCXProvider));
            var obj0 = *(IntPtr*)ptr; return obj0 == default ? default : Il2CppObjectPool.Get<AudioRTPCXProvider>(obj0);
        }

        set
        {
            var ptr0 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ptr = (IntPtr)((byte*)ptr0 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RTPCXProvider));
            // Same rule as Asset: a reference store through the write barrier, and a null value
            // clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr0, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The bool option fields below share one pattern: a one-byte read or write at the field's
    /// offset. No barrier is needed because no object reference is stored.
    /// </summary>
    public unsafe bool PlayOnEnable
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayOnEnable));
            // Reads the byte in place. Nothing is cached, so a later native change is seen on the
            // next read.
            return *(bool*)ptr;
        }

        // The write goes straight into native memory; no native setter or change notification
        // runs.
        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayOnEnable)) = value;
    }

    public unsafe bool StopOnDisable
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopOnDisable));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopOnDisable)) = value;
    }

    public unsafe bool FollowTransform
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FollowTransform));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FollowTransform)) = value;
    }

    public unsafe bool StopHead
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopHead));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopHead)) = value;
    }

    public unsafe bool CancelTail
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CancelTail));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CancelTail)) = value;
    }

    public unsafe bool Static
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Static));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Static)) = value;
    }

    public unsafe bool StopBeforePlay
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopBeforePlay));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopBeforePlay)) = value;
    }

    /// <summary>
    /// The raw field behind Enabled. Writing it changes the stored value without calling any native
    /// method, so Enabled can report a value no native enable or disable ever set.
    /// </summary>
    public unsafe bool _enabled
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__enabled));
            return *(bool*)ptr;
        }

        set => *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__enabled)) = value;
    }

    /// <summary>
    /// Direct access to the native int behind LastCullingUpdateFrame. A write here is what that
    /// property's getter will later return, unless the native getter computes something else.
    /// </summary>
    public unsafe int _LastCullingUpdateFrame_k__BackingField
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__LastCullingUpdateFrame_k__BackingField));
            return *(int*)ptr;
        }

        set => *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__LastCullingUpdateFrame_k__BackingField)) = value;
    }

    /// <summary>
    /// The stored event reference itself. Reading it runs no native code, and it can differ from
    /// what the AudioEvent property's native getter returns.
    /// </summary>
    public unsafe AudioEvent _audioEvent
    {
        get
        {
            var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioEvent));
            var obj0 = *(IntPtr*)ptr; return obj0 == default ? default : Il2CppObjectPool.Get<AudioEvent>(obj0);
        }

        set
        {
            var ptr0 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ptr = (IntPtr)((byte*)ptr0 + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioEvent));
            // Replacing the stored event this way does not stop or release the previous one; the
            // old reference is simply overwritten.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr0, ptr, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

}
