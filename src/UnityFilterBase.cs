/*
 * Wraps a native runtime class so managed code can drive an audio filter object whose state and
 * logic live entirely on the native side. The static constructor resolves the native class and one
 * method handle per member, once, before any instance is used. Every member then follows the same
 * path: check that the wrapper holds a native object, pack any argument pointers into an array,
 * invoke the native method, and rethrow any native exception as a managed one. All members except
 * ApplyDebugBypass and the constructor first look up the override on the object's actual native
 * class, so subclass implementations run.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;
using UnhollowerBaseLib = Il2CppInterop.Runtime;

/// <summary>
/// The class declares no instance fields, so all filter state is held by the native object this
/// wrapper points to.
/// </summary>
public class UnityFilterBase : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Wraps an already existing native object without running its native constructor; the
    /// parameterless constructor relies on it after allocating, and wrappers for pointers returned
    /// from native calls need it too.
    /// </summary>
    public UnityFilterBase(System.IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// Native method handles, written only in the static constructor and read on every call; each
    /// call passes one of them to the runtime invoke.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Filter_Public_Abstract_Virtual_New_get_Behaviour_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_set_Filter_Internal_Abstract_Virtual_New_set_Void_Behaviour_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_UpdateValues_Public_Abstract_Virtual_New_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_SetFilter_Public_Abstract_Virtual_New_Void_AudioSourceRefs_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Abstract_Virtual_New_get_Boolean_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_ApplyDebugBypass_Protected_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0;

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    static unsafe UnityFilterBase()
    {
        // Resolves the native class by assembly, empty namespace and class name and stores it in
        // the per-type store, which the allocation in the parameterless constructor reads as well.
        Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterBase");
        // Runs the native class initializer so the class's static state exists before any handle
        // is looked up or invoked.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr);
        // Each handle is found by metadata token within that class; the nine tokens are
        // consecutive, one per wrapped member in declaration order.
        NativeMethodInfoPtr_get_Filter_Public_Abstract_Virtual_New_get_Behaviour_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664572);
        NativeMethodInfoPtr_set_Filter_Internal_Abstract_Virtual_New_set_Void_Behaviour_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664573);
        NativeMethodInfoPtr_UpdateValues_Public_Abstract_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664574);
        NativeMethodInfoPtr_SetFilter_Public_Abstract_Virtual_New_Void_AudioSourceRefs_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664575);
        NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664576);
        NativeMethodInfoPtr_ApplyDebugBypass_Protected_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664577);
        NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664578);
        NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664579);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr, 100664580);
    }

    public unsafe virtual UnityEngine.Behaviour Filter
    {
        [CallerCount(0)]
        get
        {
            // Throws before anything is marshalled if this wrapper has no native object behind it.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception;
            // The getter takes no arguments, so a null argument array is passed.
            System.IntPtr* ptr = null;
            // Finds the getter's override on this object's actual native class and invokes it; the
            // result is the native object's pointer or zero.
            System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_get_Filter_Public_Abstract_Virtual_New_get_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            // Converts a non-zero native exception pointer into a managed throw, so a failed
            // native call never returns a value.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            System.IntPtr intPtr2 = intPtr;
            // A zero pointer becomes null; any other pointer goes through the object pool to get a
            // managed wrapper.
            return (intPtr2 == System.IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.Behaviour>(intPtr2);
        }
        [CallerCount(0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception;
            // A one-slot argument array on the stack, freed when the accessor returns; the slot
            // holds the value's native pointer.
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *(System.IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_set_Filter_Internal_Abstract_Virtual_New_set_Void_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    [CallerCount(0)]
    public unsafe virtual void UpdateValues()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr* ptr = null;
        // Runs the override found on the object's native class; the returned pointer is ignored
        // because the method returns nothing.
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_UpdateValues_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public unsafe virtual void SetFilter(AudioSourceRefs audioSourceRefs)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr* ptr = stackalloc System.IntPtr[1];
        *(System.IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(audioSourceRefs);
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_SetFilter_Public_Abstract_Virtual_New_Void_AudioSourceRefs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe virtual bool IsDebugBypassed
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception;
            System.IntPtr* ptr = null;
            System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The bool comes back boxed as a native object; unboxing yields a pointer to its
            // payload, which is read directly.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    [CallerCount(6)]
    [CachedScanResults(RefRangeStart = 605619, RefRangeEnd = 605625, XrefRangeStart = 605617, XrefRangeEnd = 605619, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void ApplyDebugBypass()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr* ptr = null;
        // Invokes the handle directly with no override lookup, so the base native implementation
        // always runs for every subclass.
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnityFilterBase.NativeMethodInfoPtr_ApplyDebugBypass_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public unsafe virtual void OnEnable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr* ptr = null;
        // Dispatches to the enable handler found on the object's native class, so a subclass's own
        // handler runs instead of the base one.
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public unsafe virtual void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        System.IntPtr exception;
        System.IntPtr* ptr = null;
        // Same dispatch as the enable hook, using the disable handle.
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnhollowerBaseLib.IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), UnityFilterBase.NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public unsafe UnityFilterBase()
        : this(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterBase>.NativeClassPtr))
    {
        System.IntPtr exception;
        System.IntPtr* ptr = null;
        // Runs the native constructor on the freshly allocated object; without it the native
        // fields keep their default values.
        System.IntPtr intPtr = UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnityFilterBase.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
}
