/*
 * Exposes a native audio asset's axis data to managed code by reaching through raw object
 * pointers. The static constructor looks up the native class and its field and method handles
 * once. Each accessor then does one of two things. Some read or write a field directly at its
 * offset from the object pointer. Others call a native method through il2cpp_runtime_invoke and
 * rethrow any exception it raised. XValues holds the list of RTPCXData axis/value pairs, and
 * XValueLookup exposes a dictionary keyed by axis type, which can also be reached through its raw
 * backing field.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

public class AudioRTPCXProvider : AudioAsset
{
    /// <summary>
    /// Wraps a native object that already exists, without running the native constructor; object
    /// wrappers for returned native references are obtained through Il2CppObjectPool.
    /// </summary>
    public AudioRTPCXProvider(IntPtr pointer) : base(pointer)
    {
    }

    public virtual unsafe string XProviderIdentifier
    {
        [CachedScanResults( RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603169, XrefRangeEnd = 603171, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
        get
        {
            // The getter takes no arguments, so the argument array is null; ex receives any
            // exception raised on the native side.
            var ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ex);
            // Turns a native exception into a managed one before the returned pointer is used.
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // Copies the native string into a managed string.
            return IL2CPP.Il2CppStringToManaged(ptr);
        }
    }

    public unsafe Il2CppReferenceArray<RTPCXData> XValues
    {
        get
        {
            // Reads the field straight from memory, so no native getter logic runs; the field
            // offset is queried again on every access.
            var ptr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XValues));
            // A zero native reference becomes null; otherwise the pool supplies a wrapper for the
            // pointer.
            return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<RTPCXData>>(ptr);
        }

        set
        {
            var obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write goes through the garbage collector's write barrier so the collector tracks
            // the new reference; a null value is stored as a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XValues), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Dictionary<AudioRTPC.XAxisType, RTPCXData> XValueLookup
    {
        [CachedScanResults( RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(9)]
        get
        {
            // Calls the native getter, so any logic it has runs, unlike
            // _XValueLookup_k__BackingField, which reads the field as stored.
            var ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_XValueLookup_Public_get_Dictionary_2_XAxisType_RTPCXData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Dictionary<AudioRTPC.XAxisType, RTPCXData>>(ptr);
        }

        [CachedScanResults( RefRangeStart = 906, RefRangeEnd = 950, XrefRangeStart = 906, XrefRangeEnd = 950, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(44)]
        set
        {
            // The argument array is a pointer to this local, so &ptr serves as a one-element array
            // holding the dictionary pointer.
            var ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The native setter is private in the runtime, yet it is reached here through its
            // method handle.
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_XValueLookup_Private_set_Void_Dictionary_2_XAxisType_RTPCXData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)&ptr, out IntPtr ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
    }

    public unsafe Dictionary<AudioRTPC.XAxisType, RTPCXData> _XValueLookup_k__BackingField
    {
        get
        {
            // Reads the auto-property's storage directly, bypassing the native XValueLookup
            // getter.
            var ptr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__XValueLookup_k__BackingField));
            return ptr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Dictionary<AudioRTPC.XAxisType, RTPCXData>>(ptr);
        }

        set
        {
            var obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the write barrier for the same reason as the XValues setter.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__XValueLookup_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// One pair of an axis type and its float value, as held in XValues and in the lookup
    /// dictionary.
    /// </summary>
    [Serializable]
    public class RTPCXData : Il2CppSystem.Object
    {
        private static readonly nint NativeFieldInfoPtr_XType;
        private static readonly nint NativeFieldInfoPtr_Value;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        static RTPCXData()
        {
            // Resolves this class as a nested type of the outer class. This relies on the outer
            // class pointer having already been stored by the outer static constructor.
            Il2CppClassPointerStore<RTPCXData>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, "RTPCXData");
            // Initialises the native class before its fields and methods are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RTPCXData>.NativeClassPtr);
            NativeFieldInfoPtr_XType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RTPCXData>.NativeClassPtr, "XType");
            NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RTPCXData>.NativeClassPtr, "Value");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RTPCXData>.NativeClassPtr, 100664020);
        }

        [CallerCount(0)]
        public unsafe RTPCXData() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RTPCXData>.NativeClassPtr))
        {
            // A freshly allocated native object has only default field values until the native
            // constructor has run on it.
            var ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        public RTPCXData(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe AudioRTPC.XAxisType XType
        {
            get
            {
                // XType is read as a plain value at its offset; it holds no object reference, so
                // the setter needs no write barrier.
                return *(AudioRTPC.XAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XType));
            }

            set
            {
                *(AudioRTPC.XAxisType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XType)) = value;
            }
        }

        public unsafe float Value
        {
            get
            {
                // The float is read and written in place; as with XType, no barrier or pooling is
                // involved.
                return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value));
            }

            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value)) = value;
            }
        }
    }

    private static readonly nint NativeFieldInfoPtr_XValues;
    private static readonly nint NativeFieldInfoPtr__XValueLookup_k__BackingField;
    private static readonly nint NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0;
    private static readonly nint NativeMethodInfoPtr_get_XValueLookup_Public_get_Dictionary_2_XAxisType_RTPCXData_0;
    private static readonly nint NativeMethodInfoPtr_set_XValueLookup_Private_set_Void_Dictionary_2_XAxisType_RTPCXData_0;
    private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;
    private static readonly nint NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0;
    private static readonly nint NativeMethodInfoPtr_SetX_Public_Boolean_XAxisType_Single_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    /// <summary>
    /// The order matters: store the class pointer, initialise the class, then resolve the handles
    /// that every accessor in this class uses.
    /// </summary>
    static AudioRTPCXProvider()
    {
        // Finds the class by assembly file, an empty namespace and its type name.
        Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCXProvider");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr);
        NativeFieldInfoPtr_XValues = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, "XValues");
        // Uses the name the runtime gives to the hidden storage of the XValueLookup auto-property.
        NativeFieldInfoPtr__XValueLookup_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, "<XValueLookup>k__BackingField");
        NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664013);
        NativeMethodInfoPtr_get_XValueLookup_Public_get_Dictionary_2_XAxisType_RTPCXData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664014);
        NativeMethodInfoPtr_set_XValueLookup_Private_set_Void_Dictionary_2_XAxisType_RTPCXData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664015);
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664016);
        NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664017);
        NativeMethodInfoPtr_SetX_Public_Boolean_XAxisType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664018);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr, 100664019);
    }
    [CachedScanResults( RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603171, XrefRangeEnd = 603180, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe void OnEnable()
    {
        // Forwards to the native OnEnable on this instance and rethrows any exception it raises.
        var ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CachedScanResults( RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603186, XrefRangeEnd = 603191, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public unsafe AudioRTPCXProvider() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioRTPCXProvider>.NativeClassPtr))
    {
        // The chained constructor has already allocated the native object; this line then runs the
        // native constructor on it.
        var ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out IntPtr ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }
}
