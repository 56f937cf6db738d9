/*
 * Wraps a native BasicReverbZone object so managed code can drive it, and all of its behaviour
 * runs in the native runtime. Each method turns this wrapper into its native pointer and calls the
 * matching native method through il2cpp_runtime_invoke. Any exception thrown in native code is
 * raised again as a managed exception. The field properties skip the native methods and read or
 * write memory at offsets inside the native object. The static constructor must run first, because
 * it resolves the class, field and method handles that every member depends on.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// The wrapper holds only the native object pointer passed to its base class, so the reverb
/// settings, priority and zone state all live in native memory.
/// </summary>
public class BasicReverbZone : MonoBehaviour
{
    /// <summary>
    /// Field handles are set once in the static constructor. The property accessors pass them to
    /// il2cpp_field_get_offset to find each field's byte offset inside the native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Config;
    private static readonly IntPtr NativeFieldInfoPtr_Priority;
    private static readonly IntPtr NativeFieldInfoPtr__basicReverb;
    private static readonly IntPtr NativeFieldInfoPtr__playerCollider;
    private static readonly IntPtr NativeFieldInfoPtr__InZone_k__BackingField;
    /// <summary>
    /// Method handles are resolved by metadata token in the static constructor and passed to
    /// il2cpp_runtime_invoke by the wrappers below.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_InZone_Private_set_Void_Boolean_0;
    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Initialize_Private_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    /// <summary>
    /// Returns whatever the native getter computes; no managed state is consulted.
    /// </summary>
    public unsafe bool Initialized
    {
        [CallerCount(0)]
        get
        {
            // Throws early if this wrapper has no native object. The result is discarded, and the
            // pointer is fetched again for the call below.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            // The getter takes no arguments, so a null argument array is passed.
            IntPtr* args = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native call returns a boxed bool, which is unboxed to reach the value and then
            // read.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
        }
    }

    /// <summary>
    /// Goes through the native getter. _InZone_k__BackingField reads the stored value directly
    /// without running any native code.
    /// </summary>
    public unsafe bool InZone
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            IntPtr* args = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(returnValue);
        }
    }

    /// <summary>
    /// Unity start message, forwarded unchanged to the native Start.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605043, XrefRangeEnd = 605057, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* args = null;
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605057, XrefRangeEnd = 605064, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnTriggerEnter(Collider other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // One stack slot holds the collider pointer. The non-throwing conversion turns a null
        // collider into a zero pointer, so native code receives it instead of the wrapper failing.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(other);
        // Passes the collider slot as the single argument of the native OnTriggerEnter.
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605064, XrefRangeEnd = 605067, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnTriggerExit(Collider other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(other);
        // Same argument layout as OnTriggerEnter, but forwarded to the native exit handler.
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605067, XrefRangeEnd = 605070, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDisable()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* args = null;
        // Native OnDisable runs whenever Unity disables the component.
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 605080, RefRangeEnd = 605082, XrefRangeStart = 605070, XrefRangeEnd = 605080, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Initialize()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* args = null;
        // Runs the native Initialize, which is also reachable from native code as well as from
        // this wrapper.
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr_Initialize_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a fresh native object, wraps it through the pointer constructor, and only then
    /// runs the native constructor on it. The constructor call needs the wrapper to already hold
    /// the pointer.
    /// </summary>
    [CallerCount(0)]
    public unsafe BasicReverbZone()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr))
    {
        IntPtr exc;
        IntPtr* args = null;
        IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(BasicReverbZone.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor, so the object keeps
    /// whatever state it already has.
    /// </summary>
    public BasicReverbZone(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe BasicReverbConfig Config
    {
        get
        {
            // Field address is the native object pointer plus the field's byte offset within the
            // class.
            IntPtr fieldPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr_Config);
            IntPtr objectPtr = *(IntPtr*)(void*)fieldPtr;
            BasicReverbConfig result;
            // A zero pointer means the native field is unset and maps to null. Otherwise the
            // object pool returns a managed wrapper for that pointer.
            if (!(objectPtr == IntPtr.Zero))
            {
                result = Il2CppObjectPool.Get<BasicReverbConfig>(objectPtr);
            }
            else
            {
                result = null;
            }

            return result;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the GC write barrier so the native collector sees the
            // new reference. A null value is stored as a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr_Config), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe int Priority
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr_Priority);
            // Reads the int directly from native memory. No native code runs and no range is
            // enforced.
            return *(int*)(void*)fieldPtr;
        }
        // Writes the int in place. Value fields need no write barrier.
        set
        {
            *(int*)(void*)((IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr_Priority)) = value;
        }
    }

    public unsafe AudioBasicReverb _basicReverb
    {
        get
        {
            // Same offset lookup as Config, applied to the _basicReverb field.
            IntPtr fieldPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__basicReverb);
            IntPtr objectPtr = *(IntPtr*)(void*)fieldPtr;
            AudioBasicReverb result;
            // Zero pointer yields null; any other pointer is wrapped as AudioBasicReverb through
            // the pool.
            if (!(objectPtr == IntPtr.Zero))
            {
                result = Il2CppObjectPool.Get<AudioBasicReverb>(objectPtr);
            }
            else
            {
                result = null;
            }

            return result;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference field, so the write goes through the GC write barrier like Config.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__basicReverb), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Collider _playerCollider
    {
        get
        {
            // Reads the player collider reference held by the native object.
            IntPtr fieldPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__playerCollider);
            IntPtr objectPtr = *(IntPtr*)(void*)fieldPtr;
            Collider result;
            if (!(objectPtr == IntPtr.Zero))
            {
                // Non-zero pointers are wrapped as Collider through the object pool.
                result = Il2CppObjectPool.Get<Collider>(objectPtr);
            }
            else
            {
                result = null;
            }

            return result;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Assigning a collider here changes the reference the native object keeps for the
            // player, using the GC write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__playerCollider), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the stored InZone value. Writing it bypasses the native private setter, and
    /// the native getter then returns the new value only if it reads this field.
    /// </summary>
    public unsafe bool _InZone_k__BackingField
    {
        get
        {
            IntPtr fieldPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__InZone_k__BackingField);
            // The bool is read from its field offset with no native call.
            return *(bool*)(void*)fieldPtr;
        }
        set
        {
            *(bool*)(void*)((IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicReverbZone.NativeFieldInfoPtr__InZone_k__BackingField)) = value;
        }
    }

    /// <summary>
    /// Runs before any member is used and fills every handle that the properties and methods rely
    /// on.
    /// </summary>
    static BasicReverbZone()
    {
        // Looks up the class by assembly, empty namespace and class name. The pointer is saved
        // where the constructor and the object pool can find it.
        Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "BasicReverbZone");
        // Runs the native class initializer before any field or method handles are requested.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr);
        BasicReverbZone.NativeFieldInfoPtr_Config = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, "Config");
        BasicReverbZone.NativeFieldInfoPtr_Priority = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, "Priority");
        BasicReverbZone.NativeFieldInfoPtr__basicReverb = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, "_basicReverb");
        BasicReverbZone.NativeFieldInfoPtr__playerCollider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, "_playerCollider");
        // The backing field is looked up by its stored name, including the angle brackets.
        BasicReverbZone.NativeFieldInfoPtr__InZone_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, "<InZone>k__BackingField");
        // Each method handle is fetched by its metadata token, one per native method that this
        // wrapper calls.
        BasicReverbZone.NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664355);
        BasicReverbZone.NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664356);
        BasicReverbZone.NativeMethodInfoPtr_set_InZone_Private_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664357);
        BasicReverbZone.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664358);
        BasicReverbZone.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664359);
        BasicReverbZone.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664360);
        BasicReverbZone.NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664361);
        BasicReverbZone.NativeMethodInfoPtr_Initialize_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664362);
        // The native constructor handle used by the parameterless constructor is resolved last.
        BasicReverbZone.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbZone>.NativeClassPtr, 100664363);
    }
}
