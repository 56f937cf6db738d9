/*
 * Exposes a native audio filter object to managed code and lets add-on code read its settings, run
 * its setup steps and reach its internal filter state. The static constructor runs first. It finds
 * the native class and caches a handle for every field and method, and all other members rely on
 * those handles. The Q, Frequency, Gain, Vol, DryWet, ClampLimit, InternalBypass and Bypass
 * properties call the native getters and unbox their results. The underscore-named properties skip
 * native code and read or write the object's memory directly at each field's offset. The nested
 * structs mirror the native value layouts byte for byte, so those raw reads and writes copy whole
 * values.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.XrefScans;
using Unity.Collections;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using System.Runtime.CompilerServices;


namespace AudioSystem
{
    /// <summary>
    /// Wraps one native object whose address is held by the base class. Every member either calls a
    /// native method on that address or reads and writes memory at an offset from it. Nothing is
    /// cached per instance on the managed side, so every read reflects the native object's current
    /// state.
    /// </summary>
    public unsafe class BiquadFilters : AudioFilterBase
    {
        /// <summary>
        /// Returns what the native Q getter computes, not the raw _q slot further down. This code
        /// does not promise the two agree.
        /// </summary>
        public float Q
        {
            [CallerCount(2)]
            [CachedScanResults(RefRangeStart = 20344, RefRangeEnd = 20346, XrefRangeStart = 20344, XrefRangeEnd = 20346, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The result is thrown away on purpose. The call checks that this wrapper still
                // points at a native object, so a stale or null wrapper fails here instead of
                // inside the native call.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                // The null argument list fits a getter that takes no parameters. The native result
                // comes back boxed, and any native exception is placed in result instead of being
                // thrown.
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Q_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                // Turns a native exception left in result into a managed throw. Without this line
                // a failed getter would go on to unbox a bad return value.
                Il2CppException.RaiseExceptionIfNecessary(result);
                // Unboxing gives a pointer to the boxed payload, which is read as a 4-byte float.
                // The read is only correct because the native getter returns a single-precision
                // value.
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Same path as Q but with the Frequency getter handle. This goes through native code,
        /// unlike _frequency, which reads the stored slot directly.
        /// </summary>
        public float Frequency
        {
            [CallerCount(14)]
            [CachedScanResults(RefRangeStart = 4366, RefRangeEnd = 4380, XrefRangeStart = 4366, XrefRangeEnd = 4380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Frequency_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Native Gain getter. Use _gain further down when the stored value itself is wanted
        /// without running native code.
        /// </summary>
        public float Gain
        {
            [CallerCount(6)]
            [CachedScanResults(RefRangeStart = 20347, RefRangeEnd = 20353, XrefRangeStart = 20347, XrefRangeEnd = 20353, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Gain_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Calls the native Vol getter in the same way as the properties above. The raw counterpart
        /// is _vol.
        /// </summary>
        public float Vol
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Vol_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Native DryWet getter. Its stored counterpart is _dryWet, which can be written directly.
        /// </summary>
        public float DryWet
        {
            [CallerCount(12)]
            [CachedScanResults(RefRangeStart = 184352, RefRangeEnd = 184364, XrefRangeStart = 184352, XrefRangeEnd = 184364, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DryWet_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Native ClampLimit getter, unboxed as a float. The raw slot is _clampLimit.
        /// </summary>
        public float ClampLimit
        {
            [CallerCount(26)]
            [CachedScanResults(RefRangeStart = 27164, RefRangeEnd = 27190, XrefRangeStart = 27164, XrefRangeEnd = 27190, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClampLimit_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(float*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Overrides the base property. It resolves the native getter through the object's runtime
        /// class, so an override defined on a native subclass is the one that runs.
        /// </summary>
        public override bool InternalBypass
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                // il2cpp_object_get_virtual_method takes the handle declared on this class and
                // returns the implementation for the object's actual class. That result, not the
                // cached handle, is then invoked.
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                // The boxed payload is read as a single byte, matching the size of a managed bool.
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Uses the same virtual lookup as InternalBypass, so the native subclass's Bypass getter
        /// wins if one exists. The raw _bypass slot is a separate field and can hold a different
        /// value.
        /// </summary>
        public override bool Bypass
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }
        }

        /// <summary>
        /// Runs the native private Awake on this object right away with no arguments. Every call
        /// runs its body again, and nothing here stops a repeat call.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605381, XrefRangeEnd = 605390, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public void Awake()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr result;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
            Il2CppException.RaiseExceptionIfNecessary(result);
        }

        /// <summary>
        /// Calls the native private method directly, with no arguments and no return value.
        /// Whatever it changes lands in the native object, so read the raw fields afterwards to see
        /// the results.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605398, XrefRangeEnd = 605400, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public void QandFrequencyCalculation()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr result;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_QandFrequencyCalculation_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
            Il2CppException.RaiseExceptionIfNecessary(result);
        }

        /// <summary>
        /// Builds a fresh native object from managed code in two steps. The native memory is
        /// allocated first, then the native parameterless constructor runs on it.
        /// </summary>
        [CallerCount(0)]
        public BiquadFilters()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr))
        {
            IntPtr result;
            // Without this call the object would exist with all fields zeroed, because allocation
            // alone does not run the native constructor's initialisation.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out result);
            Il2CppException.RaiseExceptionIfNecessary(result);
        }

        /// <summary>
        /// Wraps a native object that already exists at the given address, without allocating it or
        /// running its constructor. This path is used when native code hands back a pointer to one
        /// of these objects.
        /// </summary>
        public BiquadFilters(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Runs once before any member of this type is used, so every cached handle below is ready
        /// before the first property access or call. The class must be found first because every
        /// later lookup is made against it.
        /// </summary>
        static BiquadFilters()
        {
            // Looks the class up by assembly file, namespace and class name. The namespace is
            // empty, so the native class sits at the top level of that assembly.
            Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "BiquadFilters");
            // Runs the native class's own static initialisation, so native static fields such as
            // DebugBypass and DENORMAL_THRESHOLD hold their values before they are read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr);
            // Field handles are found by their native names. Each one later supplies the byte
            // offset, or the static storage, that the matching property uses.
            NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "Type");
            NativeFieldInfoPtr__q = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_q");
            NativeFieldInfoPtr__frequency = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_frequency");
            NativeFieldInfoPtr__gain = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_gain");
            NativeFieldInfoPtr__vol = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_vol");
            NativeFieldInfoPtr__dryWet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_dryWet");
            NativeFieldInfoPtr__clampLimit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_clampLimit");
            NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_internalBypass");
            NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_bypass");
            NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "DebugBypass");
            NativeFieldInfoPtr__a0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_a0");
            NativeFieldInfoPtr__b0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_b0");
            NativeFieldInfoPtr__b1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_b1");
            NativeFieldInfoPtr__b2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_b2");
            NativeFieldInfoPtr__a1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_a1");
            NativeFieldInfoPtr__a2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_a2");
            NativeFieldInfoPtr__invA0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_invA0");
            NativeFieldInfoPtr__w0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_w0");
            NativeFieldInfoPtr__alpha = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_alpha");
            NativeFieldInfoPtr__A = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_A");
            NativeFieldInfoPtr__sampleRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_sampleRate");
            NativeFieldInfoPtr__cosW0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_cosW0");
            NativeFieldInfoPtr__sqrtAAlpha = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_sqrtAAlpha");
            NativeFieldInfoPtr__dirty = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_dirty");
            NativeFieldInfoPtr__lastType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_lastType");
            NativeFieldInfoPtr__delayedSamples = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_delayedSamples");
            NativeFieldInfoPtr__applied = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_applied");
            NativeFieldInfoPtr__appliedInitialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "_appliedInitialized");
            NativeFieldInfoPtr_DENORMAL_THRESHOLD = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "DENORMAL_THRESHOLD");
            // Method handles are found by metadata token instead of by name. Paired getters and
            // setters sit on consecutive tokens.
            NativeMethodInfoPtr_get_Q_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664465);
            NativeMethodInfoPtr_set_Q_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664466);
            NativeMethodInfoPtr_get_Frequency_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664467);
            NativeMethodInfoPtr_set_Frequency_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664468);
            NativeMethodInfoPtr_get_Gain_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664469);
            NativeMethodInfoPtr_set_Gain_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664470);
            NativeMethodInfoPtr_get_Vol_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664471);
            NativeMethodInfoPtr_set_Vol_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664472);
            NativeMethodInfoPtr_get_DryWet_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664473);
            NativeMethodInfoPtr_set_DryWet_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664474);
            NativeMethodInfoPtr_get_ClampLimit_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664475);
            NativeMethodInfoPtr_set_ClampLimit_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664476);
            NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664477);
            NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664478);
            NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664479);
            NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664480);
            NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664481);
            NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664482);
            NativeMethodInfoPtr_QandFrequencyCalculation_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664483);
            NativeMethodInfoPtr_GainCalculation_Private_Void_FilterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664484);
            NativeMethodInfoPtr_CoefficientCalculation_Private_Void_FilterType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664485);
            NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664486);
            NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664487);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664488);
            NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, 100664489);
        }

        /// <summary>
        /// Field handles cached for the life of the process. Instance properties turn each one into
        /// a byte offset on every access; the static fields are read through theirs directly.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Type;

        private static readonly IntPtr NativeFieldInfoPtr__q;

        private static readonly IntPtr NativeFieldInfoPtr__frequency;

        private static readonly IntPtr NativeFieldInfoPtr__gain;

        private static readonly IntPtr NativeFieldInfoPtr__vol;

        private static readonly IntPtr NativeFieldInfoPtr__dryWet;

        private static readonly IntPtr NativeFieldInfoPtr__clampLimit;

        private static readonly IntPtr NativeFieldInfoPtr__internalBypass;

        private static readonly IntPtr NativeFieldInfoPtr__bypass;

        private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

        private static readonly IntPtr NativeFieldInfoPtr__a0;

        private static readonly IntPtr NativeFieldInfoPtr__b0;

        private static readonly IntPtr NativeFieldInfoPtr__b1;

        private static readonly IntPtr NativeFieldInfoPtr__b2;

        private static readonly IntPtr NativeFieldInfoPtr__a1;

        private static readonly IntPtr NativeFieldInfoPtr__a2;

        private static readonly IntPtr NativeFieldInfoPtr__invA0;

        private static readonly IntPtr NativeFieldInfoPtr__w0;

        private static readonly IntPtr NativeFieldInfoPtr__alpha;

        private static readonly IntPtr NativeFieldInfoPtr__A;

        private static readonly IntPtr NativeFieldInfoPtr__sampleRate;

        private static readonly IntPtr NativeFieldInfoPtr__cosW0;

        private static readonly IntPtr NativeFieldInfoPtr__sqrtAAlpha;

        private static readonly IntPtr NativeFieldInfoPtr__dirty;

        private static readonly IntPtr NativeFieldInfoPtr__lastType;

        private static readonly IntPtr NativeFieldInfoPtr__delayedSamples;

        private static readonly IntPtr NativeFieldInfoPtr__applied;

        private static readonly IntPtr NativeFieldInfoPtr__appliedInitialized;

        private static readonly IntPtr NativeFieldInfoPtr_DENORMAL_THRESHOLD;

        /// <summary>
        /// Native method handles. Each is passed straight to il2cpp_runtime_invoke, or first to the
        /// virtual lookup for the overridden members.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Q_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Q_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Frequency_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Frequency_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Gain_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Gain_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Vol_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Vol_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_DryWet_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_DryWet_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_ClampLimit_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_ClampLimit_Public_set_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_QandFrequencyCalculation_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_GainCalculation_Private_Void_FilterType_0;

        private static readonly IntPtr NativeMethodInfoPtr_CoefficientCalculation_Private_Void_FilterType_0;

        private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_PDM_0;

        /// <summary>
        /// Mirrors a native value type field for field. Explicit offsets pin the managed layout to
        /// four 4-byte floats, 16 bytes in all, so elements read from _delayedSamples line up with
        /// the native memory.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct DelayedSamples
        {
            private static readonly IntPtr NativeFieldInfoPtr_za1;

            private static readonly IntPtr NativeFieldInfoPtr_za2;

            private static readonly IntPtr NativeFieldInfoPtr_zb1;

            private static readonly IntPtr NativeFieldInfoPtr_zb2;
            /// <summary>
            /// Offsets rise in steps of 4, so za1 sits at 0 and zb2 at 12. Reordering or resizing
            /// these fields would misread every element after the first.
            /// </summary>
            [FieldOffset(0)]
            public float za1;
            [FieldOffset(4)]
            public float za2;
            [FieldOffset(8)]
            public float zb1;
            [FieldOffset(12)]
            public float zb2;

            static DelayedSamples()
            {
                // Found as a nested type of the outer class, so this lookup depends on the outer
                // class pointer set in the outer static constructor.
                Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "DelayedSamples");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr);
                NativeFieldInfoPtr_za1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr, "za1");
                NativeFieldInfoPtr_za2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr, "za2");
                NativeFieldInfoPtr_zb1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr, "zb1");
                NativeFieldInfoPtr_zb2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DelayedSamples>.NativeClassPtr, "zb2");
            }
        }

        /// <summary>
        /// Kept as ints with the same numbers as the native enumeration, because Type and _lastType
        /// copy the raw stored value in and out without any conversion.
        /// </summary>
        public enum FilterType
        {
            /// <summary>
            /// Example: setting Type to FilterType.Notch writes the integer 3 into the native
            /// field. Reading a stored 6 gives back PeakingEQ.
            /// </summary>
            Allpass = 0,
            LowPass = 1,
            HighPass = 2,
            Notch = 3,
            LowShelf = 4,
            HighShelf = 5,
            PeakingEQ = 6
        }

        /// <summary>
        /// Value mirror of a native struct holding seven 4-byte floats at offsets 0 through 24, 28
        /// bytes in all. The _applied property copies the whole block at once, so this layout must
        /// match exactly.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct AppliedCoefficients
        {
            private static readonly IntPtr NativeFieldInfoPtr_b0;

            private static readonly IntPtr NativeFieldInfoPtr_b1;

            private static readonly IntPtr NativeFieldInfoPtr_b2;

            private static readonly IntPtr NativeFieldInfoPtr_a1;

            private static readonly IntPtr NativeFieldInfoPtr_a2;

            private static readonly IntPtr NativeFieldInfoPtr_volWet;

            private static readonly IntPtr NativeFieldInfoPtr_dryInv;
            /// <summary>
            /// b0 to a2 fill the first 20 bytes in this order, and volWet and dryInv follow at 20
            /// and 24.
            /// </summary>
            [FieldOffset(0)]
            public float b0;
            [FieldOffset(4)]
            public float b1;
            [FieldOffset(8)]
            public float b2;
            [FieldOffset(12)]
            public float a1;
            [FieldOffset(16)]
            public float a2;
            [FieldOffset(20)]
            public float volWet;
            [FieldOffset(24)]
            public float dryInv;

            static AppliedCoefficients()
            {
                Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "AppliedCoefficients");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr);
                NativeFieldInfoPtr_b0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "b0");
                NativeFieldInfoPtr_b1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "b1");
                NativeFieldInfoPtr_b2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "b2");
                NativeFieldInfoPtr_a1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "a1");
                NativeFieldInfoPtr_a2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "a2");
                NativeFieldInfoPtr_volWet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "volWet");
                NativeFieldInfoPtr_dryInv = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AppliedCoefficients>.NativeClassPtr, "dryInv");
            }
        }

        /// <summary>
        /// Wraps a native nested delegate type. The static constructor finds that type by the
        /// literal name passed to GetIl2CppNestedType, so the lookup does not depend on this
        /// class's C# name.
        /// </summary>
        [ObfuscatedName("BiquadFilters+Process_0000049F$PostfixBurstDelegate")]
        public sealed class MulticastDelegateNInternalSealedVoObInSiInObObObUnique : Il2CppSystem.MulticastDelegate
        {
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

            private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0;

            private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_AsyncCallback_Object_0;

            private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void EndInvoke(Il2CppSystem.IAsyncResult asyncResult)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr result;
                // Argument slots live on the stack only for this call. The native side receives an
                // array holding one pointer, the native address of asyncResult.
                IntPtr* arguments = stackalloc IntPtr[1];
                *arguments = IL2CPP.Il2CppObjectBaseToPtr(asyncResult);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
            }

            /// <summary>
            /// Wraps an existing native delegate object at the given address.
            /// </summary>
            public MulticastDelegateNInternalSealedVoObInSiInObObObUnique(IntPtr pointer)
            : base(pointer)
            {
            }

            static MulticastDelegateNInternalSealedVoObInSiInObObObUnique()
            {
                // Method handles for this delegate use tokens that continue straight on from the
                // outer class's list.
                Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInObObObUnique>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "Process_0000049F$PostfixBurstDelegate");
                NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInObObObUnique>.NativeClassPtr, 100664490);
                NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInObObObUnique>.NativeClassPtr, 100664491);
                NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInObObObUnique>.NativeClassPtr, 100664492);
                NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInObObObUnique>.NativeClassPtr, 100664493);
            }
        }

        /// <summary>
        /// Wraps a native nested type that is only used through statics here. It is never
        /// constructed from managed code; the pointer constructor only exists for wrapping.
        /// </summary>
        [ObfuscatedName("BiquadFilters+Process_0000049F$BurstDirectCall")]
        public abstract class ObjectNInternalAbstractSealedInPoUnique : Il2CppSystem.Object
        {
            private static readonly IntPtr NativeFieldInfoPtr_Pointer;

            private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0;

            private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0;

            private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0;

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605349, XrefRangeEnd = 605358, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe static IntPtr GetFunctionPointer()
            {
                IntPtr result;
                // IntPtr.Zero takes the place of the instance because the target is static.
                IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0, IntPtr.Zero, (void**)null, out result);
                Il2CppException.RaiseExceptionIfNecessary(result);
                // The boxed result is read as nint, which on any platform is the same width as
                // IntPtr.
                return *(nint*)(void*)IL2CPP.il2cpp_object_unbox(returned);
            }

            public ObjectNInternalAbstractSealedInPoUnique(IntPtr pointer)
            : base(pointer)
            {
            }

            static ObjectNInternalAbstractSealedInPoUnique()
            {
                Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BiquadFilters>.NativeClassPtr, "Process_0000049F$BurstDirectCall");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr);
                NativeFieldInfoPtr_Pointer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, "Pointer");
                NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664494);
                NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664495);
                NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_ptr_DelayedSamples_byref_AppliedCoefficients_byref_AppliedCoefficients_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664496);
            }

            /// <summary>
            /// Reads the native static field straight from class storage on every access, without
            /// calling any native method. No setter is exposed.
            /// </summary>
            public unsafe static IntPtr Pointer
            {
                get
                {
                    IntPtr result;
                    // il2cpp_field_static_get_value copies the field's bytes into result. The
                    // local's type must therefore be the same size as the native field.
                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Pointer, &result);
                    return result;
                }
            }
        }

        /// <summary>
        /// Reads and writes the native field directly. Setting it does not call any native method,
        /// so derived state such as coefficients or _lastType stays as it was until native code
        /// next acts on it.
        /// </summary>
        public FilterType Type
        {
            get
            {
                // The object's base address plus the field's offset gives the field's address. The
                // offset is looked up through the cached handle on each access and not stored per
                // instance.
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type));
                return *(FilterType*)(void*)num;
            }
            // Writes the enum's integer value straight into native memory. Any int can be stored
            // this way, including values outside 0 to 6.
            set
            {
                *(FilterType*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type)) = value;
            }
        }

        /// <summary>
        /// Raw stored value behind Q. Reading it runs no native code, unlike the Q property above.
        /// </summary>
        public float _q
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__q));
                return *(float*)(void*)num;
            }
            // A direct write only changes this slot. QandFrequencyCalculation and other derived
            // state are not triggered.
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__q)) = value;
            }
        }

        /// <summary>
        /// Raw slot behind Frequency. Writing it leaves _w0, _cosW0 and the coefficient fields
        /// unchanged.
        /// </summary>
        public float _frequency
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__frequency));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__frequency)) = value;
            }
        }

        /// <summary>
        /// Raw slot behind Gain. A direct write leaves _A and the coefficients as they were.
        /// </summary>
        public float _gain
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gain));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__gain)) = value;
            }
        }

        /// <summary>
        /// Raw slot behind Vol, read and written as a 4-byte float at the field's offset.
        /// </summary>
        public float _vol
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__vol));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__vol)) = value;
            }
        }

        /// <summary>
        /// Raw slot behind DryWet. A direct write does not touch the volWet and dryInv members of
        /// _applied.
        /// </summary>
        public float _dryWet
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dryWet));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dryWet)) = value;
            }
        }

        /// <summary>
        /// Raw slot behind ClampLimit. No range check runs on a direct write, so any float,
        /// including NaN or a negative value, is stored as given.
        /// </summary>
        public float _clampLimit
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clampLimit));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__clampLimit)) = value;
            }
        }

        /// <summary>
        /// One-byte bool slot. It is separate from the InternalBypass property, which goes through
        /// native virtual dispatch.
        /// </summary>
        public bool _internalBypass
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass));
                return *(bool*)(void*)num;
            }
            set
            {
                *(bool*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) = value;
            }
        }

        /// <summary>
        /// One-byte bool slot read and written directly, separate from the virtual Bypass getter.
        /// </summary>
        public bool _bypass
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass));
                return *(bool*)(void*)num;
            }
            set
            {
                *(bool*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) = value;
            }
        }

        /// <summary>
        /// A native static field read from class storage rather than from this object, so it holds
        /// one value for every instance. No setter is exposed here.
        /// </summary>
        public unsafe static bool DebugBypass
        {
            get
            {
                bool result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &result);
                return result;
            }
        }

        /// <summary>
        /// The coefficient slots from _a0 down to _a2 are plain float fields. Writing one leaves
        /// the others and the _applied copy unchanged, so a partial edit can leave them out of
        /// step.
        /// </summary>
        public float _a0
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a0));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a0)) = value;
            }
        }

        public float _b0
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b0));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b0)) = value;
            }
        }

        public float _b1
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b1));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b1)) = value;
            }
        }

        public float _b2
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b2));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__b2)) = value;
            }
        }

        public float _a1
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a1));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a1)) = value;
            }
        }

        public float _a2
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a2));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__a2)) = value;
            }
        }

        /// <summary>
        /// Read and written on its own with no link to _a0 in this code. A caller who changes _a0
        /// must update this slot too if the pair is meant to stay consistent.
        /// </summary>
        public float _invA0
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__invA0));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__invA0)) = value;
            }
        }

        /// <summary>
        /// Intermediate value stored in the object. A direct write does not update _cosW0 or
        /// _alpha.
        /// </summary>
        public float _w0
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__w0));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__w0)) = value;
            }
        }

        public float _alpha
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha)) = value;
            }
        }

        /// <summary>
        /// Stored float field named _A, read and written at its offset like the others.
        /// </summary>
        public float _A
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__A));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__A)) = value;
            }
        }

        /// <summary>
        /// Stored as a float, not an integer, and read and written without checks. Writing 0 is not
        /// rejected here.
        /// </summary>
        public float _sampleRate
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sampleRate));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sampleRate)) = value;
            }
        }

        public float _cosW0
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cosW0));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cosW0)) = value;
            }
        }

        /// <summary>
        /// Stored intermediate value. Changing _A or _alpha directly does not refresh it.
        /// </summary>
        public float _sqrtAAlpha
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sqrtAAlpha));
                return *(float*)(void*)num;
            }
            set
            {
                *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sqrtAAlpha)) = value;
            }
        }

        /// <summary>
        /// Plain bool field. Setting it by hand changes only this byte, and what native code does
        /// with the flag is decided on the native side.
        /// </summary>
        public bool _dirty
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dirty));
                return *(bool*)(void*)num;
            }
            set
            {
                *(bool*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dirty)) = value;
            }
        }

        /// <summary>
        /// Same int-backed storage as Type. Comparing the two after a change to Type shows whether
        /// native code has caught up with that change.
        /// </summary>
        public FilterType _lastType
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastType));
                return *(FilterType*)(void*)num;
            }
            set
            {
                *(FilterType*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastType)) = value;
            }
        }

        /// <summary>
        /// Unlike the value fields, this slot holds a reference to a native array, so reading gives
        /// a wrapper around that array and writing stores a new reference.
        /// </summary>
        public Il2CppStructArray<DelayedSamples> _delayedSamples
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delayedSamples));
                IntPtr intPtr = *(IntPtr*)(void*)num;
                // A zero address means the native field holds no array, and the getter returns
                // null instead of a wrapper.
                if (!(intPtr == IntPtr.Zero))
                {
                    // The pool supplies the managed wrapper for this native array, so the result
                    // wraps the same native memory, not a copy. Element writes through it change
                    // the native history directly.
                    return Il2CppObjectPool.Get<Il2CppStructArray<DelayedSamples>>(intPtr);
                }
                return null;
            }
            set
            {
                IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference fields must be stored through the garbage collector's write barrier. A
                // raw pointer write, as used for the float fields, could let the collector miss
                // the new array.
                IL2CPP.il2cpp_gc_wbarrier_set_field(num, (IntPtr)((byte*)(void*)num + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__delayedSamples)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Copies the whole 28-byte struct both ways. Example: var c = f._applied; c.b0 = 1f;
        /// changes nothing native until f._applied = c writes all seven floats back.
        /// </summary>
        public AppliedCoefficients _applied
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__applied));
                return *(AppliedCoefficients*)(void*)num;
            }
            set
            {
                *(AppliedCoefficients*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__applied)) = value;
            }
        }

        /// <summary>
        /// One-byte flag stored next to _applied and written independently of it.
        /// </summary>
        public bool _appliedInitialized
        {
            get
            {
                IntPtr num = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__appliedInitialized));
                return *(bool*)(void*)num;
            }
            set
            {
                *(bool*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__appliedInitialized)) = value;
            }
        }

        /// <summary>
        /// Native static float read straight from class storage. The value comes from the native
        /// class's own initialisation, which the static constructor triggers through
        /// il2cpp_runtime_class_init.
        /// </summary>
        public unsafe static float DENORMAL_THRESHOLD
        {
            get
            {
                float result;
                // Copies four bytes into the float local, which matches the size of the native
                // single-precision field.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DENORMAL_THRESHOLD, &result);
                return result;
            }
        }
    }
}
