/*
 * Binds a native PropertyAttribute subclass, so managed code can create a new native instance or
 * wrap an existing one.
 */
using System;
using Il2CppInterop.Runtime;

public class NotEditableAttribute : UnityEngine.PropertyAttribute
{
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Allocates a bare native object of the resolved class and binds this wrapper to it through
    /// the pointer constructor. Only then does it run the native constructor on that object. The
    /// static constructor has already set the class pointer by this point.
    /// </summary>
    [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe NotEditableAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NotEditableAttribute>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public NotEditableAttribute(IntPtr pointer)
        : base(pointer)
    {
    }

    static NotEditableAttribute()
    {
        Il2CppClassPointerStore<NotEditableAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "NotEditableAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NotEditableAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NotEditableAttribute>.NativeClassPtr, 100664634);
    }
}
