/*
 * Binds a second native PropertyAttribute subclass in the same way, resolved by its own class name
 * and constructor token, so managed code can create a new one or wrap an existing one.
 */
using System;
using Il2CppInterop.Runtime;

public class NotEditableAltAttribute : UnityEngine.PropertyAttribute
{
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// New instances are made in two steps: il2cpp_object_new allocates the object, which the
    /// pointer constructor binds to this wrapper, and only then is the native constructor invoked
    /// on it.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe NotEditableAltAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NotEditableAltAttribute>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public NotEditableAltAttribute(IntPtr pointer)
        : base(pointer)
    {
    }

    static NotEditableAltAttribute()
    {
        Il2CppClassPointerStore<NotEditableAltAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "NotEditableAltAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NotEditableAltAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NotEditableAltAttribute>.NativeClassPtr, 100664635);
    }
}
