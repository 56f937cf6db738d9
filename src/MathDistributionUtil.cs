/*
 * Gives managed code a handle on a native random generator object that draws numbers from
 * statistical distributions. The static constructor finds the native class, initialises it and
 * resolves handles for its two fields and its methods, which every instance then shares. An
 * instance either allocates a new native object and runs its native constructor, or wraps an
 * object that already exists. The m_w and m_z properties read and write native memory directly at
 * the field offsets. The seeding and draw methods invoke native methods on this object and unbox
 * the returned number. The nested Seed struct holds a pair of unsigned values with a fixed byte
 * layout.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

public class MathDistributionUtil : Il2CppSystem.Object
{
    /// <summary>
    /// Explicit layout pins U at byte 0 and V at byte 4, so the struct is exactly eight bytes with
    /// no padding. Its layout stays the same even if the fields are reordered in source.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Seed
    {
        private static readonly IntPtr NativeFieldInfoPtr_U;
        private static readonly IntPtr NativeFieldInfoPtr_V;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_UInt32_UInt32_0;

        [FieldOffset(0)]
        public uint U;

        [FieldOffset(4)]
        public uint V;

        static Seed()
        {
            // Seed's class is found as a nested type of MathDistributionUtil, so this lookup
            // depends on the outer class pointer.
            Il2CppClassPointerStore<Seed>.NativeClassPtr = (IntPtr)Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, "Seed");
            
            // Initialises the native class before any field or method handle is taken from it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Seed>.NativeClassPtr);
            NativeFieldInfoPtr_U = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Seed>.NativeClassPtr, "U");
            NativeFieldInfoPtr_V = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Seed>.NativeClassPtr, "V");
            NativeMethodInfoPtr__ctor_Public_Void_UInt32_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Seed>.NativeClassPtr, 100664348);
        }
    }

    /// <summary>
    /// These are looked up once in the static constructor and shared by every instance; each
    /// instance call combines one of them with its own native pointer.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_m_w;
    private static readonly IntPtr NativeFieldInfoPtr_m_z;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_UInt32_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetSeed_Public_Void_UInt32_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetSeed_Public_Void_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetSeed_Public_Void_Seed_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetSeedFromSystemTime_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetUniform_Public_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetUniform_Public_Double_byref_Seed_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetUint_Private_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetNormal_Public_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetNormal_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetExponential_Public_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetExponential_Public_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetGamma_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetChiSquare_Public_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetInverseGamma_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetWeibull_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetCauchy_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetStudentT_Public_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetLaplace_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetLogNormal_Public_Double_Double_Double_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetBeta_Public_Double_Double_Double_0;

    static MathDistributionUtil()
    {
        // Binds the managed type to the native class of that name in AudioSystem.dll, in the empty
        // namespace. Every other lookup in this constructor starts from this pointer, so it must
        // come first.
        Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "MathDistributionUtil");
        // Runs the native class's static initialisation before any handle is resolved and before
        // any instance is created.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr);
        // Fields are found by name; their byte offsets are asked of the runtime on each property
        // access rather than stored here.
        NativeFieldInfoPtr_m_w = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, "m_w");
        NativeFieldInfoPtr_m_z = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, "m_z");
        // Methods are resolved by metadata token, which gives overloads with the same name, such
        // as the three constructors, a handle each.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664325);
        NativeMethodInfoPtr__ctor_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664326);
        NativeMethodInfoPtr__ctor_Public_Void_UInt32_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664327);
        NativeMethodInfoPtr_SetSeed_Public_Void_UInt32_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664328);
        NativeMethodInfoPtr_SetSeed_Public_Void_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664329);
        NativeMethodInfoPtr_SetSeed_Public_Void_Seed_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664330);
        NativeMethodInfoPtr_SetSeedFromSystemTime_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664331);
        NativeMethodInfoPtr_GetUniform_Public_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664332);
        NativeMethodInfoPtr_GetUniform_Public_Double_byref_Seed_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664333);
        NativeMethodInfoPtr_GetUint_Private_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664334);
        NativeMethodInfoPtr_GetNormal_Public_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664335);
        NativeMethodInfoPtr_GetNormal_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664336);
        NativeMethodInfoPtr_GetExponential_Public_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664337);
        NativeMethodInfoPtr_GetExponential_Public_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664338);
        NativeMethodInfoPtr_GetGamma_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664339);
        NativeMethodInfoPtr_GetChiSquare_Public_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664340);
        NativeMethodInfoPtr_GetInverseGamma_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664341);
        NativeMethodInfoPtr_GetWeibull_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664342);
        NativeMethodInfoPtr_GetCauchy_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664343);
        NativeMethodInfoPtr_GetStudentT_Public_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664344);
        NativeMethodInfoPtr_GetLaplace_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664345);
        NativeMethodInfoPtr_GetLogNormal_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664346);
        NativeMethodInfoPtr_GetBeta_Public_Double_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr, 100664347);
    }

    public unsafe uint m_w
    {
        get
        {
            // The field's address is the native object's base pointer plus the offset the runtime
            // reports for m_w. The value is read straight from that memory without calling any
            // native method.
            IntPtr num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_w);
            return *(uint*)(void*)num;
        }
        // The write goes directly into the native object's memory at the same address, so no
        // native code runs and the next read of the field sees the new value.
        set
        {
            *(uint*)(void*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_w)) = value;
        }
    }

    public unsafe uint m_z
    {
        get
        {
            // Uses the same offset arithmetic as m_w, with the m_z field handle.
            IntPtr num = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_z);
            return *(uint*)(void*)num;
        }
        set
        {
            *(uint*)(void*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_z)) = value;
        }
    }

    /// <summary>
    /// Chains to the pointer constructor with a freshly allocated native object, then runs the
    /// native parameterless constructor on it. Allocation alone runs no constructor code, so the
    /// invoke below is the step that sets the object up.
    /// </summary>
    [CallerCount(0)]
    public unsafe MathDistributionUtil()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MathDistributionUtil>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // The instance pointer goes in as the target and no arguments are passed; a native
        // exception is rethrown on the next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604989, XrefRangeEnd = 604992, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void SetSeedFromSystemTime()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // Seeding happens entirely on the native side. This method returns nothing and only raises
        // an exception if the native call threw one.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetSeedFromSystemTime_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public unsafe double GetUniform()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // Draws one double from the native object; the boxed result is unboxed and its eight bytes
        // are read as the return value.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetUniform_Public_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(double*)IL2CPP.il2cpp_object_unbox(ret);
    }

    [CallerCount(0)]
    public unsafe uint GetUint()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // Follows the same pattern through the handle for GetUint; the boxed result is read as a
        // four-byte unsigned value.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetUint_Private_UInt32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(uint*)IL2CPP.il2cpp_object_unbox(ret);
    }

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 604996, RefRangeEnd = 605000, XrefRangeStart = 604992, XrefRangeEnd = 604996, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe double GetNormal()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // Invokes the parameterless GetNormal overload. The overload that takes two doubles has
        // its own handle, which this method never uses.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetNormal_Public_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(double*)IL2CPP.il2cpp_object_unbox(ret);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605001, XrefRangeEnd = 605002, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe double GetExponential()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr* ptr = null;
        // Uses the handle for the parameterless overload, not the one that takes a double; the
        // boxed double is unboxed the same way as in GetUniform.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetExponential_Public_Double_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(double*)IL2CPP.il2cpp_object_unbox(ret);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. The parameterless
    /// constructor passes its newly allocated object through here before it invokes the native
    /// constructor.
    /// </summary>
    public MathDistributionUtil(IntPtr pointer) : base(pointer)
    {
    }
}
