/*
 * Exposes a native AudioRTPCSingle object to managed code, so callers can read its output axis,
 * fetch the AudioRTPC it holds, and evaluate it for an input provider. Every member first turns
 * this wrapper into its native pointer. Properties and methods then either call the native method
 * through a stored handle with il2cpp_runtime_invoke, or read and write the field directly at a
 * runtime-looked-up offset. The static constructor fills every handle those members use, so it
 * runs before any of them. Object results come back as pointers wrapped through Il2CppObjectPool,
 * and enum and struct results are unboxed and copied out.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

[Serializable]
public unsafe class AudioRTPCSingle : Il2CppSystem.Object
{
    /// <summary>
    /// Wraps an existing native object and never creates one, so the pointer must refer to a live
    /// AudioRTPCSingle instance.
    /// </summary>
    public AudioRTPCSingle(IntPtr pointer) : base(pointer)
    {
    }

    public virtual AudioRTPC.YAxisType YAxis
    {
        [CachedScanResults(RefRangeStart = 560, RefRangeEnd = 575, XrefRangeStart = 560, XrefRangeEnd = 575, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(15)]
        get
        {
            IntPtr exception;
            // The getter takes no arguments, so the argument array is null;
            // Il2CppObjectBaseToPtrNotNull throws if this wrapper holds no native object.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            // A non-zero native exception is rethrown as a managed one here, before the result
            // pointer is touched, so a failed call never reaches the unbox.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The native call returns the enum boxed; unboxing yields a pointer to its raw value,
            // which is copied into the managed return.
            return *(AudioRTPC.YAxisType*)IL2CPP.il2cpp_object_unbox(ptr);
        }
    }

    public AudioRTPC RTPC
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(5)]
        get
        {
            IntPtr exception;
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RTPC_Public_get_AudioRTPC_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr ptr2 = ptr;
            AudioRTPC result;
            // A zero native reference becomes null instead of a wrapper around an empty pointer.
            if (ptr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioRTPC>(ptr2);
            }
            return result;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603134, XrefRangeEnd = 603136, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual AudioRTPCY GetValue(IAudioRTPCXProvider xProvider)
    {
        // The one-slot array lives on the stack only for this call. The cast requires the provider
        // to be an interop object, so a purely managed implementation of the interface throws
        // InvalidCastException.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)xProvider);
        IntPtr exception;
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // AudioRTPCY arrives boxed and is copied out by value, so later changes to the native box
        // do not reach the caller.
        return *(AudioRTPCY*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    public unsafe AudioRTPC.YAxisType _yAxis
    {
        get
        {
            // Reads the field's raw storage and skips the native YAxis getter, so any logic in
            // that getter does not run; the offset is looked up again on each access.
            return *(AudioRTPC.YAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis));
        }
        // Writes the enum bytes in place; a value field needs no write barrier.
        set
        {
            *(AudioRTPC.YAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis)) = value;
        }
    }

    public unsafe AudioRTPC _rtpc
    {
        get
        {
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpc));
            AudioRTPC result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioRTPC>(value);
            }
            return result;
        }
        set
        {
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A reference field has to be stored through il2cpp_gc_wbarrier_set_field so the
            // garbage collector records the new reference; a plain pointer write would bypass it.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rtpc)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    static AudioRTPCSingle()
    {
        // Finds the class by assembly, an empty namespace and its name; every lookup below depends
        // on this pointer.
        Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCSingle");
        // Runs the native class's static initialisation before any of its fields or methods are
        // used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr);
        NativeFieldInfoPtr__yAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, "_yAxis");
        NativeFieldInfoPtr__rtpc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, "_rtpc");
        // Methods are resolved by metadata token instead of by name, so each handle matches one
        // exact overload.
        NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663992);
        NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663993);
        NativeMethodInfoPtr_get_RTPC_Public_get_AudioRTPC_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663994);
        NativeMethodInfoPtr__ctor_Public_Void_XAxisType_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663995);
        NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663996);
        NativeMethodInfoPtr_ChangeRTPC_Public_Void_XAxisType_YAxisType_AnimationCurve_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCSingle>.NativeClassPtr, 100663997);
    }

    private static readonly IntPtr NativeFieldInfoPtr__yAxis;

    private static readonly IntPtr NativeFieldInfoPtr__rtpc;

    private static readonly IntPtr NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_RTPC_Public_get_AudioRTPC_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XAxisType_YAxisType_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0;

    private static readonly IntPtr NativeMethodInfoPtr_ChangeRTPC_Public_Void_XAxisType_YAxisType_AnimationCurve_0;
}
