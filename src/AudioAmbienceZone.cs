/*
 * Gives managed code access to a native ambience-zone component object. Each property reads or
 * writes one native field at an offset found from that field's handle. Each method forwards to the
 * native method body through il2cpp_runtime_invoke. The static constructor resolves the class
 * handle first and then every field and method handle from it, so all handles are set before any
 * property or method runs. Reference fields are stored through the garbage collector's write
 * barrier, value fields are written in place, and native exceptions are rethrown as managed ones.
 * The type adds no instance fields of its own, so all instance state lives in the native object.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

/// <summary>
/// Every property and method acts on the native object at the inherited Pointer.
/// </summary>
public class AudioAmbienceZone : MonoBehaviour
{
    /// <summary>
    /// Handles for the native fields, resolved by name in the static constructor; each property
    /// passes its handle to il2cpp_field_get_offset to find where the field sits inside the native
    /// object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Sound;

    private static readonly IntPtr NativeFieldInfoPtr_FalloffMap;

    private static readonly IntPtr NativeFieldInfoPtr_PlayCenter;

    private static readonly IntPtr NativeFieldInfoPtr_BottomLeft;

    private static readonly IntPtr NativeFieldInfoPtr_TopRight;

    private static readonly IntPtr NativeFieldInfoPtr_DebugMode;

    private static readonly IntPtr NativeFieldInfoPtr__values;

    private static readonly IntPtr NativeFieldInfoPtr__worldWidth;

    private static readonly IntPtr NativeFieldInfoPtr__worldHeight;

    private static readonly IntPtr NativeFieldInfoPtr__mapWidth;

    private static readonly IntPtr NativeFieldInfoPtr__mapHeight;

    private static readonly IntPtr NativeFieldInfoPtr__ambienceEvent;

    private static readonly IntPtr NativeFieldInfoPtr__currentVal;

    /// <summary>
    /// Native method handles resolved in the static constructor; the wrappers below pass them to
    /// il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetValue_Private_Single_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Reference-typed field: the getter reads the raw object pointer stored at the field offset,
    /// and the setter stores the new pointer through the write barrier. FalloffMap, the three
    /// Transform fields, _values and _ambienceEvent repeat this pattern.
    /// </summary>
    public unsafe AudioAsset Sound
    {
        get
        {
            // The field offset is added to the native object's address and the slot is read as a
            // pointer. Nothing is cached, so each get reflects the field's current native value,
            // including changes made by native code.
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_Sound));
            // A zero pointer means the native field is unset, so null is returned instead of a
            // wrapper around address zero. Otherwise the pool yields a managed wrapper of the
            // requested type for that native object.
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioAsset>(fieldValue);
        }
        set
        {
            // The owner's native address is needed twice: as the base of the field address and as
            // the object argument of the write barrier.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Sound);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The runtime's write barrier records that this object now references the stored
            // object, which a raw pointer write would skip.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// Texture reference, read and written with the same pointer pattern as Sound.
    /// </summary>
    public unsafe Texture2D FalloffMap
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_FalloffMap));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Texture2D>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FalloffMap);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// Transform reference, read fresh from the native field on every get.
    /// </summary>
    public unsafe Transform PlayCenter
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_PlayCenter));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Transform>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayCenter);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// BottomLeft and TopRight are Transform references like PlayCenter; the getters return
    /// whatever Transform the native fields hold at the moment of the call.
    /// </summary>
    public unsafe Transform BottomLeft
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_BottomLeft));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Transform>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BottomLeft);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    public unsafe Transform TopRight
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_TopRight));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Transform>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TopRight);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// Value-typed field: it is read and written in place at its offset with no write barrier,
    /// since no object reference is stored. The float fields below work the same way.
    /// </summary>
    public unsafe bool DebugMode
    {
        get
        {
            // The field is read as a single bool straight from native memory, so a write made by
            // native code is visible at once.
            return *(bool*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_DebugMode));
        }
        set
        {
            *(bool*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr_DebugMode)) = value;
        }
    }

    /// <summary>
    /// The getter returns a wrapper over the native float array held in the field. Assigning
    /// replaces the array reference stored in the field, not the array's elements.
    /// </summary>
    public unsafe Il2CppStructArray<float> _values
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__values));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__values);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// _worldWidth, _worldHeight, _mapWidth and _mapHeight are plain floats stored in the native
    /// object. Nothing in this type computes them; it only reads or overwrites what is there.
    /// </summary>
    public unsafe float _worldWidth
    {
        get
        {
            return *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__worldWidth));
        }
        set
        {
            *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__worldWidth)) = value;
        }
    }

    public unsafe float _worldHeight
    {
        get
        {
            return *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__worldHeight));
        }
        set
        {
            *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__worldHeight)) = value;
        }
    }

    public unsafe float _mapWidth
    {
        get
        {
            return *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__mapWidth));
        }
        set
        {
            *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__mapWidth)) = value;
        }
    }

    public unsafe float _mapHeight
    {
        get
        {
            return *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__mapHeight));
        }
        set
        {
            *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__mapHeight)) = value;
        }
    }

    /// <summary>
    /// AudioEvent reference; a zero pointer in the native field reads back as null.
    /// </summary>
    public unsafe AudioEvent _ambienceEvent
    {
        get
        {
            IntPtr fieldValue = *(IntPtr*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__ambienceEvent));
            return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioEvent>(fieldValue);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg = intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ambienceEvent);
            IntPtr arg2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, arg, arg2);
        }
    }

    /// <summary>
    /// Float read and written in place like the other value fields.
    /// </summary>
    public unsafe float _currentVal
    {
        get
        {
            return *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__currentVal));
        }
        set
        {
            *(float*)((IntPtr)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(AudioAmbienceZone.NativeFieldInfoPtr__currentVal)) = value;
        }
    }

    /// <summary>
    /// Runs the native getter on this object and turns the native string it returns into a managed
    /// string.
    /// </summary>
    public virtual unsafe string XProviderIdentifier
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598799, XrefRangeEnd = 598800, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // The null argument list matches a getter with no parameters. The out slot receives
            // any native exception so that it can be checked before the result is used.
            IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            // A non-zero exception slot is rethrown as a managed exception, so the string
            // conversion below only runs after a successful call.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Converts the returned native string pointer into a System.String.
            return IL2CPP.Il2CppStringToManaged(il2cpp_runtime_invoke);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598800, XrefRangeEnd = 598817, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Awake()
    {
        // Awake, OnEnable, OnDisable and Update each run the matching native body on this object
        // with no arguments. Calling one from managed code runs that body on demand.
        IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        // Checked before returning, so a failure inside the native body surfaces as a managed
        // exception here.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598817, XrefRangeEnd = 598818, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnEnable()
    {
        // Forwarded the same way as Awake.
        IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598818, XrefRangeEnd = 598819, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnDisable()
    {
        // Forwarded the same way as Awake.
        IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598819, XrefRangeEnd = 598824, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Update()
    {
        // Forwarded like Awake; an exception thrown inside the native Update reaches the managed
        // caller here.
        IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a new native object of the resolved class, then runs the native constructor on it.
    /// Allocation alone would leave the native constructor's initialisation undone.
    /// </summary>
    [CallerCount(0)]
    public unsafe AudioAmbienceZone()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr))
    {
        // The native constructor only runs after the base constructor has bound this wrapper to
        // the newly allocated object.
        IntPtr il2cpp_runtime_invoke = IL2CPP.il2cpp_runtime_invoke(AudioAmbienceZone.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object at the given address without allocating anything or running
    /// the native constructor.
    /// </summary>
    public AudioAmbienceZone(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Runs once, before the type is first used, and resolves every handle the properties and
    /// methods rely on.
    /// </summary>
    static AudioAmbienceZone()
    {
        // The class is looked up by assembly and type name. Every later lookup uses this pointer,
        // so it has to be set first.
        Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioAmbienceZone");
        // Initialises the native class before any field or method handle is taken or any object is
        // created from it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr);
        // Field handles are found by name, so each string must match the native field's name
        // exactly; the offsets the properties read come from these handles.
        AudioAmbienceZone.NativeFieldInfoPtr_Sound = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "Sound");
        AudioAmbienceZone.NativeFieldInfoPtr_FalloffMap = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "FalloffMap");
        AudioAmbienceZone.NativeFieldInfoPtr_PlayCenter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "PlayCenter");
        AudioAmbienceZone.NativeFieldInfoPtr_BottomLeft = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "BottomLeft");
        AudioAmbienceZone.NativeFieldInfoPtr_TopRight = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "TopRight");
        AudioAmbienceZone.NativeFieldInfoPtr_DebugMode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "DebugMode");
        AudioAmbienceZone.NativeFieldInfoPtr__values = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_values");
        AudioAmbienceZone.NativeFieldInfoPtr__worldWidth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_worldWidth");
        AudioAmbienceZone.NativeFieldInfoPtr__worldHeight = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_worldHeight");
        AudioAmbienceZone.NativeFieldInfoPtr__mapWidth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_mapWidth");
        AudioAmbienceZone.NativeFieldInfoPtr__mapHeight = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_mapHeight");
        AudioAmbienceZone.NativeFieldInfoPtr__ambienceEvent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_ambienceEvent");
        AudioAmbienceZone.NativeFieldInfoPtr__currentVal = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, "_currentVal");
        // Method handles are found by numeric token rather than by name. Each one feeds the
        // wrapper whose handle field has the matching name.
        AudioAmbienceZone.NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663306);
        AudioAmbienceZone.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663307);
        AudioAmbienceZone.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663308);
        AudioAmbienceZone.NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663309);
        AudioAmbienceZone.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663310);
        AudioAmbienceZone.NativeMethodInfoPtr_GetValue_Private_Single_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663311);
        AudioAmbienceZone.NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663312);
        // The constructor handle is needed only when managed code creates a new object through the
        // parameterless constructor.
        AudioAmbienceZone.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioAmbienceZone>.NativeClassPtr, 100663313);
    }
}
