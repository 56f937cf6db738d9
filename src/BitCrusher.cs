/*
 * Wraps a bit-reduction audio filter object that lives in the native game runtime, so managed code
 * can read and write its settings and trigger its setup. The static constructor resolves the
 * native class once and stores a handle for each field and method. Each property turns a field
 * handle into an address inside the native object and reads or writes that memory directly. Each
 * method passes a method handle to the runtime's invoke call and rethrows any native exception.
 * Instance members therefore need the static constructor to have run and a live native object
 * behind the wrapper. Two nested wrappers expose a delegate type and a static function-pointer
 * holder tied to the native Process routine.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

/// <summary>
/// No managed state is declared here, so every setting below lives in native memory and is shared
/// with any native code that uses the same object.
/// </summary>
public class BitCrusher : AudioFilterBase
{
    // Native handles
    private static readonly IntPtr NativeFieldInfoPtr_BitDepth;
    private static readonly IntPtr NativeFieldInfoPtr_CrushRate;
    private static readonly IntPtr NativeFieldInfoPtr_DryWet;
    private static readonly IntPtr NativeFieldInfoPtr_Smooth;
    private static readonly IntPtr NativeFieldInfoPtr_Mono;
    private static readonly IntPtr NativeFieldInfoPtr__internalBypass;
    private static readonly IntPtr NativeFieldInfoPtr__bypass;
    private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;
    private static readonly IntPtr NativeFieldInfoPtr__cachedAmpVal;
    private static readonly IntPtr NativeFieldInfoPtr__cachedCrushScale;
    private static readonly IntPtr NativeFieldInfoPtr__cachedBitDepth;
    private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_RebuildBitDepthCache_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_PDM_0;

    static BitCrusher()
    {
        // The class pointer is stored and the class is initialized before any lookup, because
        // every field and method lookup below takes this pointer as its first argument.
        Il2CppClassPointerStore<BitCrusher>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "BitCrusher");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BitCrusher>.NativeClassPtr);
        IntPtr classPtr = Il2CppClassPointerStore<BitCrusher>.NativeClassPtr;
        // Fields are resolved by their native names, so each string here must match the native
        // field exactly, including the leading underscores. Methods further down are resolved by
        // metadata token instead.
        NativeFieldInfoPtr_BitDepth = IL2CPP.GetIl2CppField(classPtr, "BitDepth");
        NativeFieldInfoPtr_CrushRate = IL2CPP.GetIl2CppField(classPtr, "CrushRate");
        NativeFieldInfoPtr_DryWet = IL2CPP.GetIl2CppField(classPtr, "DryWet");
        NativeFieldInfoPtr_Smooth = IL2CPP.GetIl2CppField(classPtr, "Smooth");
        NativeFieldInfoPtr_Mono = IL2CPP.GetIl2CppField(classPtr, "Mono");
        NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(classPtr, "_internalBypass");
        NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(classPtr, "_bypass");
        NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(classPtr, "DebugBypass");
        NativeFieldInfoPtr__cachedAmpVal = IL2CPP.GetIl2CppField(classPtr, "_cachedAmpVal");
        NativeFieldInfoPtr__cachedCrushScale = IL2CPP.GetIl2CppField(classPtr, "_cachedCrushScale");
        NativeFieldInfoPtr__cachedBitDepth = IL2CPP.GetIl2CppField(classPtr, "_cachedBitDepth");
        NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664497);
        NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664498);
        NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664499);
        NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664500);
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664501);
        NativeMethodInfoPtr_RebuildBitDepthCache_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664502);
        NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664503);
        NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664504);
        NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664505);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664506);
        NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_PDM_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664507);
    }

    /// <summary>
    /// Adds the field's byte offset, taken from the runtime, to the object's base address. For
    /// example, an object at base B with a field offset of 24 gives B+24, which the properties then
    /// cast to int, float or bool.
    /// </summary>
    private unsafe byte* FieldAddress(IntPtr fieldInfo)
    {
        return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo);
    }

    /// <summary>
    /// Finds the override of the given method for this object's actual native class before invoking
    /// it, so a subclass's getter runs. It passes no arguments, rethrows any native exception, then
    /// unboxes the returned boxed value as a bool.
    /// </summary>
    private unsafe bool InvokeVirtualBoolGetter(IntPtr methodInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), methodInfo), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Invokes the given handle directly on this object with no arguments and no virtual lookup, so
    /// exactly the method named by the handle runs. Native exceptions surface as managed ones.
    /// </summary>
    private unsafe void InvokeInstanceVoid(IntPtr methodInfo)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* args = null;
        IL2CPP.il2cpp_runtime_invoke(methodInfo, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    // Fields
    public unsafe int BitDepth
    {
        // A write goes straight into the native field and touches none of the _cached fields, so
        // those keep their old values after this setter runs.
        get { return *(int*)FieldAddress(NativeFieldInfoPtr_BitDepth); }
        set { *(int*)FieldAddress(NativeFieldInfoPtr_BitDepth) = value; }
    }
    public unsafe int CrushRate
    {
        // This is the same direct memory access as BitDepth, and the value is stored as given,
        // since no range check happens in this wrapper.
        get { return *(int*)FieldAddress(NativeFieldInfoPtr_CrushRate); }
        set { *(int*)FieldAddress(NativeFieldInfoPtr_CrushRate) = value; }
    }
    public unsafe float DryWet
    {
        // The value is stored without clamping, so any value written here reaches the native field
        // unchanged.
        get { return *(float*)FieldAddress(NativeFieldInfoPtr_DryWet); }
        set { *(float*)FieldAddress(NativeFieldInfoPtr_DryWet) = value; }
    }
    public unsafe float Smooth
    {
        get { return *(float*)FieldAddress(NativeFieldInfoPtr_Smooth); }
        set { *(float*)FieldAddress(NativeFieldInfoPtr_Smooth) = value; }
    }
    public unsafe bool Mono
    {
        // Reads and writes a single byte at the field address through a bool pointer.
        get { return *(bool*)FieldAddress(NativeFieldInfoPtr_Mono); }
        set { *(bool*)FieldAddress(NativeFieldInfoPtr_Mono) = value; }
    }
    /// <summary>
    /// Only the getter is wrapped. Its value comes from the native getter found through the virtual
    /// lookup, not from reading _internalBypass directly, so any logic in that getter applies.
    /// </summary>
    public override bool InternalBypass
    {
        [CallerCount(0)]
        get { return InvokeVirtualBoolGetter(NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0); }
    }
    /// <summary>
    /// This works like InternalBypass: it is a virtual native getter call with no managed setter.
    /// </summary>
    public override bool Bypass
    {
        [CallerCount(0)]
        get { return InvokeVirtualBoolGetter(NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0); }
    }
    public unsafe bool _internalBypass
    {
        // This reads or writes the raw flag directly, without calling the native InternalBypass
        // getter or setter.
        get { return *(bool*)FieldAddress(NativeFieldInfoPtr__internalBypass); }
        set { *(bool*)FieldAddress(NativeFieldInfoPtr__internalBypass) = value; }
    }
    public unsafe bool _bypass
    {
        // A write here changes only the stored flag; no native setter runs.
        get { return *(bool*)FieldAddress(NativeFieldInfoPtr__bypass); }
        set { *(bool*)FieldAddress(NativeFieldInfoPtr__bypass) = value; }
    }
    public static unsafe bool DebugBypass
    {
        get
        {
            // This field is static, so its value is copied out of the class's static storage into
            // a local rather than read at an instance offset. It has no setter.
            bool value;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
            return value;
        }
    }
    public unsafe int _cachedAmpVal
    {
        // The cache fields are plain memory views like the settings above. Writing them does not
        // call RebuildBitDepthCache, and setting BitDepth or CrushRate does not update them.
        get { return *(int*)FieldAddress(NativeFieldInfoPtr__cachedAmpVal); }
        set { *(int*)FieldAddress(NativeFieldInfoPtr__cachedAmpVal) = value; }
    }
    public unsafe float _cachedCrushScale
    {
        get { return *(float*)FieldAddress(NativeFieldInfoPtr__cachedCrushScale); }
        set { *(float*)FieldAddress(NativeFieldInfoPtr__cachedCrushScale) = value; }
    }
    public unsafe int _cachedBitDepth
    {
        get { return *(int*)FieldAddress(NativeFieldInfoPtr__cachedBitDepth); }
        set { *(int*)FieldAddress(NativeFieldInfoPtr__cachedBitDepth) = value; }
    }
    // Methods
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 605483, RefRangeEnd = 605484, XrefRangeStart = 605480, XrefRangeEnd = 605483, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public void Awake()
    {
        // Runs the native Awake on this object through a direct call, so an override in a subclass
        // is not chosen here.
        InvokeInstanceVoid(NativeMethodInfoPtr_Awake_Private_Void_0);
    }
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 605483, RefRangeEnd = 605484, XrefRangeStart = 605483, XrefRangeEnd = 605484, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public void RebuildBitDepthCache()
    {
        // Calls the native method with no arguments. Nothing in this wrapper calls it
        // automatically when BitDepth or CrushRate is written.
        InvokeInstanceVoid(NativeMethodInfoPtr_RebuildBitDepthCache_Private_Void_0);
    }
    /// <summary>
    /// Allocates a fresh native object first and hands its pointer to the pointer constructor, so
    /// the wrapper is bound before the native parameterless constructor runs on it.
    /// </summary>
    [CallerCount(0)]
    public unsafe BitCrusher() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BitCrusher>.NativeClassPtr))
    {
        IntPtr exception;
        IntPtr* args = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        // If the native constructor throws, the exception is raised here after the native object
        // has already been allocated.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    /// <summary>
    /// Binds the wrapper to an existing native object without running any native constructor.
    /// </summary>
    public BitCrusher(IntPtr pointer) : base(pointer) { }
    // Nested Types
    [ObfuscatedName("BitCrusher+Process_000004A9$PostfixBurstDelegate")]
    public sealed class ProcessPostfixBurstDelegate : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// These are handles for the delegate's native constructor and invoke methods; of them,
        /// only EndInvoke is wrapped below.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_AsyncCallback_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

        static ProcessPostfixBurstDelegate()
        {
            // The class is resolved as a nested type of BitCrusher, so this depends on
            // BitCrusher's class pointer, which BitCrusher's static constructor sets.
            Il2CppClassPointerStore<ProcessPostfixBurstDelegate>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BitCrusher>.NativeClassPtr, "Process_000004A9$PostfixBurstDelegate");
            IntPtr classPtr = Il2CppClassPointerStore<ProcessPostfixBurstDelegate>.NativeClassPtr;
            NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664508);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664509);
            NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664510);
            NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664511);
        }

        // Methods
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // A one-slot argument array on the stack holds the native pointer of the async result
            // that was passed in.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(result);
            // Invokes through the stored handle on this delegate object and rethrows any native
            // exception.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Binds to an existing native delegate object.
        /// </summary>
        public ProcessPostfixBurstDelegate(IntPtr pointer) : base(pointer) { }
    }
    [ObfuscatedName("BitCrusher+Process_000004A9$BurstDirectCall")]
    public abstract class ProcessBurstDirectCall : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr_Pointer;
        private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0;
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0;

        static ProcessBurstDirectCall()
        {
            // The class is found as a nested type under BitCrusher's class pointer, then
            // initialized before its field and methods are looked up.
            Il2CppClassPointerStore<ProcessBurstDirectCall>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BitCrusher>.NativeClassPtr, "Process_000004A9$BurstDirectCall");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ProcessBurstDirectCall>.NativeClassPtr);
            IntPtr classPtr = Il2CppClassPointerStore<ProcessBurstDirectCall>.NativeClassPtr;
            NativeFieldInfoPtr_Pointer = IL2CPP.GetIl2CppField(classPtr, "Pointer");
            NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664512);
            NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664513);
            NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_Int32_Single_Single_Single_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664514);
        }

        // Fields
        public static unsafe IntPtr Pointer
        {
            get
            {
                IntPtr value;
                // The static field is copied into a local on every read, so a value stored later
                // by native code is seen by the next call.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Pointer, &value);
                return value;
            }
        }
        // Methods
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605443, XrefRangeEnd = 605452, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe static IntPtr GetFunctionPointer()
        {
            IntPtr exception;
            IntPtr* args = null;
            // The target is a static method, so IntPtr.Zero is passed as the instance. The boxed
            // IntPtr result is then unboxed and returned.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0, IntPtr.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(IntPtr*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// The type is abstract and cannot be created directly, so this constructor only lets
        /// subclasses bind an existing native pointer.
        /// </summary>
        public ProcessBurstDirectCall(IntPtr pointer) : base(pointer) { }
    }
}
