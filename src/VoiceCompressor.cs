/*
 * Mirrors a native audio compressor value type so managed code can read its shared tuning values
 * and its per-instance state. The static constructor resolves the native class, runs its static
 * initializer and caches a handle for every field and for five methods. The static properties read
 * the shared values through those field handles. Instance state needs no handle, because it is
 * read straight from the fields laid out at fixed byte offsets. The runtime runs the static
 * constructor before any static member is touched, so every handle is filled before a property
 * uses it.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;

/// <summary>
/// Explicit layout pins each instance field to its byte offset in the native struct, so the managed
/// value matches the native one byte for byte. Seven 4-byte values fill offsets 0 to 27 and the
/// reduction value sits at 28, which makes the struct 32 bytes. Changing an offset or a field's
/// type would misread that field and any field placed over it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct VoiceCompressor
{
    /// <summary>
    /// Field handles, one per native field, all filled by the static constructor. The handles of
    /// static fields are what the properties below pass to il2cpp_field_static_get_value.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_MAX_THRESHOLD;

    private static readonly IntPtr NativeFieldInfoPtr_Threshold;

    private static readonly IntPtr NativeFieldInfoPtr_KNEE_FACTOR;

    private static readonly IntPtr NativeFieldInfoPtr_RATIO;

    private static readonly IntPtr NativeFieldInfoPtr_ATTACK_SECONDS;

    private static readonly IntPtr NativeFieldInfoPtr_RELEASE_SECONDS;

    private static readonly IntPtr NativeFieldInfoPtr_EXPONENT;

    private static readonly IntPtr NativeFieldInfoPtr_DENORMAL_FLOOR;

    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

    private static readonly IntPtr NativeFieldInfoPtr__peak;

    private static readonly IntPtr NativeFieldInfoPtr__envelope;

    private static readonly IntPtr NativeFieldInfoPtr__threshold;

    private static readonly IntPtr NativeFieldInfoPtr__kneeWidth;

    private static readonly IntPtr NativeFieldInfoPtr__sampleRate;

    private static readonly IntPtr NativeFieldInfoPtr__attackCoefficient;

    private static readonly IntPtr NativeFieldInfoPtr__releaseCoefficient;

    private static readonly IntPtr NativeFieldInfoPtr__Reduction_k__BackingField;

    /// <summary>
    /// Holds the value behind the native Reduction property. It is declared before the other
    /// instance fields, but its offset of 28 places it last in memory, after _releaseCoefficient.
    /// </summary>
    [FieldOffset(28)]
    public float _Reduction_k__BackingField;

    /// <summary>
    /// Each method handle is resolved from the token given in the static constructor, so the token,
    /// not this field's name, decides which native method the handle refers to.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Reduction_Public_get_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Reduction_Private_set_Void_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Prepare_Public_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_Process_Public_Single_Single_0;

    [FieldOffset(0)]
    public float _peak;

    [FieldOffset(4)]
    public float _envelope;

    [FieldOffset(8)]
    public float _threshold;

    [FieldOffset(12)]
    public float _kneeWidth;

    /// <summary>
    /// This is the only integer among the state fields, and it still takes four bytes, which keeps
    /// the floats after it at 20 and 24.
    /// </summary>
    [FieldOffset(16)]
    public int _sampleRate;

    [FieldOffset(20)]
    public float _attackCoefficient;

    [FieldOffset(24)]
    public float _releaseCoefficient;

    /// <summary>
    /// Copies the native static field's bytes into a stack float at the address given, so the
    /// native field must be a 4-byte float for the value to read correctly.
    /// </summary>
    public static unsafe float MAX_THRESHOLD
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MAX_THRESHOLD, &value);
            return value;
        }
    }

    /// <summary>
    /// Read the same way as MAX_THRESHOLD. None of these static properties has a setter, so this
    /// type only ever reads the shared tuning values.
    /// </summary>
    public static unsafe float Threshold
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Threshold, &value);
            return value;
        }
    }

    public static unsafe float KNEE_FACTOR
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_KNEE_FACTOR, &value);
            return value;
        }
    }

    public static unsafe float RATIO
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_RATIO, &value);
            return value;
        }
    }

    public static unsafe float ATTACK_SECONDS
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ATTACK_SECONDS, &value);
            return value;
        }
    }

    public static unsafe float RELEASE_SECONDS
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_RELEASE_SECONDS, &value);
            return value;
        }
    }

    public static unsafe float EXPONENT
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_EXPONENT, &value);
            return value;
        }
    }

    public static unsafe float DENORMAL_FLOOR
    {
        get
        {
            float value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DENORMAL_FLOOR, &value);
            return value;
        }
    }

    /// <summary>
    /// The local is a one-byte bool, so a single byte is copied, and the native field must be a
    /// one-byte boolean.
    /// </summary>
    public static unsafe bool DebugBypass
    {
        get
        {
            bool value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
            return value;
        }
    }

    static VoiceCompressor()
    {
        // Looks up the class by assembly, an empty namespace and the class name. Every later
        // lookup uses this pointer, so it must be set first.
        Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "VoiceCompressor");
        // Runs the native static initializer so the static fields hold their initialized values
        // before any property reads them.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr);
        // Fields are looked up by their exact native names, so each string must match the native
        // declaration character for character.
        NativeFieldInfoPtr_MAX_THRESHOLD = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "MAX_THRESHOLD");
        NativeFieldInfoPtr_Threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "Threshold");
        NativeFieldInfoPtr_KNEE_FACTOR = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "KNEE_FACTOR");
        NativeFieldInfoPtr_RATIO = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "RATIO");
        NativeFieldInfoPtr_ATTACK_SECONDS = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "ATTACK_SECONDS");
        NativeFieldInfoPtr_RELEASE_SECONDS = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "RELEASE_SECONDS");
        NativeFieldInfoPtr_EXPONENT = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "EXPONENT");
        NativeFieldInfoPtr_DENORMAL_FLOOR = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "DENORMAL_FLOOR");
        NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "DebugBypass");
        NativeFieldInfoPtr__peak = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_peak");
        NativeFieldInfoPtr__envelope = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_envelope");
        NativeFieldInfoPtr__threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_threshold");
        NativeFieldInfoPtr__kneeWidth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_kneeWidth");
        NativeFieldInfoPtr__sampleRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_sampleRate");
        NativeFieldInfoPtr__attackCoefficient = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_attackCoefficient");
        NativeFieldInfoPtr__releaseCoefficient = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "_releaseCoefficient");
        // The native name contains angle brackets, which a C# identifier cannot, so the managed
        // field and handle use underscores in their place.
        NativeFieldInfoPtr__Reduction_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, "<Reduction>k__BackingField");
        NativeMethodInfoPtr_get_Reduction_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, 100664617);
        NativeMethodInfoPtr_set_Reduction_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, 100664618);
        NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, 100664619);
        NativeMethodInfoPtr_Prepare_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, 100664620);
        NativeMethodInfoPtr_Process_Public_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VoiceCompressor>.NativeClassPtr, 100664621);
    }
}
