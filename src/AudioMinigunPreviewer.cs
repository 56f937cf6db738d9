/*
 * Wraps a native runtime object that holds one AudioMinigunContainer reference, so managed code
 * can create it and read or write that reference. The static constructor looks up the class, field
 * and constructor handles once. The constructors and the property then use those handles to
 * allocate the object, run its native constructor and reach the field at its runtime offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
#nullable disable

public class AudioMinigunPreviewer : MonoBehaviour
{
    private static readonly nint NativeFieldInfoPtr_MinigunContainer;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static AudioMinigunPreviewer()
    {
        Il2CppClassPointerStore<AudioMinigunPreviewer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioMinigunPreviewer");
        // The class is initialized before its field and method are looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioMinigunPreviewer>.NativeClassPtr);
        NativeFieldInfoPtr_MinigunContainer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMinigunPreviewer>.NativeClassPtr, "MinigunContainer");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMinigunPreviewer>.NativeClassPtr, 100663829);
    }

    [CallerCount(0)]
    public unsafe AudioMinigunPreviewer()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioMinigunPreviewer>.NativeClassPtr))
    {
        nint exc = default(nint);
        void** param = null;
        // Runs the native parameterless constructor on the object allocated by the chained call.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running its constructor.
    /// </summary>
    public AudioMinigunPreviewer(nint pointer)
        : base(pointer)
    {
    }
    public unsafe AudioMinigunContainer MinigunContainer
    {
        get
        {
            nint value = (nint)(unchecked((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MinigunContainer)));
            nint intPtr = *(nint*)(void*)value;
            AudioMinigunContainer result;
            // A zero pointer in the field is returned as null rather than as a wrapper.
            if ((ulong)intPtr == 0uL)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioMinigunContainer>(intPtr);
            }
            return result;
        }

        set
        {
            nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the garbage collector's write barrier so the collector sees the new
            // reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)(unchecked((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MinigunContainer))), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
