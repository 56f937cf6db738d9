/*
 * Exposes a Unity component whose state and behaviour live in a native object, wrapped through
 * IL2CPP handles. The static constructor must run before any member is used, because it resolves
 * the class pointer and caches every field and method handle. Value fields (distances, speed,
 * flags, mode) are read and written in place through raw pointers from FieldAddress. Object fields
 * (polyline, followers and the working collections) go through GetReference and SetReference.
 * Unity messages and the constructor call InvokeNative with a cached method handle, so their
 * behaviour is whatever the native method does.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;

public class PolyLineFollower : MonoBehaviour
{
    /// <summary>
    /// Stored in _testPosition as its underlying int, so Listener is 0 and Player is 1; reordering
    /// the members would change what already stored values mean.
    /// </summary>
    public enum TestPositionType
    {
        Listener,
        Player
    }

    /// <summary>
    /// Returns null when the native slot holds a zero pointer, so callers must check before using
    /// the polyline.
    /// </summary>
    public unsafe PolyLine _polyline
    {
        get { return this.GetReference<PolyLine>(NativeFieldInfoPtr__polyline); }
        set { this.SetReference(NativeFieldInfoPtr__polyline, value); }
    }

    /// <summary>
    /// Assigning null stores a zero pointer, because SetReference converts a null wrapper to zero.
    /// </summary>
    public unsafe Il2CppReferenceArray<Transform> _followers
    {
        get { return this.GetReference<Il2CppReferenceArray<Transform>>(NativeFieldInfoPtr__followers); }
        set { this.SetReference(NativeFieldInfoPtr__followers, value); }
    }

    public unsafe float _minDistance
    {
        get { return *(float*)this.FieldAddress(NativeFieldInfoPtr__minDistance); }
        set { *(float*)this.FieldAddress(NativeFieldInfoPtr__minDistance) = value; }
    }

    public unsafe float _maxDistance
    {
        get { return *(float*)this.FieldAddress(NativeFieldInfoPtr__maxDistance); }
        set { *(float*)this.FieldAddress(NativeFieldInfoPtr__maxDistance) = value; }
    }

    /// <summary>
    /// Stored separately from _minDistance; writing _minDistance here writes only that one float,
    /// so setting it to 3 leaves this field unchanged unless it is also set to 9.
    /// </summary>
    public unsafe float _minDistanceSquared
    {
        get { return *(float*)this.FieldAddress(NativeFieldInfoPtr__minDistanceSquared); }
        set { *(float*)this.FieldAddress(NativeFieldInfoPtr__minDistanceSquared) = value; }
    }

    /// <summary>
    /// Like _minDistanceSquared, this is not kept in step with _maxDistance by the setter; both
    /// fields must be written together.
    /// </summary>
    public unsafe float _maxDistanceSquared
    {
        get { return *(float*)this.FieldAddress(NativeFieldInfoPtr__maxDistanceSquared); }
        set { *(float*)this.FieldAddress(NativeFieldInfoPtr__maxDistanceSquared) = value; }
    }

    /// <summary>
    /// Written as a raw float with no range check, so zero or negative values reach the native code
    /// unchanged.
    /// </summary>
    public unsafe float _lerpSpeed
    {
        get { return *(float*)this.FieldAddress(NativeFieldInfoPtr__lerpSpeed); }
        set { *(float*)this.FieldAddress(NativeFieldInfoPtr__lerpSpeed) = value; }
    }

    public unsafe bool _fewestJumps
    {
        get { return *(bool*)this.FieldAddress(NativeFieldInfoPtr__fewestJumps); }
        set { *(bool*)this.FieldAddress(NativeFieldInfoPtr__fewestJumps) = value; }
    }

    public unsafe bool _slerp
    {
        get { return *(bool*)this.FieldAddress(NativeFieldInfoPtr__slerp); }
        set { *(bool*)this.FieldAddress(NativeFieldInfoPtr__slerp) = value; }
    }

    /// <summary>
    /// Writes the enum's int directly, so a cast from any int is stored even if it matches no
    /// member.
    /// </summary>
    public unsafe PolyLineFollower.TestPositionType _testPosition
    {
        get { return *(PolyLineFollower.TestPositionType*)this.FieldAddress(NativeFieldInfoPtr__testPosition); }
        set { *(PolyLineFollower.TestPositionType*)this.FieldAddress(NativeFieldInfoPtr__testPosition) = value; }
    }

    /// <summary>
    /// Reads wrap the pointer currently in the native field, and writes replace that pointer.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<PolyLine.ClosestPoint> _closests
    {
        get { return this.GetReference<Il2CppSystem.Collections.Generic.List<PolyLine.ClosestPoint>>(NativeFieldInfoPtr__closests); }
        set { this.SetReference(NativeFieldInfoPtr__closests, value); }
    }

    /// <summary>
    /// Keyed by PolyLine.ClosestPoint, so lookups depend on that type's equality.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.Dictionary<PolyLine.ClosestPoint, Transform> _followLookup
    {
        get { return this.GetReference<Il2CppSystem.Collections.Generic.Dictionary<PolyLine.ClosestPoint, Transform>>(NativeFieldInfoPtr__followLookup); }
        set { this.SetReference(NativeFieldInfoPtr__followLookup, value); }
    }

    public unsafe Il2CppSystem.Collections.Generic.Queue<Transform> _unassigned
    {
        get { return this.GetReference<Il2CppSystem.Collections.Generic.Queue<Transform>>(NativeFieldInfoPtr__unassigned); }
        set { this.SetReference(NativeFieldInfoPtr__unassigned, value); }
    }

    public unsafe Il2CppSystem.Collections.Generic.HashSet<Transform> _used
    {
        get { return this.GetReference<Il2CppSystem.Collections.Generic.HashSet<Transform>>(NativeFieldInfoPtr__used); }
        set { this.SetReference(NativeFieldInfoPtr__used, value); }
    }

    public unsafe Il2CppSystem.Collections.Generic.List<PolyLine.ClosestPoint> _targetPoints
    {
        get { return this.GetReference<Il2CppSystem.Collections.Generic.List<PolyLine.ClosestPoint>>(NativeFieldInfoPtr__targetPoints); }
        set { this.SetReference(NativeFieldInfoPtr__targetPoints, value); }
    }

    /// <summary>
    /// Any exception thrown by the native method is raised here as a managed exception through
    /// InvokeNative.
    /// </summary>
    [CallerCount(0)]
    public void Awake()
    {
        this.InvokeNative(NativeMethodInfoPtr_Awake_Private_Void_0);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605833, XrefRangeEnd = 605846, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void Start()
    {
        this.InvokeNative(NativeMethodInfoPtr_Start_Private_Void_0);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605846, XrefRangeEnd = 605857, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void Update()
    {
        this.InvokeNative(NativeMethodInfoPtr_Update_Private_Void_0);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605925, XrefRangeEnd = 605944, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void OnValidate()
    {
        this.InvokeNative(NativeMethodInfoPtr_OnValidate_Private_Void_0);
    }

    [CallerCount(0)]
    public void OnDrawGizmosSelected()
    {
        this.InvokeNative(NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0);
    }

    /// <summary>
    /// Wraps an existing native object without running the native constructor.
    /// </summary>
    public PolyLineFollower(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a fresh native object first, because the native constructor needs an object
    /// pointer to run on.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605944, XrefRangeEnd = 605961, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public PolyLineFollower() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PolyLineFollower>.NativeClassPtr))
    {
        // Runs the native constructor only after the wrapper is bound to the new object.
        this.InvokeNative(NativeMethodInfoPtr__ctor_Public_Void_0);
    }

    /// <summary>
    /// Passes a null argument array, so it suits only the parameterless methods that use it.
    /// </summary>
    private unsafe void InvokeNative(IntPtr method)
    {
        IntPtr exception;
        // Throws if this wrapper holds no native pointer, before any native call is made.
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Turns a non-zero exception pointer from the runtime into a thrown managed exception, so
        // native failures do not pass silently.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Adds the field's byte offset to the object's base address; an object at 0x1000 with a field
    /// offset of 0x20 gives 0x1020.
    /// </summary>
    private unsafe IntPtr FieldAddress(IntPtr field)
    {
        return (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field));
    }

    private unsafe T GetReference<T>(IntPtr field) where T : Il2CppObjectBase
    {
        // Reads one pointer-sized slot at the field address, which holds the native reference.
        IntPtr pointer = *(IntPtr*)this.FieldAddress(field);
        if (pointer == IntPtr.Zero)
        {
            return null;
        }
        // Maps the native pointer to a managed wrapper of the requested type.
        return Il2CppObjectPool.Get<T>(pointer);
    }

    /// <summary>
    /// Used for every reference field because a plain pointer write would skip the garbage
    /// collector's write barrier.
    /// </summary>
    private void SetReference(IntPtr field, Il2CppObjectBase value)
    {
        IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The barrier call records the new reference in the field at base plus offset; a null
        // value stores zero.
        IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(field), IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Runs once per type before first use, and every field and method handle below is filled here.
    /// </summary>
    static PolyLineFollower()
    {
        // Resolves the class by assembly and name; every later lookup depends on this pointer.
        Il2CppClassPointerStore<PolyLineFollower>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "PolyLineFollower");
        IntPtr nativeClass = Il2CppClassPointerStore<PolyLineFollower>.NativeClassPtr;
        // Initializes the native class before any handle is looked up or any method is invoked.
        IL2CPP.il2cpp_runtime_class_init(nativeClass);

        // Field handles are looked up by name, so each name must match the native field exactly.
        NativeFieldInfoPtr__polyline = IL2CPP.GetIl2CppField(nativeClass, "_polyline");
        NativeFieldInfoPtr__followers = IL2CPP.GetIl2CppField(nativeClass, "_followers");
        NativeFieldInfoPtr__minDistance = IL2CPP.GetIl2CppField(nativeClass, "_minDistance");
        NativeFieldInfoPtr__maxDistance = IL2CPP.GetIl2CppField(nativeClass, "_maxDistance");
        NativeFieldInfoPtr__minDistanceSquared = IL2CPP.GetIl2CppField(nativeClass, "_minDistanceSquared");
        NativeFieldInfoPtr__maxDistanceSquared = IL2CPP.GetIl2CppField(nativeClass, "_maxDistanceSquared");
        NativeFieldInfoPtr__lerpSpeed = IL2CPP.GetIl2CppField(nativeClass, "_lerpSpeed");
        NativeFieldInfoPtr__fewestJumps = IL2CPP.GetIl2CppField(nativeClass, "_fewestJumps");
        NativeFieldInfoPtr__slerp = IL2CPP.GetIl2CppField(nativeClass, "_slerp");
        NativeFieldInfoPtr__testPosition = IL2CPP.GetIl2CppField(nativeClass, "_testPosition");
        NativeFieldInfoPtr__closests = IL2CPP.GetIl2CppField(nativeClass, "_closests");
        NativeFieldInfoPtr__followLookup = IL2CPP.GetIl2CppField(nativeClass, "_followLookup");
        NativeFieldInfoPtr__unassigned = IL2CPP.GetIl2CppField(nativeClass, "_unassigned");
        NativeFieldInfoPtr__used = IL2CPP.GetIl2CppField(nativeClass, "_used");
        NativeFieldInfoPtr__targetPoints = IL2CPP.GetIl2CppField(nativeClass, "_targetPoints");

        // Method handles are looked up by metadata token, not by name.
        NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664650);
        NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664651);
        NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664652);
        NativeMethodInfoPtr_MoveFollowers_Private_Void_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664653);
        NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664654);
        NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664655);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664656);
        NativeMethodInfoPtr__OnValidate_b__20_0_Private_Boolean_Transform_Int32_0 = IL2CPP.GetIl2CppMethodByToken(nativeClass, 100664657);
    }

    /// <summary>
    /// Field handles are static, so all instances share them, and they are used only to compute
    /// per-object offsets.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__polyline;

    private static readonly IntPtr NativeFieldInfoPtr__followers;

    private static readonly IntPtr NativeFieldInfoPtr__minDistance;

    private static readonly IntPtr NativeFieldInfoPtr__maxDistance;

    private static readonly IntPtr NativeFieldInfoPtr__minDistanceSquared;

    private static readonly IntPtr NativeFieldInfoPtr__maxDistanceSquared;

    private static readonly IntPtr NativeFieldInfoPtr__lerpSpeed;

    private static readonly IntPtr NativeFieldInfoPtr__fewestJumps;

    private static readonly IntPtr NativeFieldInfoPtr__slerp;

    private static readonly IntPtr NativeFieldInfoPtr__testPosition;

    private static readonly IntPtr NativeFieldInfoPtr__closests;

    private static readonly IntPtr NativeFieldInfoPtr__followLookup;

    private static readonly IntPtr NativeFieldInfoPtr__unassigned;

    private static readonly IntPtr NativeFieldInfoPtr__used;

    private static readonly IntPtr NativeFieldInfoPtr__targetPoints;

    /// <summary>
    /// Method handles are passed to il2cpp_runtime_invoke together with the instance pointer.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveFollowers_Private_Void_Vector3_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__OnValidate_b__20_0_Private_Boolean_Transform_Int32_0;
}
