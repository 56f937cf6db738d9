/*
 * Exposes a native runtime object that holds audio settings for physics materials: arrays of
 * materials, a single ocean material, and hash sets and float dictionaries keyed by material. Each
 * managed instance only holds a pointer to its native object, and every member goes through that
 * pointer. The six lookup properties call the object's native getter and setter methods through
 * il2cpp_runtime_invoke, so native logic runs on each access. The remaining properties skip native
 * methods and read or write field memory directly at runtime-reported offsets, using a GC write
 * barrier on stores. Everything depends on the static constructor having resolved the class, field
 * and method handles, and a zero native pointer always comes back as null.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;
using UnityEngine;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Derives from AudioAsset so that the pointer passed to base(pointer) ties this wrapper to one
/// native object, and Il2CppObjectBaseToPtrNotNull(this) can recover that pointer in every member
/// below.
/// </summary>
public class AudioMaterialConfig : AudioAsset
{
    /// <summary>
    /// A set of materials read and written through the native getter and setter rather than the raw
    /// field, so any work those native methods do runs on every access. The native setter is marked
    /// Private in its handle name but is reachable here through the public set accessor.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> VoiceBlockingMaterialsHashset
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            // Receives a native exception object, or zero when the call returned normally.
            IntPtr exception;
            // A null argument array is passed because the native getter takes no parameters, and
            // the receiver is this object's native pointer.
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_VoiceBlockingMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            // Converts a native exception into a managed throw before the return value is used, so
            // a failed call never reaches the wrapping step below.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr objectPointer = returned;
            // A zero pointer becomes null. Otherwise Il2CppObjectPool supplies the managed wrapper
            // for that native address, so callers get an object whose changes act on the native
            // set itself.
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(objectPointer) : null;
            result = hashSet;
            return result;
        }
        [CallerCount(35)]
        [CachedScanResults(RefRangeStart = 18911, RefRangeEnd = 18946, XrefRangeStart = 18911, XrefRangeEnd = 18946, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            // il2cpp_runtime_invoke takes an array holding one entry per parameter, in parameter
            // order. For a reference-type parameter, the entry is the object pointer itself, so a
            // single stack slot is enough here.
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The call's return value is ignored because the native setter returns void; only the
            // exception slot is checked afterwards.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_VoiceBlockingMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Maps each material to a float occlusion value through the native getter and setter. Lookups
    /// on the returned wrapper run against the native dictionary, so a missing key behaves as in
    /// the runtime's own Dictionary.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> OcclusionLookup
    {
        [CallerCount(0)]
        get
        {
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            IntPtr exception;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OcclusionLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Same null-or-pooled wrapping as the other lookup getters. A native property that was
            // never assigned reads back as null, not as an empty dictionary.
            IntPtr objectPointer = returned;
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(objectPointer) : null;
            result = dictionary;
            return result;
        }
        // Replacing the dictionary swaps in a whole new object through the native setter; to
        // change one material's value, edit the dictionary returned by get instead.
        [CallerCount(24)]
        [CachedScanResults(RefRangeStart = 27053, RefRangeEnd = 27077, XrefRangeStart = 27053, XrefRangeEnd = 27077, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_OcclusionLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// A second material-to-float dictionary with its own native getter, setter and backing field,
    /// separate from OcclusionLookup, so the same material can carry a different value here than
    /// there.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> OcclusionLookupForReverb
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 21045, RefRangeEnd = 21047, XrefRangeStart = 21045, XrefRangeEnd = 21047, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            IntPtr exception;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OcclusionLookupForReverb_Public_get_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr objectPointer = returned;
            // A null dictionary pointer returns null. Callers that index into the result must
            // check for that before use.
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(objectPointer) : null;
            result = dictionary;
            return result;
        }
        [CallerCount(87)]
        [CachedScanResults(RefRangeStart = 27077, RefRangeEnd = 27164, XrefRangeStart = 27077, XrefRangeEnd = 27164, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            // One argument slot holding the dictionary pointer, in the same layout as the other
            // setters.
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_OcclusionLookupForReverb_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Material-to-float reverb values, accessed only through native methods. Changing a value here
    /// leaves the two occlusion dictionaries untouched, since each uses a separate field.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> ReverbLookup
    {
        [CallerCount(0)]
        get
        {
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            IntPtr exception;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ReverbLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr objectPointer = returned;
            // A zero pointer yields null; any other pointer yields the pooled wrapper for the
            // native dictionary.
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(objectPointer) : null;
            result = dictionary;
            return result;
        }
        [CallerCount(44)]
        [CachedScanResults(RefRangeStart = 50587, RefRangeEnd = 50631, XrefRangeStart = 50587, XrefRangeEnd = 50631, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The call passes this object's pointer as the receiver and the one-slot argument
            // array. A native failure surfaces on the next line as a managed exception.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_ReverbLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// A set of materials accessed through native methods. It is stored apart from the material
    /// arrays and from the other sets, so membership here does not follow from those.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> PassThroughMaterials
    {
        [CallerCount(0)]
        get
        {
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            IntPtr exception;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PassThroughMaterials_Public_get_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr objectPointer = returned;
            // Converts the returned pointer the same way as the other getters, so an unassigned
            // set reads as null.
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(objectPointer) : null;
            result = hashSet;
            return result;
        }
        [CallerCount(34)]
        [CachedScanResults(RefRangeStart = 116371, RefRangeEnd = 116405, XrefRangeStart = 116371, XrefRangeEnd = 116405, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Hands the new set, or zero for null, to the native setter for this property.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_PassThroughMaterials_Private_set_Void_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// A set of materials reached through native methods. It sits in a different native field from
    /// the TerrainMaterials array, so writing the array through these wrappers does not change this
    /// set, and writing this set does not change the array.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> TerrainMaterialsHashset
    {
        [CallerCount(0)]
        get
        {
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            IntPtr exception;
            IntPtr returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TerrainMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr objectPointer = returned;
            // Wrapping through the pool means repeated reads of the same native set can share a
            // wrapper instead of building a new one each time.
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = (objectPointer != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(objectPointer) : null;
            result = hashSet;
            return result;
        }
        [CallerCount(13)]
        [CachedScanResults(RefRangeStart = 50631, RefRangeEnd = 50644, XrefRangeStart = 50631, XrefRangeEnd = 50644, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IntPtr exception;
            IntPtr* arguments = stackalloc IntPtr[1];
            *arguments = IL2CPP.Il2CppObjectBaseToPtr(value);
            // Invokes the native setter with the single argument slot, then checks for a native
            // exception.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_TerrainMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Runs the native OnEnable on this object with no arguments. Calling it by hand runs that
    /// native method again in addition to any call the engine itself makes, so its effects happen
    /// once more.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601898, XrefRangeEnd = 601921, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnEnable()
    {
        IntPtr exception;
        // No arguments and no return value are used; only the exception slot is checked.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Creates a new native object rather than wrapping an existing one. il2cpp_object_new only
    /// allocates memory with fields zeroed, and the chained constructor binds this wrapper to that
    /// memory.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601921, XrefRangeEnd = 601940, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe AudioMaterialConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr))
    {
        IntPtr exception;
        // Runs the native parameterless constructor on the new object so that its own
        // initialisation takes place. Without this call, every field and lookup would stay zero or
        // null.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Runs once, before any member is used. The class pointer is resolved first because every
    /// field and method lookup below needs it. il2cpp_runtime_class_init then makes the runtime
    /// finish initialising the native class before any instance is touched.
    /// </summary>
    static AudioMaterialConfig()
    {
        // Looks the class up by assembly name, namespace and class name. The empty string is the
        // namespace argument.
        Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioMaterialConfig");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr);
        // Field handles are found by exact native field name. Each later accessor asks the runtime
        // for that field's offset through its handle, so a name that does not match leaves that
        // accessor without a valid handle.
        AudioMaterialConfig.NativeFieldInfoPtr_Materials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "Materials");
        AudioMaterialConfig.NativeFieldInfoPtr_VoiceBlockingMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "VoiceBlockingMaterials");
        AudioMaterialConfig.NativeFieldInfoPtr_OceanMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "OceanMaterial");
        AudioMaterialConfig.NativeFieldInfoPtr_TerrainMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "TerrainMaterials");
        AudioMaterialConfig.NativeFieldInfoPtr_MoreAmbOcclusionMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "MoreAmbOcclusionMaterials");
        // The names in angle brackets are the native names of the auto-property storage fields.
        // They must be spelled exactly as the runtime stores them, brackets included.
        AudioMaterialConfig.NativeFieldInfoPtr__VoiceBlockingMaterialsHashset_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<VoiceBlockingMaterialsHashset>k__BackingField");
        AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookup_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<OcclusionLookup>k__BackingField");
        AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookupForReverb_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<OcclusionLookupForReverb>k__BackingField");
        AudioMaterialConfig.NativeFieldInfoPtr__ReverbLookup_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<ReverbLookup>k__BackingField");
        AudioMaterialConfig.NativeFieldInfoPtr__PassThroughMaterials_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<PassThroughMaterials>k__BackingField");
        AudioMaterialConfig.NativeFieldInfoPtr__TerrainMaterialsHashset_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, "<TerrainMaterialsHashset>k__BackingField");
        // Method handles are found by metadata token rather than by name. Each getter and setter
        // pair therefore depends on its token pointing at the intended native method.
        AudioMaterialConfig.NativeMethodInfoPtr_get_VoiceBlockingMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663796);
        AudioMaterialConfig.NativeMethodInfoPtr_set_VoiceBlockingMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663797);
        AudioMaterialConfig.NativeMethodInfoPtr_get_OcclusionLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663798);
        AudioMaterialConfig.NativeMethodInfoPtr_set_OcclusionLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663799);
        AudioMaterialConfig.NativeMethodInfoPtr_get_OcclusionLookupForReverb_Public_get_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663800);
        AudioMaterialConfig.NativeMethodInfoPtr_set_OcclusionLookupForReverb_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663801);
        AudioMaterialConfig.NativeMethodInfoPtr_get_ReverbLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663802);
        AudioMaterialConfig.NativeMethodInfoPtr_set_ReverbLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663803);
        AudioMaterialConfig.NativeMethodInfoPtr_get_PassThroughMaterials_Public_get_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663804);
        AudioMaterialConfig.NativeMethodInfoPtr_set_PassThroughMaterials_Private_set_Void_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663805);
        AudioMaterialConfig.NativeMethodInfoPtr_get_TerrainMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663806);
        AudioMaterialConfig.NativeMethodInfoPtr_set_TerrainMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663807);
        // OnEnable and the constructor are resolved the same way. Both are invoked with a null
        // argument array because neither takes parameters.
        AudioMaterialConfig.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663808);
        AudioMaterialConfig.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterialConfig>.NativeClassPtr, 100663809);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. Both
    /// Il2CppObjectPool, when it builds a wrapper for a returned pointer, and the parameterless
    /// constructor come through here.
    /// </summary>
    public AudioMaterialConfig(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the native Materials array field directly in memory, with no native method
    /// involved, so no native getter or setter logic runs.
    /// </summary>
    public unsafe Il2CppReferenceArray<AudioMaterial> Materials
    {
        get
        {
            // The field's address is the object's base address plus the byte offset the runtime
            // reports for this field. The object pointer is fetched with the NotNull variant, so
            // the receiver must wrap a live native object.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_Materials));
            // The field holds a reference, so reading it yields the pointer to the native array,
            // or zero if unset.
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppReferenceArray<AudioMaterial> result;
            // An unset field reads back as null instead of an empty array.
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppReferenceArray<AudioMaterial> il2CppObjectBase = null;
                result = il2CppObjectBase;
            }
            else
            {
                // Any other pointer gets the pool's wrapper for an array of AudioMaterial
                // references.
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<AudioMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field rather than a plain pointer
            // write so that the garbage collector is told about the new reference. A null value
            // stores a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_Materials)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The raw array of voice-blocking materials. It is a different field from the hash set exposed
    /// above, so assigning a new array here does not update that set.
    /// </summary>
    public unsafe Il2CppReferenceArray<PhysicsMaterial> VoiceBlockingMaterials
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_VoiceBlockingMaterials));
            // Reads the array reference stored at the computed field address.
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppReferenceArray<PhysicsMaterial> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppReferenceArray<PhysicsMaterial> il2CppObjectBase = null;
                result = il2CppObjectBase;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the GC write barrier, as every direct field store in this class does.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_VoiceBlockingMaterials)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// A single material reference rather than a collection, read and written directly at its field
    /// offset.
    /// </summary>
    public unsafe PhysicsMaterial OceanMaterial
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_OceanMaterial));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            PhysicsMaterial result;
            // A zero reference returns null; otherwise the pool wraps the native material.
            if (valuePointer == IntPtr.Zero)
            {
                PhysicsMaterial il2CppObjectBase = null;
                result = il2CppObjectBase;
            }
            else
            {
                result = Il2CppObjectPool.Get<PhysicsMaterial>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the material's pointer, or zero for null, behind the write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_OceanMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// The raw terrain material array, kept in a separate field from TerrainMaterialsHashset.
    /// </summary>
    public unsafe Il2CppReferenceArray<PhysicsMaterial> TerrainMaterials
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_TerrainMaterials));
            // Dereferences the field to get the array pointer.
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppReferenceArray<PhysicsMaterial> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppReferenceArray<PhysicsMaterial> il2CppObjectBase = null;
                result = il2CppObjectBase;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Replacing the array here changes only this field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_TerrainMaterials)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// A raw array of materials read and written directly. No native method runs on access.
    /// </summary>
    public unsafe Il2CppReferenceArray<PhysicsMaterial> MoreAmbOcclusionMaterials
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_MoreAmbOcclusionMaterials));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppReferenceArray<PhysicsMaterial> result;
            // Unset reads as null, so callers that iterate must check first.
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppReferenceArray<PhysicsMaterial> il2CppObjectBase = null;
                result = il2CppObjectBase;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppReferenceArray<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Same barrier-backed store as the other array fields.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr_MoreAmbOcclusionMaterials)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Reads the native storage field for the voice-blocking set directly, skipping the native
    /// getter and setter used by VoiceBlockingMaterialsHashset. Writing here therefore bypasses
    /// whatever those native methods do.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> _VoiceBlockingMaterialsHashset_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__VoiceBlockingMaterialsHashset_k__BackingField));
            // Loads the raw set pointer from the field; no native code runs.
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = null;
                result = hashSet;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Assigning here replaces the stored set without calling the native setter.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__VoiceBlockingMaterialsHashset_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored occlusion dictionary, with no native getter or setter involved.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> _OcclusionLookup_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookup_k__BackingField));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            // A zero pointer means the dictionary has not been assigned yet, and null is returned.
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = null;
                result = dictionary;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes the dictionary pointer behind the GC write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookup_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored reverb-occlusion dictionary. It is a distinct field from the
    /// plain occlusion dictionary.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> _OcclusionLookupForReverb_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookupForReverb_k__BackingField));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            // Returns null for an unset field; otherwise returns the pooled wrapper.
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = null;
                result = dictionary;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__OcclusionLookupForReverb_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored reverb dictionary, bypassing the ReverbLookup native methods.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> _ReverbLookup_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__ReverbLookup_k__BackingField));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float> dictionary = null;
                result = dictionary;
            }
            else
            {
                // Wraps the native dictionary so that edits through the wrapper change the native
                // data.
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<PhysicsMaterial, float>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__ReverbLookup_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored pass-through set. No native method runs.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> _PassThroughMaterials_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__PassThroughMaterials_k__BackingField));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = null;
                result = hashSet;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the set pointer, or zero for null, through the write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__PassThroughMaterials_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored terrain set, separate from the TerrainMaterials array field.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> _TerrainMaterialsHashset_k__BackingField
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__TerrainMaterialsHashset_k__BackingField));
            IntPtr valuePointer = *(IntPtr*)((void*)fieldAddress);
            Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> result;
            if (valuePointer == IntPtr.Zero)
            {
                Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial> hashSet = null;
                result = hashSet;
            }
            else
            {
                result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<PhysicsMaterial>>(valuePointer);
            }
            return result;
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Last of the direct stores. Like the others, it relies on the field handle that the
            // static constructor resolved.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(AudioMaterialConfig.NativeFieldInfoPtr__TerrainMaterialsHashset_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Field handles like this are written only by the static constructor. Every direct accessor
    /// passes its handle to il2cpp_field_get_offset to locate the field inside an object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Materials;

    private static readonly IntPtr NativeFieldInfoPtr_VoiceBlockingMaterials;

    private static readonly IntPtr NativeFieldInfoPtr_OceanMaterial;

    private static readonly IntPtr NativeFieldInfoPtr_TerrainMaterials;

    private static readonly IntPtr NativeFieldInfoPtr_MoreAmbOcclusionMaterials;

    /// <summary>
    /// Handle for the set's storage field. It is used only by the direct accessor, never by the
    /// native-method property of the same name.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__VoiceBlockingMaterialsHashset_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__OcclusionLookup_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__OcclusionLookupForReverb_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__ReverbLookup_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__PassThroughMaterials_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__TerrainMaterialsHashset_k__BackingField;

    /// <summary>
    /// Method handles like this are passed to il2cpp_runtime_invoke as the method to call. Each
    /// getter and setter has its own handle.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_VoiceBlockingMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0;

    /// <summary>
    /// The native setter's handle name marks it Private, yet the public set accessor above invokes
    /// it through this handle.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_set_VoiceBlockingMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_OcclusionLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_OcclusionLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_OcclusionLookupForReverb_Public_get_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_OcclusionLookupForReverb_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_ReverbLookup_Public_get_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_ReverbLookup_Private_set_Void_Dictionary_2_PhysicsMaterial_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_PassThroughMaterials_Public_get_HashSet_1_PhysicsMaterial_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_PassThroughMaterials_Private_set_Void_HashSet_1_PhysicsMaterial_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_TerrainMaterialsHashset_Public_get_HashSet_1_PhysicsMaterial_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_TerrainMaterialsHashset_Private_set_Void_HashSet_1_PhysicsMaterial_0;

    /// <summary>
    /// Handle for the native OnEnable, used only by the public OnEnable wrapper.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

    /// <summary>
    /// Handle for the native parameterless constructor, invoked right after allocation in the
    /// public constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
