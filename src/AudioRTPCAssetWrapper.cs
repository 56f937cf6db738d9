/*
 * Exposes a native AudioRTPCAssetWrapper object so managed code can read its output axis, fetch or
 * replace the AudioRTPCAsset it refers to, and evaluate it against an input provider. Method calls
 * go through native method handles with il2cpp_runtime_invoke. Field access skips those methods
 * and reads or writes memory at offsets resolved at runtime. Both paths need the handles that the
 * static constructor resolves, which is why it runs before any member. Each native call checks for
 * a thrown native exception and raises it in managed code before its result is used. Object
 * pointers are mapped to managed wrappers, with a zero pointer mapped to null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

[Serializable]
public unsafe class AudioRTPCAssetWrapper : Il2CppSystem.Object
{
    /// <summary>
    /// Binds to an already existing native instance; the pointer is the only link, and no native
    /// constructor is called.
    /// </summary>
    public AudioRTPCAssetWrapper(IntPtr pointer) : base(pointer)
    {
    }

    public virtual AudioRTPC.YAxisType YAxis
    {
        [CachedScanResults(RefRangeStart = 560, RefRangeEnd = 575, XrefRangeStart = 560, XrefRangeEnd = 575, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(15)]
        get
        {
            IntPtr exception;
            // Virtual dispatch happens on the native side, so the handle is invoked on this
            // object's pointer and null arguments.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The enum result is boxed by the runtime, then unboxed and dereferenced to get the
            // plain value.
            return *(AudioRTPC.YAxisType*)IL2CPP.il2cpp_object_unbox(ptr);
        }
    }

    public AudioRTPCAsset Asset
    {
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(5)]
        get
        {
            IntPtr exception;
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Asset_Public_get_AudioRTPCAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr ptr2 = ptr;
            AudioRTPCAsset result;
            // An empty asset reference yields null, so callers must check before using the result.
            if (ptr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Only non-zero pointers are wrapped, and the pool supplies the AudioRTPCAsset
                // wrapper for that native object.
                result = Il2CppObjectPool.Get<AudioRTPCAsset>(ptr2);
            }
            return result;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603144, XrefRangeEnd = 603146, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual AudioRTPCY GetValue(IAudioRTPCXProvider xProvider)
    {
        // The provider's native pointer is passed in a single stack slot. The provider must derive
        // from Il2CppObjectBase or the cast throws before the native call.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)xProvider);
        IntPtr exception;
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The returned AudioRTPCY is copied out of its box, so the caller owns an independent
        // value.
        return *(AudioRTPCY*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603146, XrefRangeEnd = 603147, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public void AssignAsset(AudioRTPCAsset asset)
    {
        // The asset is passed by native pointer, and the target method receives that same native
        // object.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(asset);
        IntPtr exception;
        // The method returns nothing, so the result pointer is discarded and only the exception
        // output is checked on the next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AssignAsset_Public_Void_AudioRTPCAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public unsafe AudioRTPC.YAxisType _yAxis
    {
        get
        {
            // Direct field read that skips the native property; the offset comes from the field
            // handle on every call.
            return *(AudioRTPC.YAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis));
        }
        // Overwrites the stored axis value in place without calling the native setter, so any side
        // effects that setter has do not happen.
        set
        {
            *(AudioRTPC.YAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__yAxis)) = value;
        }
    }

    public unsafe AudioRTPCAsset _asset
    {
        get
        {
            // Loads the raw object pointer stored in the field; zero means no asset is set.
            IntPtr value = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__asset));
            AudioRTPCAsset result;
            if (value == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioRTPCAsset>(value);
            }
            return result;
        }
        set
        {
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The reference is stored through the GC write barrier so the collector notices it;
            // writing the pointer directly would skip that step.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__asset)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    static AudioRTPCAssetWrapper()
    {
        // Resolves the native class from its assembly with an empty namespace; if this lookup
        // fails, every handle below is invalid.
        Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCAssetWrapper");
        // Initialises the native class first, so static state is ready before the field and method
        // lookups.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr);
        NativeFieldInfoPtr__yAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, "_yAxis");
        // Field handles are found by their native names, and their offsets are read later in the
        // accessors.
        NativeFieldInfoPtr__asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, "_asset");
        NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100663998);
        NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100663999);
        NativeMethodInfoPtr_get_Asset_Public_get_AudioRTPCAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100664000);
        // Each method handle is tied to one metadata token, so the lookup picks one exact member.
        NativeMethodInfoPtr__ctor_Public_Void_YAxisType_AudioRTPCAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100664001);
        NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100664002);
        NativeMethodInfoPtr_AssignAsset_Public_Void_AudioRTPCAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCAssetWrapper>.NativeClassPtr, 100664003);
    }

    private static readonly IntPtr NativeFieldInfoPtr__yAxis;

    private static readonly IntPtr NativeFieldInfoPtr__asset;

    private static readonly IntPtr NativeMethodInfoPtr_get_YAxis_Public_Virtual_Final_New_get_YAxisType_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_YAxis_Public_Virtual_Final_New_set_Void_YAxisType_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Asset_Public_get_AudioRTPCAsset_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_YAxisType_AudioRTPCAsset_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Virtual_Final_New_AudioRTPCY_IAudioRTPCXProvider_0;

    private static readonly IntPtr NativeMethodInfoPtr_AssignAsset_Public_Void_AudioRTPCAsset_0;
}
