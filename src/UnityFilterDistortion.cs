/*
 * Lets managed code drive a native distortion filter object by calling into the IL2CPP runtime.
 * The static constructor resolves the native class, field handles and method handles once, and
 * every member afterwards uses those cached handles. Method members look up the virtual override
 * on the native object, pass arguments as native pointers and turn any native exception into a
 * managed one. Field members skip calls and read or write memory at the field's offset inside the
 * native object. A global debug flag is read from a native static field.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Each instance wraps one native object: either newly created by the parameterless constructor or
/// adopted from an existing pointer.
/// </summary>
public class UnityFilterDistortion : UnityFilterBase
{
    static UnityFilterDistortion()
    {
        // The class pointer must be resolved first, because every field and method lookup below
        // takes it as input.
        Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterDistortion");
        // Initialising the class runs its native static setup, so the static DebugBypass field
        // holds its set value before any read.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr);
        NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, "_filter");
        NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, "DebugBypass");
        NativeFieldInfoPtr_Level = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, "Level");
        // Methods are found by metadata token rather than by name, and the resulting handles are
        // kept for the overrides below.
        NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664587);
        NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664588);
        NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664589);
        NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664590);
        NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664591);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr, 100664592);
    }

    public unsafe override UnityEngine.Behaviour Filter
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Resolving the virtual method on this object's pointer makes a native subclass
            // override run, and the null argument list fits a getter with no parameters.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out IntPtr exc);
            // Any exception reported through the out pointer is raised here as a managed
            // exception, before the result is used.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer maps to null; any other pointer is turned into a managed Behaviour
            // wrapper by the object pool.
            return intPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityEngine.Behaviour>(intPtr);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605629, XrefRangeEnd = 605630, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            // Native invocation takes an array of argument pointers, so a one-slot stack array
            // carries the value's native pointer.
            var intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value);

            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)intPtr, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    public unsafe override bool IsDebugBypassed
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605630, XrefRangeEnd = 605631, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // The boolean comes back as a boxed native object, not as a raw value.
            var intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out IntPtr exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unboxing yields a pointer to the stored value, which is read as a bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605631, XrefRangeEnd = 605632, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void SetFilter(AudioSourceRefs audioSourceRefs)
    {
        // The refs object goes in as the single entry of the argument pointer array, as in the
        // Filter setter.
        var intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)audioSourceRefs);

        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)intPtr, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605632, XrefRangeEnd = 605633, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override void UpdateValues()
    {
        // There are no arguments, so null is passed for the argument array.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public unsafe UnityFilterDistortion() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterDistortion>.NativeClassPtr))
    {
        // The native constructor is called directly by its handle, with no virtual lookup, on the
        // object just allocated.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Adopts an existing native object without running its native constructor again.
    /// </summary>
    public UnityFilterDistortion(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe UnityEngine.AudioDistortionFilter _filter
    {
        get
        {
            // The value is read straight from memory at the field's offset, so no native method
            // runs and no exception check is needed.
            var fieldValue = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityEngine.AudioDistortionFilter>(fieldValue);
        }
        set
        {
            var il2CppObjectBaseToPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the garbage collector's write barrier so the collector sees
            // the new reference, which a plain pointer write would not.
            IL2CPP.il2cpp_gc_wbarrier_set_field(il2CppObjectBaseToPtrNotNull, (IntPtr)((byte*)(void*)il2CppObjectBaseToPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public static unsafe bool DebugBypass
    {
        get
        {
            bool value;
            // The runtime copies the static field's current value into the local, so each read
            // sees the native value at that moment.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
            return value;
        }
    }

    public unsafe float Level
    {
        get
        {
            // A float needs no wrapper or write barrier, so both accessors use the raw memory at
            // the field's offset.
            return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level));
        }
        set
        {
            *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level)) = value;
        }
    }

    /// <summary>
    /// Field handles are set once by the static constructor and stay fixed after that.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__filter;

    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

    private static readonly IntPtr NativeFieldInfoPtr_Level;

    /// <summary>
    /// Method handles are also set once by the static constructor, and the overrides use them to
    /// find the virtual method to run.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;

    private static readonly IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
