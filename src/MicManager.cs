/*
 * Exposes a native microphone manager's static state and calls to managed code. The static
 * constructor resolves the class, runs its static initializer and caches one field handle and ten
 * method handles. Each wrapper converts its string argument to native form and invokes the method
 * with no instance. It then rethrows any native exception before converting the result back, and a
 * zero pointer becomes null for object results. The per-device clip dictionary can be read
 * directly through its static field or through the read-only DeviceClips property, and recordings
 * are queried per device by name.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using Dictionary = Il2CppSystem.Collections.Generic.Dictionary<string, global::UnityEngine.AudioClip>;
using IReadOnlyDictionary = Il2CppSystem.Collections.Generic.IReadOnlyDictionary<string, global::UnityEngine.AudioClip>;

/// <summary>
/// The class is abstract, so managed code never creates one directly; every member used here is
/// static and needs no instance.
/// </summary>
public abstract class MicManager : Il2CppSystem.Object
{
    /// <summary>
    /// These values cross to native code as plain ints, so each number must stay equal to the
    /// native enum member of the same name.
    /// </summary>
    public enum StopBehavior : int
    {
        Keep = 0,
        Trim = 1,
        Destroy = 2,
    }

    /// <summary>
    /// Field and method handles, all filled in the static constructor before any wrapper uses them.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__deviceClips;

    private static readonly IntPtr NativeMethodInfoPtr_get_DeviceClips_Public_Static_get_IReadOnlyDictionary_2_String_AudioClip_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Devices_Public_Static_get_Il2CppStringArray_0;

    private static readonly IntPtr NativeMethodInfoPtr_ClipKey_Private_Static_String_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_DeviceLabel_Private_Static_String_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_StartRecording_Public_Static_AudioClip_String_Boolean_Int32_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_StopRecording_Public_Static_AudioClip_String_StopBehavior_0;

    private static readonly IntPtr NativeMethodInfoPtr_StopAll_Public_Static_Void_StopBehavior_0;

    private static readonly IntPtr NativeMethodInfoPtr_IsRecording_Public_Static_Boolean_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetClip_Public_Static_AudioClip_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetPosition_Public_Static_Int32_String_0;

    public static unsafe Dictionary _deviceClips
    {
        get
        {
            // Reads the raw object pointer stored in the static field. A zero pointer comes back
            // as null; otherwise the pool supplies a managed wrapper for that native dictionary.
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__deviceClips, &value);
            IntPtr val = value;
            if (val == IntPtr.Zero)
            {
                return null;
            }

            return Il2CppObjectPool.Get<Dictionary>(val);
        }
        set
        {
            // Stores the native pointer of the given wrapper into the static field, replacing the
            // dictionary that every later read of _deviceClips sees.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__deviceClips, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public static unsafe IReadOnlyDictionary DeviceClips
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605657, XrefRangeEnd = 605660, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // The getter is static, so the instance is IntPtr.Zero and there are no arguments; exc
            // receives any native exception.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DeviceClips_Public_Static_get_IReadOnlyDictionary_2_String_AudioClip_0, IntPtr.Zero, null, out var exc);
            // Rethrows the native exception as a managed one, so a failed call never reaches the
            // pointer conversion below.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            IntPtr val = intPtr;
            // A zero result becomes null rather than a wrapper around nothing.
            return ((val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IReadOnlyDictionary>(val));
        }
    }

    /// <summary>
    /// Returns the native array of device name strings as a wrapper, or null when the native getter
    /// returns no array.
    /// </summary>
    public static unsafe Il2CppStringArray Devices
    {
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605660, XrefRangeEnd = 605661, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Devices_Public_Static_get_Il2CppStringArray_0, IntPtr.Zero, null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            IntPtr val = intPtr;
            return ((val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStringArray>(val));
        }
    }

    static MicManager()
    {
        // Resolves the class in AudioSystem.dll with an empty namespace. The class init that
        // follows makes _deviceClips hold its initialized value before anything reads it.
        Il2CppClassPointerStore<MicManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "MicManager");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MicManager>.NativeClassPtr);
        NativeFieldInfoPtr__deviceClips = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MicManager>.NativeClassPtr, "_deviceClips");
        NativeMethodInfoPtr_get_DeviceClips_Public_Static_get_IReadOnlyDictionary_2_String_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664623);
        NativeMethodInfoPtr_get_Devices_Public_Static_get_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664624);
        NativeMethodInfoPtr_ClipKey_Private_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664625);
        NativeMethodInfoPtr_DeviceLabel_Private_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664626);
        NativeMethodInfoPtr_StartRecording_Public_Static_AudioClip_String_Boolean_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664627);
        NativeMethodInfoPtr_StopRecording_Public_Static_AudioClip_String_StopBehavior_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664628);
        NativeMethodInfoPtr_StopAll_Public_Static_Void_StopBehavior_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664629);
        NativeMethodInfoPtr_IsRecording_Public_Static_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664630);
        NativeMethodInfoPtr_GetClip_Public_Static_AudioClip_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664631);
        NativeMethodInfoPtr_GetPosition_Public_Static_Int32_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MicManager>.NativeClassPtr, 100664632);
    }

    /// <summary>
    /// Wraps an existing native object pointer; nothing is created or initialized on the native
    /// side.
    /// </summary>
    public MicManager(IntPtr pointer)
        : base(pointer)
    {
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static string ClipKey(string deviceName)
    {
        // il2cpp_runtime_invoke takes a pointer to an array of argument pointers, so a one-slot
        // stack array holds the converted native string. A reference-type argument goes in as its
        // object pointer.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(deviceName);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClipKey_Private_Static_String_String_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The returned native string is copied into a new managed string.
        return IL2CPP.Il2CppStringToManaged(intPtr);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605661, XrefRangeEnd = 605662, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static string DeviceLabel(string deviceName)
    {
        // Same marshalling as ClipKey, written as a separate store into the slot; the two forms
        // behave the same.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(deviceName);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DeviceLabel_Private_Static_String_String_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return IL2CPP.Il2CppStringToManaged(intPtr);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605764, XrefRangeEnd = 605766, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static bool IsRecording(string deviceName = null)
    {
        // The initializer fills the single slot in one step. The default null device name goes
        // through the same conversion, and what it selects is decided by the native method.
        IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.ManagedStringToIl2Cpp(deviceName) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsRecording_Public_Static_Boolean_String_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Value-type results come back boxed, so the pointer is unboxed and the bool is read from
        // the object's data.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605766, XrefRangeEnd = 605772, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static AudioClip GetClip(string deviceName = null)
    {
        IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.ManagedStringToIl2Cpp(deviceName) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClip_Public_Static_AudioClip_String_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        IntPtr val = intPtr;
        // A zero result means the native method returned no clip and yields null; otherwise the
        // pool supplies the AudioClip wrapper.
        return ((val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioClip>(val));
    }

    [global::Il2CppInterop.Common.Attributes.CallerCount(3)]
    [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 605776, RefRangeEnd = 605779, XrefRangeStart = 605772, XrefRangeEnd = 605776, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static int GetPosition(string deviceName = null)
    {
        IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.ManagedStringToIl2Cpp(deviceName) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPosition_Public_Static_Int32_String_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The int result is unboxed the same way as the bool in IsRecording.
        return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }
}
