/*
 * Lets managed code read and write the settings of a chorus filter object that lives in the IL2CPP
 * runtime, and call its virtual methods. The static constructor resolves the native class once,
 * then looks up field handles by name and method handles by metadata token. Every accessor below
 * depends on those handles. Plain fields are read and written directly at the instance pointer
 * plus the field offset the runtime reports. Filter, IsDebugBypassed, SetFilter and UpdateValues
 * instead dispatch through the runtime's virtual method lookup and rethrow any native exception.
 * Writing a setting only stores a value in the object; no native method runs.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace AudioSystem;

/// <summary>
/// The wrapper keeps no settings of its own; every property goes through Pointer, so two wrappers
/// over the same native object see the same values.
/// </summary>
public class UnityFilterChorus : UnityFilterBase
{
    /// <summary>
    /// Field handles are set once by the static constructor; each accessor asks the runtime for the
    /// field's byte offset from its handle on every call.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__filter;
    private static readonly System.IntPtr NativeFieldInfoPtr_DebugBypass;
    private static readonly System.IntPtr NativeFieldInfoPtr_DryMix;
    private static readonly System.IntPtr NativeFieldInfoPtr_WetMix1;
    private static readonly System.IntPtr NativeFieldInfoPtr_WetMix2;
    private static readonly System.IntPtr NativeFieldInfoPtr_WetMix3;
    private static readonly System.IntPtr NativeFieldInfoPtr_Delay;
    private static readonly System.IntPtr NativeFieldInfoPtr_Rate;
    private static readonly System.IntPtr NativeFieldInfoPtr_Depth;
    /// <summary>
    /// Method handles serve only as keys for a virtual lookup on the actual object, so an override
    /// in a native subclass runs instead of this class's method.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;
    /// <summary>
    /// The constructor handle is invoked directly with no virtual lookup, since construction must
    /// run this class's own constructor.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Holds a native object reference rather than a float, so reads map pointers to wrappers and
    /// writes need the GC write barrier.
    /// </summary>
    public unsafe UnityEngine.AudioChorusFilter _filter
    {
        get
        {
            var __pointer = Pointer;
            var __result = *(System.IntPtr*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter));
            // A zero pointer maps to null; any other pointer is handed to the object pool, which
            // returns a managed wrapper for it.
            return __result == System.IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioChorusFilter>(__result);
        }
        set
        {
            var __pointer = Pointer;
            var __value = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The store goes through the write barrier so the collector learns of the new
            // reference, which the plain float stores in the setters below do not need.
            IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (IntPtr) ((byte*) __pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter)), __value);
        }
    }
    
    /// <summary>
    /// Static and read-only from this side; the value belongs to the class, not to any instance.
    /// </summary>
    public static unsafe System.Boolean DebugBypass
    {
        get
        {
            System.Boolean __result = default;
            // The runtime copies the static value into the local through its address; the local
            // starts out false.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &__result);
            return __result;
        }
    }
    
    /// <summary>
    /// No range check is applied: any float, including NaN or a negative value, is stored exactly
    /// as given.
    /// </summary>
    public unsafe System.Single DryMix
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryMix));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryMix)) = (float)value;
        }
    }
    
    /// <summary>
    /// Same direct-offset pattern as DryMix; each of the three wet mixes has its own field and
    /// handle.
    /// </summary>
    public unsafe System.Single WetMix1
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix1));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix1)) = (float)value;
        }
    }
    
    public unsafe System.Single WetMix2
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix2));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix2)) = (float)value;
        }
    }
    
    public unsafe System.Single WetMix3
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix3));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetMix3)) = (float)value;
        }
    }
    
    /// <summary>
    /// Like the mix fields, this is stored unchecked and read straight back from the same offset.
    /// </summary>
    public unsafe System.Single Delay
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Delay));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Delay)) = (float)value;
        }
    }
    
    /// <summary>
    /// Direct float field; a write here becomes visible to native code at once, with no call into
    /// the runtime.
    /// </summary>
    public unsafe System.Single Rate
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Rate));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Rate)) = (float)value;
        }
    }
    
    /// <summary>
    /// Last of the seven float settings, all of which share the same read and write pattern.
    /// </summary>
    public unsafe System.Single Depth
    {
        get
        {
            var __pointer = Pointer;
            return *(System.Single*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Depth));
        }
        set
        {
            var __pointer = Pointer;
            *(float*)((byte*)__pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Depth)) = (float)value;
        }
    }
    
    /// <summary>
    /// Both accessors call the native property through the runtime rather than reading _filter.
    /// </summary>
    public override unsafe UnityEngine.Behaviour Filter
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __exception = System.IntPtr.Zero;
            // A one-slot argument buffer is allocated even though the getter fills no slot.
            var __args = stackalloc System.IntPtr[1];
            var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0), __pointer, (void**) __args, out __exception);
            // An exception raised on the native side comes back in __exception and is rethrown
            // here, before the result is used.
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            var __result0 = __result;
            // A zero result maps to null, as in _filter; otherwise the pool wraps the returned
            // object as a Behaviour.
            return __result0 == System.IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityEngine.Behaviour>(__result0);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605625, XrefRangeEnd = 605626, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            // Throws before any native call if this wrapper has no native object behind it.
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __exception = System.IntPtr.Zero;
            var __args = stackalloc System.IntPtr[1];
            // The value is passed as a raw object pointer in the only argument slot.
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
            var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0), __pointer, (void**) __args, out __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
    }
    
    /// <summary>
    /// This reads the result of the native virtual getter, not the static DebugBypass field.
    /// </summary>
    public override unsafe System.Boolean IsDebugBypassed
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605626, XrefRangeEnd = 605627, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __exception = System.IntPtr.Zero;
            var __args = stackalloc System.IntPtr[1];
            var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0), __pointer, (void**) __args, out __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The runtime returns the bool boxed, so it is unboxed and then dereferenced.
            return *(bool*) IL2CPP.il2cpp_object_unbox(__result);
        }
    }
    
    /// <summary>
    /// Passes the audioSourceRefs pointer through unchanged; whatever it attaches is done by the
    /// native method.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605627, XrefRangeEnd = 605628, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void SetFilter(AudioSourceRefs audioSourceRefs)
    {
        var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var __exception = System.IntPtr.Zero;
        var __args = stackalloc System.IntPtr[1];
        __args[0] = IL2CPP.Il2CppObjectBaseToPtr(audioSourceRefs);
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0), __pointer, (void**) __args, out __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Takes no arguments, so any input it needs comes from the object itself, such as the fields
    /// written through the properties above.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605628, XrefRangeEnd = 605629, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void UpdateValues()
    {
        var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var __exception = System.IntPtr.Zero;
        var __args = stackalloc System.IntPtr[1];
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0), __pointer, (void**) __args, out __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Allocates a fresh native object of this class through the pointer constructor first, then
    /// runs the native constructor on it, so the object exists before it is initialised.
    /// </summary>
    [CallerCount(0)]
    public unsafe UnityFilterChorus() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr))
    {
        // Called without virtual lookup and with a null argument list, because the constructor
        // takes no parameters.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(UnityFilterChorus.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
    }
    
    /// <summary>
    /// Wraps an existing native object and does not run its native constructor.
    /// </summary>
    public UnityFilterChorus(System.IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// The order matters here: the class pointer must be resolved and the class initialised before
    /// any field or method lookup uses it.
    /// </summary>
    static UnityFilterChorus()
    {
        // Looked up by assembly file, an empty namespace and the class name.
        Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterChorus");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr);
        UnityFilterChorus.NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "_filter");
        UnityFilterChorus.NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "DebugBypass");
        UnityFilterChorus.NativeFieldInfoPtr_DryMix = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "DryMix");
        UnityFilterChorus.NativeFieldInfoPtr_WetMix1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "WetMix1");
        UnityFilterChorus.NativeFieldInfoPtr_WetMix2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "WetMix2");
        UnityFilterChorus.NativeFieldInfoPtr_WetMix3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "WetMix3");
        UnityFilterChorus.NativeFieldInfoPtr_Delay = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "Delay");
        UnityFilterChorus.NativeFieldInfoPtr_Rate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "Rate");
        UnityFilterChorus.NativeFieldInfoPtr_Depth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, "Depth");
        // Methods are found by metadata token rather than by name, so each handle must match the
        // native assembly's own token for that method.
        UnityFilterChorus.NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664581);
        UnityFilterChorus.NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664582);
        UnityFilterChorus.NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664583);
        UnityFilterChorus.NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664584);
        UnityFilterChorus.NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664585);
        UnityFilterChorus.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterChorus>.NativeClassPtr, 100664586);
    }
}
