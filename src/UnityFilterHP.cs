/*
 * Lets managed code drive an object that lives in the native runtime. The static constructor looks
 * up the class, its four fields and six methods once, and every member afterwards uses those
 * stored handles. Method calls find the override for the instance's real class, invoke it, and
 * turn a native exception into a managed one. Fields are read and written straight in the object's
 * memory at offsets the runtime reports. Object references come back as pooled managed wrappers,
 * or null for a zero pointer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

/// <summary>
/// An instance is only a handle: all state lives in the native object at base.Pointer, so wrappers
/// over the same pointer see the same values.
/// </summary>
public class UnityFilterHP : UnityFilterBase
{
    public override unsafe Behaviour Filter
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;
            IntPtr intPtr;
            // Finds the override for this instance's actual runtime class before invoking, so a
            // subclass's getter runs; the out argument receives any native exception that was
            // thrown.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, methodInfo), base.Pointer, null, out intPtr);
            // Throws a managed exception when intPtr is non-zero; without this check a native
            // failure would pass silently and intPtr2 would be meaningless.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero result maps to null; otherwise the pool supplies a Behaviour wrapper for that
            // native object.
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Behaviour>(intPtr2);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605637, XrefRangeEnd = 605638, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;
            IntPtr intPtr;
            // The native call takes an array of argument pointers; one stack slot holds the single
            // reference argument, and null is passed as a zero pointer.
            IntPtr* args = stackalloc IntPtr[1];
            *args = (value != null) ? value.Pointer : IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, methodInfo), base.Pointer, (void**)args, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
    }

    public override unsafe bool IsDebugBypassed
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605638, XrefRangeEnd = 605639, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;
            IntPtr intPtr;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, methodInfo), base.Pointer, null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The bool result arrives boxed as a native object, so it is unboxed and read through
            // a bool pointer.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605639, XrefRangeEnd = 605640, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void SetFilter(AudioSourceRefs audioSourceRefs)
    {
        IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;
        IntPtr intPtr;
        // As in the Filter setter, a null audioSourceRefs is passed as a zero pointer, and the
        // native method decides how to handle it.
        IntPtr* args = stackalloc IntPtr[1];
        *args = (audioSourceRefs != null) ? audioSourceRefs.Pointer : IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, methodInfo), base.Pointer, (void**)args, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605640, XrefRangeEnd = 605641, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void UpdateValues()
    {
        IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;
        IntPtr intPtr;
        // The method takes no arguments, so null stands in for the argument array.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, methodInfo), base.Pointer, null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. The parameterless
    /// constructor below also uses this to attach its new allocation.
    /// </summary>
    public UnityFilterHP(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a fresh native object of the resolved class and then runs its native constructor.
    /// The allocation must come first because the constructor needs it as its instance.
    /// </summary>
    [CallerCount(0)]
    public unsafe UnityFilterHP() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr))
    {
        IntPtr methodInfo = UnityFilterHP.NativeMethodInfoPtr__ctor_Public_Void_0;
        IntPtr intPtr;
        // Constructors are not virtual, so the handle is invoked directly with no override lookup.
        IL2CPP.il2cpp_runtime_invoke(methodInfo, base.Pointer, null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    public unsafe AudioHighPassFilter _filter
    {
        get
        {
            // The field offset is requested from the runtime on every access rather than kept. The
            // slot holds a raw object pointer.
            IntPtr fieldValue = *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr__filter));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioHighPassFilter>(fieldValue);
        }
        set
        {
            // Reference stores go through the collector's write barrier so the new reference is
            // tracked; a plain pointer write would bypass that.
            IL2CPP.il2cpp_gc_wbarrier_set_field(base.Pointer, (IntPtr)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr__filter)), (value != null) ? value.Pointer : IntPtr.Zero);
        }
    }

    public unsafe static bool DebugBypass
    {
        get
        {
            bool result;
            // A static field sits outside any instance, so the runtime copies its value into the
            // local instead of reading at an offset from base.Pointer. No setter is exposed.
            IL2CPP.il2cpp_field_static_get_value(UnityFilterHP.NativeFieldInfoPtr_DebugBypass, &result);
            return result;
        }
    }

    public unsafe float Q
    {
        get
        {
            // Q and Frequency are 32-bit floats stored inline, so they are read and written
            // directly with no barrier. Writing them makes no call into native code.
            return *(float*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr_Q));
        }
        set
        {
            *(float*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr_Q)) = value;
        }
    }

    public unsafe float Frequency
    {
        get
        {
            return *(float*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr_Frequency));
        }
        set
        {
            *(float*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(UnityFilterHP.NativeFieldInfoPtr_Frequency)) = value;
        }
    }

    /// <summary>
    /// The class is resolved and its native static initialisation run first. The field and method
    /// lookups need the class pointer, and DebugBypass reads need the static data initialised.
    /// </summary>
    static UnityFilterHP()
    {
        Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterHP");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr);
        UnityFilterHP.NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, "_filter");
        UnityFilterHP.NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, "DebugBypass");
        UnityFilterHP.NativeFieldInfoPtr_Q = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, "Q");
        UnityFilterHP.NativeFieldInfoPtr_Frequency = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, "Frequency");
        // Methods are looked up by metadata token rather than by name, one token per member.
        UnityFilterHP.NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664599);
        UnityFilterHP.NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664600);
        UnityFilterHP.NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664601);
        UnityFilterHP.NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664602);
        UnityFilterHP.NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664603);
        UnityFilterHP.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterHP>.NativeClassPtr, 100664604);
    }

    /// <summary>
    /// Set once in the static constructor and read-only afterwards. Instance field handles yield
    /// offsets, the static one allows value copies, and the method handles are passed to runtime
    /// invoke.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__filter;

    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

    private static readonly IntPtr NativeFieldInfoPtr_Q;

    private static readonly IntPtr NativeFieldInfoPtr_Frequency;

    private static readonly IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;

    private static readonly IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
