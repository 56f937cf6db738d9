/*
 * Exposes the sound engine's static helpers to managed code by forwarding every call into the
 * native runtime. Each method packs its arguments into an array of native pointers and calls
 * il2cpp_runtime_invoke with a stored method handle and no instance. It turns any native exception
 * into a managed one, then unboxes the returned value. The properties read and write the class's
 * native static fields directly through field handles. The generic Shuffle keeps one method handle
 * per element type in a nested store class.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public static class AudioUtil
{
    /// <summary>
    /// Handles into the native runtime for the class's static fields and methods. Every call below
    /// passes one of them to il2cpp_runtime_invoke or to the static field get and set functions.
    /// Overloads with the same name, such as the two LinearToDecibels entries, keep separate
    /// handles.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_RNG;
    private static readonly IntPtr NativeFieldInfoPtr_Epsilon;
    private static readonly IntPtr NativeFieldInfoPtr_s_twelfthRootOfTwo;
    private static readonly IntPtr NativeMethodInfoPtr_Shuffle_Public_Static_Void_IList_1_T_0;
    private static readonly IntPtr NativeMethodInfoPtr_NextFloat_Public_Static_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_DecibelsToLinear_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LinearToDecibels_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LinearToDecibels_Public_Static_Single_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_SemitoneToPitch_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_PitchToSemitone_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_Modulo_Public_Static_Int32_Int32_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_Modulo_Public_Static_Single_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_RoundAndClamp01_Public_Static_Single_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_RoundAndClamp_Public_Static_Single_Single_Single_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetUnityChannels_Public_Static_Int32_AudioSpeakerMode_0;
    private static readonly IntPtr NativeMethodInfoPtr_InverseTransformPoint_Public_Static_Vector3_Vector3_Quaternion_Vector3_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateRandomPointForward_Public_Static_Vector3_Transform_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateRandomPointUpward_Public_Static_Vector3_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateRandomPointWithAngleRanges_Public_Static_Vector3_Single_Single_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_GenerateRandomPointSection_Public_Static_Vector3_Single_Single_RandomPointSection_0;
    private static readonly IntPtr NativeMethodInfoPtr_RandomDirectionTowards_Public_Static_Vector3_Vector3_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetAngle360_Public_Static_Single_Vector2_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_AddLinearVolume_Public_Static_Single_Single_Single_byref_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_ToVector2_XZ_Public_Static_Vector2_Vector3_0;
    private static readonly IntPtr NativeMethodInfoPtr_ToVector3_XZ_Public_Static_Vector3_Vector2_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_NewY_Public_Static_Vector3_Vector3_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_NewX_Public_Static_Vector3_Vector3_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_NewZ_Public_Static_Vector3_Vector3_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_Approximately_Public_Static_Boolean_Vector3_Vector3_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_HashStringToInt_Public_Static_Int32_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_ParabolaLeft_Public_Static_Single_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_ParabolaRight_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_InverseParabola_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LogApproximation_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LogApproximation3_Public_Static_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_EaseInOut_Public_Static_Single_Single_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LerpSnap_Public_Static_Single_Single_Single_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_LerpSnap_Public_Static_Vector3_Vector3_Vector3_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_AngularLerp_Public_Static_Vector2_Vector2_Vector2_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_AudioFreqLerp_Public_Static_Single_Single_Single_Single_Single_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604875, XrefRangeEnd = 604888, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void Shuffle<T>(this Il2CppSystem.Collections.Generic.IList<T> list)
    {
        IntPtr exc = IntPtr.Zero;
        // One-slot argument array on the stack that holds the native pointer of the list; it lives
        // only for this call.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(list);
        // The method handle is read from the store closed over T, so each element type uses its
        // own native instantiation; IntPtr.Zero as the instance marks a static call.
        IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Shuffle_Public_Static_Void_IList_1_T_0<T>.Pointer, IntPtr.Zero, (void**)ptr, out exc);
        // If the native method threw, exc is non-zero and is rethrown here as a managed exception
        // before anything else runs.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604888, XrefRangeEnd = 604893, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static float NextFloat()
    {
        IntPtr exc = IntPtr.Zero;
        // The method takes no parameters, so a null argument array is passed.
        IntPtr* ptr = null;
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_NextFloat_Public_Static_Single_0, IntPtr.Zero, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native float comes back boxed; unboxing gives its address, and the four bytes there
        // are read as the result.
        return *(float*)IL2CPP.il2cpp_object_unbox(ret);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604972, XrefRangeEnd = 604973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static int HashStringToInt(string input)
    {
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.ManagedStringToIl2Cpp(input);
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HashStringToInt_Public_Static_Int32_String_0, IntPtr.Zero, (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(int*)IL2CPP.il2cpp_object_unbox(ret);
    }

    public unsafe static Il2CppSystem.Random RNG
    {
        get
        {
            IntPtr val;
            // Reads the static field's raw value, which is a native object pointer.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_RNG, &val);
            IntPtr pointer = val;
            Il2CppSystem.Random result;
            // A zero pointer maps to null rather than to a wrapper around nothing.
            if (pointer == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // A non-zero pointer goes through the object pool, which hands back a managed
                // wrapper for that native object.
                result = Il2CppObjectPool.Get<Il2CppSystem.Random>(pointer);
            }
            return result;
        }
        set
        {
            // Stores the native pointer of the given wrapper into the static field, so any later
            // read of RNG returns a wrapper for that same native object.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_RNG, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe static float Epsilon
    {
        get
        {
            float val;
            // The value lives in the native static field and is copied out on each access; there
            // is no setter.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Epsilon, &val);
            return val;
        }
    }

    public unsafe static float s_twelfthRootOfTwo
    {
        get
        {
            float val;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_twelfthRootOfTwo, &val);
            return val;
        }
    }

    /// <summary>
    /// The values are numbered 0 to 3 in declaration order, so reordering the names changes the
    /// integer each one carries.
    /// </summary>
    public enum RandomPointSection
    {
        LeftForward,
        RightForward,
        LeftBackward,
        RightBackward
    }

    /// <summary>
    /// Each closed type of this class, such as the one for float and the one for string, has its
    /// own static Pointer, and that is how one handle per element type is kept.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_Shuffle_Public_Static_Void_IList_1_T_0<T>
    {
        internal static IntPtr Pointer;
    }
}
