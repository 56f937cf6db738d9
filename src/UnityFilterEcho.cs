/*
 * Wraps a native echo filter object so managed code can read and write its delay, decay ratio and
 * dry and wet mix, read a static debug flag, attach the filter to an audio source's references and
 * push new values. The static constructor runs first and caches the class, field and method
 * handles that every member below depends on. Virtual members look up the object's own native
 * override and invoke it. The numeric properties read and write raw memory at field offsets and
 * call no native method.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public class UnityFilterEcho : UnityFilterBase
{
    /// <summary>
    /// These method handles are filled once by the static constructor and never change afterward.
    /// Each one names a base declaration that the wrappers resolve per object at call time.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static UnityFilterEcho()
    {
        // The class is looked up by assembly, an empty namespace and a class name. Every field and
        // method lookup below uses this pointer, so this lookup must come first.
        Il2CppClassPointerStore<UnityFilterEcho>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterEcho");
        var classPtr = Il2CppClassPointerStore<UnityFilterEcho>.NativeClassPtr;
        // Runs the native class initializer before any field is fetched, so native static data
        // such as DebugBypass is set up before anything reads it.
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(classPtr, "_filter");
        NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(classPtr, "DebugBypass");
        NativeFieldInfoPtr_Delay = IL2CPP.GetIl2CppField(classPtr, "Delay");
        NativeFieldInfoPtr_DecayRatio = IL2CPP.GetIl2CppField(classPtr, "DecayRatio");
        NativeFieldInfoPtr_DryMix = IL2CPP.GetIl2CppField(classPtr, "DryMix");
        NativeFieldInfoPtr_WetMix = IL2CPP.GetIl2CppField(classPtr, "WetMix");
        // Methods are resolved by metadata token rather than by name.
        NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664593);
        NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664594);
        NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664595);
        NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664596);
        NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664597);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664598);
    }

    public override unsafe Behaviour Filter
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // Resolves the override for the object's actual native class, so a subclass override
            // runs. No arguments are passed.
            var ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), default, out var ___exception);
            // A native exception is rethrown as a managed one before the result is used.
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            // A zero pointer becomes null. Any other pointer is turned into a managed wrapper by
            // the object pool.
            return ptr == (IntPtr)0 ? null : Il2CppObjectPool.Get<Behaviour>(ptr);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605633, XrefRangeEnd = 605634, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            // The receiver must map to a native object, because the NotNull conversion does not
            // allow null. The value uses the plain conversion, so a null Behaviour is passed as a
            // zero pointer.
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ___value_ = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The argument block lives on the stack and holds one pointer per parameter, in
            // declaration order.
            var __params = stackalloc IntPtr[]
            {
            ___value_
            };
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0), __this, (void**)__params, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
        }
    }

    public override unsafe bool IsDebugBypassed
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605634, XrefRangeEnd = 605635, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var resultPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0), __this, default, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            // The runtime returns the Boolean boxed. Unboxing gives a pointer to its payload,
            // which is read as a bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(resultPtr);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605635, XrefRangeEnd = 605636, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void SetFilter(AudioSourceRefs audioSourceRefs)
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // A null audioSourceRefs is passed to native code as a zero pointer.
        var ___audioSourceRefs_ = IL2CPP.Il2CppObjectBaseToPtr(audioSourceRefs);
        var __params = stackalloc IntPtr[]
        {
            ___audioSourceRefs_
        };
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0), __this, (void**)__params, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605636, XrefRangeEnd = 605637, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void UpdateValues()
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // No argument block is needed because the method takes no parameters.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(Pointer, NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0), __this, default, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
    }

    [CallerCount(0)]
    public unsafe UnityFilterEcho() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterEcho>.NativeClassPtr))
    {
        var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, __this, default, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public UnityFilterEcho(IntPtr pointer) : base(pointer) { }

    private static readonly IntPtr NativeFieldInfoPtr__filter;
    public unsafe AudioEchoFilter _filter
    {
        get
        {
            // The field address is the object pointer plus the field offset. For example, an
            // object at 0x1000 with offset 0x20 is read at 0x1020.
            var valueField = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter);
            var value = *(IntPtr*)(void*)valueField;
            return value == (IntPtr)0 ? null : Il2CppObjectPool.Get<AudioEchoFilter>(value);
        }
        set
        {
            var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var valueField = thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter);
            // The reference is stored through the GC write barrier so the collector sees the new
            // reference. A plain pointer store would skip that.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)valueField, IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;
    public static unsafe bool DebugBypass
    {
        get
        {
            bool value;
            // The runtime copies the static field's value into the local. This property has no
            // setter.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
            return value;
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_Delay;
    public unsafe float Delay
    {
        get
        {
            // Reads four bytes at the field address as a float, with no native call and no range
            // check.
            var valueField = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Delay);
            return *(float*)(void*)valueField;
        }
        set
        {
            var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A plain store is used here because a float is not a reference, so no write barrier
            // is involved.
            var valueField = thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Delay);
            *(float*)(void*)valueField = value;
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_DecayRatio;
    public unsafe float DecayRatio
    {
        get
        {
            // Uses the same offset arithmetic as Delay, but with the DecayRatio field handle.
            var valueField = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayRatio);
            return *(float*)(void*)valueField;
        }
        set
        {
            var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The value is written as it is, with no clamping.
            var valueField = thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DecayRatio);
            *(float*)(void*)valueField = value;
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_DryMix;
    public unsafe float DryMix
    {
        get
        {
            // Reads the DryMix float directly from the field memory.
            var valueField = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryMix);
            return *(float*)(void*)valueField;
        }
        set
        {
            var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes the DryMix value straight into the field memory.
            var valueField = thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryMix);
            *(float*)(void*)valueField = value;
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr_WetMix;
    public unsafe float WetMix
    {
        get
        {
            // Reads the WetMix float directly from the field memory.
            var valueField = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix);
            return *(float*)(void*)valueField;
        }
        set
        {
            var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes the WetMix value straight into the field memory, the same way as the other
            // numeric setters.
            var valueField = thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix);
            *(float*)(void*)valueField = value;
        }
    }
}
