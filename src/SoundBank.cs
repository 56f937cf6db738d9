/*
 * Gives managed code a proxy for a SoundBank object that lives in the IL2CPP runtime, so the
 * object's state and behaviour stay on the native side. Properties and methods forward each call
 * to the native object through il2cpp_runtime_invoke. They use method handles that the static
 * constructor resolves once, and they turn the result back into a pooled wrapper, an unboxed int
 * or bool, or null for a zero pointer. Instance members pass this object's native pointer as the
 * target, while static members pass IntPtr.Zero. Any native exception is raised as a managed one
 * right after the call. The accessors at the end skip the native getters and setters and read or
 * write field memory directly, at offsets looked up at runtime.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
public class SoundBank : AudioAsset
{
    /// <summary>
    /// Handle for the native Entries field. Entries has no native accessor method, so this handle
    /// is only used to find the field's offset inside the object.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr_Entries;

    /// <summary>
    /// Handle of the native RuntimeAssetLookup getter. It is filled in by the static constructor
    /// and used by the property below.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_get_RuntimeAssetLookup_Public_get_Dictionary_2_String_AudioAsset_0;

    /// <summary>
    /// Handle of the native RuntimeAssetLookup setter. The call goes through the runtime, so the
    /// member's native private access is not enforced here.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_set_RuntimeAssetLookup_Private_set_Void_Dictionary_2_String_AudioAsset_0;

    /// <summary>
    /// Field handle for the storage behind RuntimeAssetLookup, used by
    /// _RuntimeAssetLookup_k__BackingField to reach the field without running the native accessors.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__RuntimeAssetLookup_k__BackingField;

    /// <summary>
    /// Handle of the native AllClips getter.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_get_AllClips_Public_get_HashSet_1_AudioClip_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_set_AllClips_Private_set_Void_HashSet_1_AudioClip_0;

    /// <summary>
    /// Field handle for the storage behind AllClips, used for direct reads and writes by offset.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__AllClips_k__BackingField;

    /// <summary>
    /// Handle of the native getter for the static AllSoundBanks set. It is invoked with no
    /// instance.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_get_AllSoundBanks_Public_Static_get_HashSet_1_SoundBank_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_set_AllSoundBanks_Private_Static_set_Void_HashSet_1_SoundBank_0;

    /// <summary>
    /// Handle of the static field behind AllSoundBanks. Static fields have no offset in an
    /// instance, so they are reached through the static get and set value calls.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__AllSoundBanks_k__BackingField;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_RefreshLookup_Private_Void_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_RefreshClips_Private_Void_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_ContainsCue_Public_SoundBankEntry_SoundCue_Boolean_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_FindAsset_Public_AudioAsset_String_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_GetCueCount_Public_Int32_SoundCue_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_ContainsBankable_Public_Boolean_ISoundBankable_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_LoadBank_Public_Void_0;

    private unsafe static readonly System.IntPtr NativeMethodInfoPtr_UnloadBank_Public_Void_0;

    /// <summary>
    /// Handle of the native parameterless constructor, run by the managed SoundBank() after the
    /// native object is allocated.
    /// </summary>
    private unsafe static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Goes through the native getter and setter, so any logic inside them runs.
    /// _RuntimeAssetLookup_k__BackingField reaches the same storage without that logic.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.Dictionary<string,global::AudioAsset> RuntimeAssetLookup
    {
        [Il2CppInterop.Common.Attributes.CallerCount(9)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr exception;
            // The getter takes no arguments, so a null argument array is passed.
            IntPtr* ptr = default(IntPtr*);
            // The native pointer of this wrapper is the instance the getter runs on.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RuntimeAssetLookup_Public_get_Dictionary_2_String_AudioAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
            // Raises any native exception as a managed one before the returned pointer is used, so
            // a failed call never reaches the conversion below.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr intPtr2 = intPtr;
            // A zero pointer means the native getter returned null. Any other pointer is handed to
            // the object pool, which gives a managed wrapper for that native dictionary.
            return (intPtr == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.Dictionary<string, global::AudioAsset>>(intPtr2);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(44)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 906, RefRangeEnd = 950, XrefRangeStart = 906, XrefRangeEnd = 950, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IntPtr exception;
            // Holds the single argument on the stack. il2cpp_runtime_invoke takes its arguments as
            // an array of pointers, and a reference-type argument goes in as the object pointer
            // itself.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
            // Invokes the setter with this object as instance. The setter returns nothing, so the
            // returned pointer is ignored.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_RuntimeAssetLookup_Private_set_Void_Dictionary_2_String_AudioAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
    
    /// <summary>
    /// Same forwarding pattern as RuntimeAssetLookup, over the native set of AudioClip objects held
    /// by this bank.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.HashSet<UnityEngine.AudioClip> AllClips
    {
        [Il2CppInterop.Common.Attributes.CallerCount(3)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr exception;
            IntPtr* ptr = default(IntPtr*);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AllClips_Public_get_HashSet_1_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr intPtr2 = intPtr;
            // Zero maps to null, so callers must check for null before enumerating the clips.
            return (intPtr == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.HashSet<UnityEngine.AudioClip>>(intPtr2);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(36)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IntPtr exception;
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_AllClips_Private_set_Void_HashSet_1_AudioClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
    
    /// <summary>
    /// Static, so it exists once for all banks rather than per instance. Both accessors pass
    /// IntPtr.Zero as the instance.
    /// </summary>
    public static unsafe global::Il2CppSystem.Collections.Generic.HashSet<global::SoundBank> AllSoundBanks
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606017, XrefRangeEnd = 606020, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IntPtr exception;
            IntPtr* ptr = default(IntPtr*);
            // IntPtr.Zero as the instance argument tells the runtime this is a static method call.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AllSoundBanks_Public_Static_get_HashSet_1_SoundBank_0, IntPtr.Zero, (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            IntPtr intPtr2 = intPtr;
            return (intPtr == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.HashSet<global::SoundBank>>(intPtr2);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606020, XrefRangeEnd = 606024, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IntPtr exception;
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
            // The static setter also gets IntPtr.Zero as instance, and the new set as its only
            // argument.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_AllSoundBanks_Private_Static_set_Void_HashSet_1_SoundBank_0, IntPtr.Zero, (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
    
    /// <summary>
    /// Runs the native OnEnable body on this bank. It takes no arguments and returns nothing, so
    /// the only effect seen here is a possible exception.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606024, XrefRangeEnd = 606038, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void OnEnable()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Runs the native OnValidate body on this bank, with the same no-argument, no-result pattern
    /// as OnEnable.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe void OnValidate()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Runs the native RefreshLookup on this bank. Its effect is only seen afterwards through
    /// RuntimeAssetLookup or other native state.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606038, XrefRangeEnd = 606045, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void RefreshLookup()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RefreshLookup_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Runs the native RefreshClips on this bank. Results are only observable through AllClips or
    /// other native state.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 606056, RefRangeEnd = 606057, XrefRangeStart = 606045, XrefRangeEnd = 606056, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void RefreshClips()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RefreshClips_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Looks up an asset by name on the native side and returns a wrapper, or null when the native
    /// result is a null pointer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 606064, RefRangeEnd = 606065, XrefRangeStart = 606062, XrefRangeEnd = 606064, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe global::AudioAsset FindAsset(string name)
    {
        IntPtr exception;
        // The managed name is converted into a runtime string, and that string pointer becomes the
        // only argument slot.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindAsset_Public_AudioAsset_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        IntPtr intPtr2 = intPtr;
        // Example: for a name the native method resolves, a non-zero pointer comes back and the
        // pool wraps it as AudioAsset; otherwise the result is null.
        return (intPtr == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::AudioAsset>(intPtr2);
    }
    
    /// <summary>
    /// Asks the native side how many times the given cue is counted in this bank and returns that
    /// integer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606065, XrefRangeEnd = 606067, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe int GetCueCount(SoundCue cue)
    {
        IntPtr exception;
        // The cue's native object pointer becomes the only argument.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)cue);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetCueCount_Public_Int32_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // An int result comes back boxed as a runtime object. Unboxing gives the address of its
        // payload, which is read as a 32-bit int; for example, a boxed 3 yields 3.
        return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }
    
    /// <summary>
    /// Asks the native side whether the given bankable object belongs to this bank.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606067, XrefRangeEnd = 606070, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe bool ContainsBankable(global::ISoundBankable bankable)
    {
        IntPtr exception;
        // The interface value is cast to Il2CppObjectBase so its native object pointer can be
        // passed as the argument.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)bankable);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ContainsBankable_Public_Boolean_ISoundBankable_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The bool result comes back boxed. Its payload is read as a single byte, so any non-zero
        // byte gives true and zero gives false.
        return *(byte*)(void*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
    }
    
    /// <summary>
    /// Runs the native LoadBank on this bank. The call takes no arguments and returns no result.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606070, XrefRangeEnd = 606077, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void LoadBank()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LoadBank_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Runs the native UnloadBank on this bank, which is the counterpart of LoadBank.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 606084, RefRangeEnd = 606085, XrefRangeStart = 606077, XrefRangeEnd = 606084, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void UnloadBank()
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnloadBank_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Creates a brand-new native SoundBank. First il2cpp_object_new allocates the native object,
    /// then the pointer constructor binds this wrapper to it, and only then does the body run the
    /// native constructor. The order matters because the constructor invoke needs this wrapper's
    /// native pointer to already be set.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606085, XrefRangeEnd = 606105, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe SoundBank()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundBank>.NativeClassPtr))
    {
        IntPtr exception;
        IntPtr* ptr = default(IntPtr*);
        // Runs the native parameterless constructor on the freshly allocated object, so its fields
        // are set up before managed code uses it.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Resolves every native class, field and method handle the members above depend on. Because
    /// they are static readonly fields assigned here, they are ready before any instance or static
    /// member of the class runs.
    /// </summary>
    static SoundBank()
    {
        // Finds the SoundBank class in the AudioSystem.dll image, with an empty namespace, and
        // stores it in the class pointer store that the allocating constructor reads.
        Il2CppClassPointerStore<SoundBank>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "SoundBank");
        // Runs the native class's static initialisation before any static field is read or method
        // invoked, so the static AllSoundBanks storage is set up on the native side first.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SoundBank>.NativeClassPtr);
        // Fields are looked up by name, so these strings must match the native field names
        // exactly, including the angle-bracketed names of the property storage.
        NativeFieldInfoPtr_Entries = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, "Entries");
        NativeFieldInfoPtr__RuntimeAssetLookup_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, "<RuntimeAssetLookup>k__BackingField");
        NativeFieldInfoPtr__AllClips_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, "<AllClips>k__BackingField");
        NativeFieldInfoPtr__AllSoundBanks_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, "<AllSoundBanks>k__BackingField");
        // Methods are resolved by metadata token rather than by name. A token names one method
        // exactly, so it is looked up in the same class pointer as the fields.
        NativeMethodInfoPtr_get_RuntimeAssetLookup_Public_get_Dictionary_2_String_AudioAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664671);
        NativeMethodInfoPtr_set_RuntimeAssetLookup_Private_set_Void_Dictionary_2_String_AudioAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664672);
        NativeMethodInfoPtr_get_AllClips_Public_get_HashSet_1_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664673);
        NativeMethodInfoPtr_set_AllClips_Private_set_Void_HashSet_1_AudioClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664674);
        NativeMethodInfoPtr_get_AllSoundBanks_Public_Static_get_HashSet_1_SoundBank_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664675);
        NativeMethodInfoPtr_set_AllSoundBanks_Private_Static_set_Void_HashSet_1_SoundBank_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664676);
        NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664677);
        NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664678);
        NativeMethodInfoPtr_RefreshLookup_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664679);
        NativeMethodInfoPtr_RefreshClips_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664680);
        NativeMethodInfoPtr_ContainsCue_Public_SoundBankEntry_SoundCue_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664681);
        NativeMethodInfoPtr_FindAsset_Public_AudioAsset_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664682);
        NativeMethodInfoPtr_GetCueCount_Public_Int32_SoundCue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664683);
        NativeMethodInfoPtr_ContainsBankable_Public_Boolean_ISoundBankable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664684);
        NativeMethodInfoPtr_LoadBank_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664685);
        NativeMethodInfoPtr_UnloadBank_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664686);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundBank>.NativeClassPtr, 100664687);
    }

    /// <summary>
    /// Wraps a native object that already exists. The object pool uses it, and so does the
    /// allocating constructor after il2cpp_object_new.
    /// </summary>
    public SoundBank(IntPtr pointer)
        : base(pointer)
    {
    }
    
    /// <summary>
    /// Has no native accessor, so both sides work on the object's memory directly. The field's
    /// address is the object pointer plus the offset the runtime reports for
    /// NativeFieldInfoPtr_Entries.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.List<global::SoundBankEntry> Entries
    {
        get
        {
            // Finds the field slot: the object's base address plus the field offset in bytes.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Entries));
            // Reads the reference stored in the slot. Zero means the list is unset and gives null
            // below.
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<global::SoundBankEntry>>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
            // Stores through the garbage collector's write barrier instead of a plain memory
            // write, so the collector records the new reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Entries)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }

    /// <summary>
    /// Reads and writes the dictionary field directly at its offset, bypassing the native
    /// RuntimeAssetLookup getter and setter and any logic they contain.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.Dictionary<string, global::AudioAsset> _RuntimeAssetLookup_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RuntimeAssetLookup_k__BackingField));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.Dictionary<string, global::AudioAsset>>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RuntimeAssetLookup_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }

    /// <summary>
    /// Direct field access to the AllClips storage, bypassing the native AllClips getter and
    /// setter, with the same offset and write-barrier pattern as Entries.
    /// </summary>
    public unsafe global::Il2CppSystem.Collections.Generic.HashSet<UnityEngine.AudioClip> _AllClips_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AllClips_k__BackingField));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            return (intPtr2 == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.HashSet<UnityEngine.AudioClip>>(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AllClips_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }

    /// <summary>
    /// Static field access, so there is no object pointer to offset from. The value is copied into
    /// a local through il2cpp_field_static_get_value and then wrapped, or null when it is zero.
    /// </summary>
    public static unsafe global::Il2CppSystem.Collections.Generic.HashSet<global::SoundBank> _AllSoundBanks_k__BackingField
    {
        get
        {
            IntPtr intPtr = default(IntPtr);
            // The runtime writes the field's current pointer into intPtr, whose address is passed
            // as the destination.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__AllSoundBanks_k__BackingField, (void*)(&intPtr));
            IntPtr intPtr2 = intPtr;
            return (intPtr == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.HashSet<global::SoundBank>>(intPtr2);
        }
        set
        {
            // Hands the new set's native pointer to the runtime's static field setter, with no
            // native setter logic involved.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__AllSoundBanks_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
        }
    }
}
