/*
 * Exposes the properties of the native AudioManager object to managed code through Il2CppInterop.
 * Each accessor calls its stored native method pointer with il2cpp_runtime_invoke, then turns any
 * native exception into a managed one. Getters wrap a returned object pointer with
 * Il2CppObjectPool.Get, or give null when the pointer is zero. Setters put the value's native
 * pointer into a one-slot argument block on the stack. The static Instance accessor invokes with
 * no target object, while every other accessor targets base.Pointer, so each NativeMethodInfoPtr_
 * field must hold a valid method pointer before its accessor runs.
 */
using System;

using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

using UnityEngine;

public partial class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Class-wide AudioManager kept on the native side; the getter yields null while none is
    /// stored, so callers should check before use.
    /// </summary>
    public static unsafe AudioManager Instance
    {
        [CachedScanResults(RefRangeStart = 601176, RefRangeEnd = 601318, XrefRangeStart = 601173, XrefRangeEnd = 601176, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(142)]
        get
        {
            // The native method is static, so the target passed is IntPtr.Zero, and the argument
            // list is null because the getter takes no parameters.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Instance_Public_Static_get_AudioManager_0, IntPtr.Zero, null, out var exc);
            // Must run before ret is read: if the native call threw, exc is non-zero and ret holds
            // no usable result, so this raises a managed exception before any wrapping happens.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer means the native property is null and maps to C# null; any other
            // pointer is handed to Il2CppObjectPool.Get to obtain the AudioManager wrapper for
            // that native object.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioManager>(ret) : null;
        }
        // Static setter: it writes the class-wide value, so it affects every caller of the
        // Instance getter afterwards.
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601318, XrefRangeEnd = 601322, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        set
        {
            // il2cpp_runtime_invoke takes its arguments as an array of pointers, and this setter
            // has exactly one, so a single slot holds the native pointer of value; the stack block
            // only has to outlive the invoke call below.
            IntPtr* ptr = stackalloc IntPtr[(int)1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            // No target object again because the method is static; ptr is passed as void** so the
            // runtime reads its one argument from the slot filled above.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Instance_Private_Static_set_Void_AudioManager_0, IntPtr.Zero, (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// First of twelve get-only set properties: Update, FixedUpdate, LateUpdate and SlowUpdate
    /// sets, then ToRemove and ToAdd sets for the same four phases. All share this body and differ
    /// only in the method pointer they invoke; none has a setter, so this wrapper cannot replace
    /// any of them.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> UpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601322, XrefRangeEnd = 601324, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            // Instance call: base.Pointer is the native object behind this component, and the null
            // argument list matches the parameterless getter.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_UpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer gives null rather than an empty set, so code iterating the result
            // needs a null check.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// Same invoke, exception check and wrap sequence as UpdateSet, bound to the FixedUpdate
    /// getter.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> FixedUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601324, XrefRangeEnd = 601326, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_FixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// Same pattern, bound to the LateUpdate getter.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> LateUpdateSet
    {
        [CachedScanResults(RefRangeStart = 601328, RefRangeEnd = 601330, XrefRangeStart = 601326, XrefRangeEnd = 601328, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(2)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// Same pattern, bound to the SlowUpdate getter.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> SlowUpdateSet
    {
        [CachedScanResults(RefRangeStart = 601332, RefRangeEnd = 601333, XrefRangeStart = 601330, XrefRangeEnd = 601332, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(1)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// ToRemove sets for the four phases follow; each getter only reads the native set, and changes
    /// to it are not made through these properties.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToRemoveUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601333, XrefRangeEnd = 601335, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToRemoveUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToRemoveFixedUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601335, XrefRangeEnd = 601337, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToRemoveFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToRemoveLateUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601337, XrefRangeEnd = 601339, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToRemoveLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToRemoveSlowUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601339, XrefRangeEnd = 601341, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToRemoveSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// ToAdd sets for the four phases, with the same read-only pattern as the ToRemove group above.
    /// </summary>
    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToAddUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601341, XrefRangeEnd = 601343, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToAddUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToAddFixedUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601343, XrefRangeEnd = 601345, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToAddFixedUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToAddLateUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601345, XrefRangeEnd = 601347, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToAddLateUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    public unsafe ReadOnlyHashSet<IAudioBehaviour> ToAddSlowUpdateSet
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601347, XrefRangeEnd = 601349, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ToAddSlowUpdateSet_Public_get_ReadOnlyHashSet_1_IAudioBehaviour_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<ReadOnlyHashSet<IAudioBehaviour>>(ret) : null;
        }
    }

    /// <summary>
    /// Read-write properties from here to the end share one shape: the getter wraps the returned
    /// pointer, and the setter passes value's pointer as the single argument on this instance.
    /// </summary>
    public unsafe AudioListenerController ListenerController
    {
        [CallerCount(0)]
        get
        {
            // Reads through base.Pointer, so the result belongs to this AudioManager and not to
            // the static Instance.
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ListenerController_Public_get_AudioListenerController_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Null when the native property holds no controller.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioListenerController>(ret) : null;
        }
        [CachedScanResults(RefRangeStart = 52814, RefRangeEnd = 52817, XrefRangeStart = 52814, XrefRangeEnd = 52817, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(3)]
        set
        {
            // One argument slot for the new controller; because the call targets base.Pointer, the
            // change applies only to this instance, unlike the static Instance setter.
            IntPtr* ptr = stackalloc IntPtr[(int)1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_ListenerController_Private_set_Void_AudioListenerController_0, base.Pointer, (void**)ptr, out var exc);
            // A setter has no return value to inspect, so this check is the only way a native
            // failure becomes visible to the caller.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// The property is named like its type; in the generic argument of Il2CppObjectPool.Get below,
    /// AudioPool is read in a type context and so refers to the type, not this property.
    /// </summary>
    public unsafe AudioPool AudioPool
    {
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioPool_Public_get_AudioPool_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Null when the native side holds no pool; otherwise the managed wrapper for the
            // pool's pointer.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioPool>(ret) : null;
        }
        [CachedScanResults(RefRangeStart = 52817, RefRangeEnd = 52818, XrefRangeStart = 52817, XrefRangeEnd = 52818, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(1)]
        set
        {
            // Same single-slot argument block as the other setters, holding the new pool's native
            // pointer.
            IntPtr* ptr = stackalloc IntPtr[(int)1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_AudioPool_Private_set_Void_AudioPool_0, base.Pointer, (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// Same naming situation as AudioPool: the property and its type share a name, and the type
    /// argument in the Get call resolves to the type.
    /// </summary>
    public unsafe AudioConfig AudioConfig
    {
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AudioConfig_Public_get_AudioConfig_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Null when no config is stored on the native object.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioConfig>(ret) : null;
        }
        [CachedScanResults(RefRangeStart = 52818, RefRangeEnd = 52820, XrefRangeStart = 52818, XrefRangeEnd = 52820, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(2)]
        set
        {
            // The new config's native pointer becomes the only argument to the instance setter.
            IntPtr* ptr = stackalloc IntPtr[(int)1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_AudioConfig_Private_set_Void_AudioConfig_0, base.Pointer, (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// Same read-write pattern for the AudioRTPCXProvider held by this instance.
    /// </summary>
    public unsafe AudioRTPCXProvider DefaultRTPCXProvider
    {
        [CallerCount(0)]
        get
        {
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DefaultRTPCXProvider_Public_get_AudioRTPCXProvider_0, base.Pointer, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Null when the native property is unset; otherwise the managed wrapper for the
            // returned pointer.
            return (!((IntPtr)ret == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioRTPCXProvider>(ret) : null;
        }
        [CachedScanResults(RefRangeStart = 52820, RefRangeEnd = 52821, XrefRangeStart = 52820, XrefRangeEnd = 52821, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(1)]
        set
        {
            // One slot for the provider's native pointer, passed as the sole argument of the
            // setter invoked on base.Pointer.
            IntPtr* ptr = stackalloc IntPtr[(int)1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_DefaultRTPCXProvider_Private_set_Void_AudioRTPCXProvider_0, base.Pointer, (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
