/*
 * Exposes a class of the game's audio assembly to managed code. The static constructor finds the
 * native class once and stores handles to its methods by metadata token. The parameterless
 * constructor uses the stored constructor handle to build a new native instance, while the pointer
 * constructor only wraps one that already exists. Every path depends on the static constructor
 * having run first, and the runtime runs it before any member of the type is touched.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Object = Il2CppSystem.Object;
using IntPtr = System.IntPtr;

public class ConstantTimeRandom : Il2CppSystem.Object
{
    /// <summary>
    /// Allocates a native instance, hands its pointer to the wrapping constructor, then runs the
    /// native constructor on that same object.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe ConstantTimeRandom() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr))
    {
        global::System.IntPtr exception;
        // The argument array is null because the native constructor takes no parameters.
        global::System.IntPtr* ptr = null;
        global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ConstantTimeRandom.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)ptr, out exception);
        // Turns an exception thrown inside the native constructor into a managed one, so a failed
        // construction is not silently ignored.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without allocating anything or running its native
    /// constructor.
    /// </summary>
    public ConstantTimeRandom(IntPtr pointer) : base(pointer)
    {
    }

    private static readonly nint NativeMethodInfoPtr_SplitMix64_Private_Static_UInt64_UInt64_0;
    private static readonly nint NativeMethodInfoPtr_Hash_Private_Static_UInt64_UInt64_UInt64_0;
    private static readonly nint NativeMethodInfoPtr_GetRandomNumber_Public_Static_Double_Int32_Int32_0;
    private static readonly nint NativeMethodInfoPtr_GetRandomInt_Public_Static_Int32_Int32_Int32_Int32_Int32_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static ConstantTimeRandom()
    {
        // This must come first, because class initialisation and every method lookup below take
        // this class pointer.
        Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "ConstantTimeRandom");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr);
        ConstantTimeRandom.NativeMethodInfoPtr_SplitMix64_Private_Static_UInt64_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr, 100664349);
        ConstantTimeRandom.NativeMethodInfoPtr_Hash_Private_Static_UInt64_UInt64_UInt64_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr, 100664350);
        ConstantTimeRandom.NativeMethodInfoPtr_GetRandomNumber_Public_Static_Double_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr, 100664351);
        ConstantTimeRandom.NativeMethodInfoPtr_GetRandomInt_Public_Static_Int32_Int32_Int32_Int32_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr, 100664352);
        ConstantTimeRandom.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConstantTimeRandom>.NativeClassPtr, 100664353);
    }
}
