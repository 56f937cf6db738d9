/*
 * Gives managed code access to a Unity path component by passing each property and message method
 * on to its counterpart inside the IL2CPP runtime. The static constructor resolves the native
 * class and its field and method handles once, and every member below uses those handles.
 * Properties such as Points run the native getter and setter. The underscored properties skip
 * those methods and read or write the native fields directly at their memory offsets.
 * Nearest-point results are ClosestPoint objects, each a thin view whose fields are read and
 * written in place on the native object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wraps a native object through the pointer held by the base class, so every member needs that
/// pointer to be live.
/// </summary>
public class PolyLine : MonoBehaviour
{
	/// <summary>
	/// Field handles, filled in once by the static constructor. The underscored accessors turn them
	/// into byte offsets each time they run.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__points;

	private static readonly IntPtr NativeFieldInfoPtr__transforms;

	private static readonly IntPtr NativeFieldInfoPtr__ClosestPoints_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__closestPointsUnsorted;

	/// <summary>
	/// Method handles looked up by metadata token in the static constructor. A wrong handle would
	/// invoke a different native method or fail at call time.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Points_Public_get_Il2CppStructArray_1_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Points_Public_set_Void_Il2CppStructArray_1_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Transforms_Public_get_Il2CppReferenceArray_1_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Transforms_Public_set_Void_Il2CppReferenceArray_1_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ClosestPoints_Public_get_List_1_ClosestPoint_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ClosestPoints_Private_set_Void_List_1_ClosestPoint_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetClosestPoints_Public_List_1_ClosestPoint_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetClosestPoint_Public_ClosestPoint_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClosestPointOnLine_Public_Static_Vector3_Vector3_Vector3_Vector3_byref_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Runs the native Points accessors rather than touching _points, so any logic those accessors
	/// hold also runs.
	/// </summary>
	public unsafe Il2CppStructArray<Vector3> Points
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The result is thrown away. This call only stops the getter early when the wrapper
			// has no native object, before anything is invoked.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// No arguments are passed. A native exception is not thrown here but handed back
			// through exc.
			IntPtr arg = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Points_Public_get_Il2CppStructArray_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Turns a captured native exception into a managed throw, so callers see failures the
			// usual way instead of getting a bad pointer back.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer becomes null. Any other pointer is wrapped through the object pool,
			// so callers must check for null before indexing.
			return (arg == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector3>>(arg);
		}
		// The setter uses Il2CppObjectBaseToPtr, not the NotNull form, so assigning null passes a
		// zero pointer to the native setter.
		[CallerCount(44)]
		[CachedScanResults(RefRangeStart = 906, RefRangeEnd = 950, XrefRangeStart = 906, XrefRangeEnd = 950, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// The native invoke takes an array of argument pointers. One stack slot holds the
			// single argument and lasts only until the setter returns.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			// Passes the one-slot argument array to the native setter. exc is checked on the next
			// line.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Points_Public_set_Void_Il2CppStructArray_1_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Same wrapper pattern as Points, over an array of Transform references. A null result means
	/// the native field holds no array.
	/// </summary>
	public unsafe Il2CppReferenceArray<Transform> Transforms
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr arg = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Transforms_Public_get_Il2CppReferenceArray_1_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (arg == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<Transform>>(arg);
		}
		[CallerCount(36)]
		[CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Transforms_Public_set_Void_Il2CppReferenceArray_1_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// The getter is public but the native setter is private. The managed setter still reaches it,
	/// because the invoke goes by handle and ignores access.
	/// </summary>
	public unsafe List<ClosestPoint> ClosestPoints
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr arg = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ClosestPoints_Public_get_List_1_ClosestPoint_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (arg == IntPtr.Zero) ? null : Il2CppObjectPool.Get<List<ClosestPoint>>(arg);
		}
		// Each assignment replaces the list reference on the native side. Code that still holds
		// the old list keeps a list the component no longer uses.
		[CallerCount(71)]
		[CachedScanResults(RefRangeStart = 26982, RefRangeEnd = 27053, XrefRangeStart = 26982, XrefRangeEnd = 27053, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_ClosestPoints_Private_set_Void_List_1_ClosestPoint_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Unity calls Awake itself, so calling this wrapper runs the native Awake body one more time.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605779, XrefRangeEnd = 605801, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Unity calls Update once per frame. Calling it from managed code adds an extra run within the
	/// same frame.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605801, XrefRangeEnd = 605804, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Update()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// A gizmo drawing callback, forwarded in the same way with no arguments.
	/// </summary>
	[CallerCount(0)]
	public unsafe void OnDrawGizmos()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a fresh native PolyLine and then runs its native constructor. The two steps must
	/// stay in this order, because the invoke needs the object that il2cpp_object_new returns.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605829, XrefRangeEnd = 605833, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PolyLine()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PolyLine>.NativeClassPtr))
	{
		// This constructor has no NotNull guard, because il2cpp_object_new has just supplied the
		// pointer.
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. Use this when the
	/// object already exists in the runtime.
	/// </summary>
	public PolyLine(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Runs before any member is used. Every handle below depends on the class pointer resolved
	/// first.
	/// </summary>
	static PolyLine()
	{
		// Looks up the class by assembly, namespace and name. An empty namespace string means the
		// global namespace.
		Il2CppClassPointerStore<PolyLine>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "PolyLine");
		// Runs the native class's static initialisation before field and method handles are looked
		// up or used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PolyLine>.NativeClassPtr);
		// Field lookups are by name. A renamed native field would leave a handle that does not
		// match, and the accessors below would compute offsets from it.
		NativeFieldInfoPtr__points = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, "_points");
		NativeFieldInfoPtr__transforms = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, "_transforms");
		NativeFieldInfoPtr__ClosestPoints_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, "<ClosestPoints>k__BackingField");
		NativeFieldInfoPtr__closestPointsUnsorted = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, "_closestPointsUnsorted");
		// Each token picks exactly one native method. The tokens are consecutive, in the same
		// order as the members declared above.
		NativeMethodInfoPtr_get_Points_Public_get_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664636);
		NativeMethodInfoPtr_set_Points_Public_set_Void_Il2CppStructArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664637);
		NativeMethodInfoPtr_get_Transforms_Public_get_Il2CppReferenceArray_1_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664638);
		NativeMethodInfoPtr_set_Transforms_Public_set_Void_Il2CppReferenceArray_1_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664639);
		NativeMethodInfoPtr_get_ClosestPoints_Public_get_List_1_ClosestPoint_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664640);
		NativeMethodInfoPtr_set_ClosestPoints_Private_set_Void_List_1_ClosestPoint_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664641);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664642);
		NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664643);
		NativeMethodInfoPtr_GetClosestPoints_Public_List_1_ClosestPoint_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664644);
		NativeMethodInfoPtr_GetClosestPoint_Public_ClosestPoint_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664645);
		NativeMethodInfoPtr_ClosestPointOnLine_Public_Static_Vector3_Vector3_Vector3_Vector3_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664646);
		NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664647);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, 100664648);
	}

	/// <summary>
	/// Reads and writes the native field directly and skips the Points accessors, so any checks or
	/// side effects in them do not happen.
	/// </summary>
	public unsafe Il2CppStructArray<Vector3> _points
	{
		get
		{
			// The field address is the object's address plus the field offset. For example, an
			// object at address A with an offset of 24 has this field at A+24.
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__points);
			// Reads the reference stored at that address. It is zero when the field holds no
			// array.
			IntPtr num = *(IntPtr*)(void*)val;
			// Gives null for an empty field. Otherwise the wrapper comes from the pool, the same
			// way the property getters produce theirs.
			return (num == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector3>>(num);
		}
		set
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes the reference through the garbage collector's write barrier. A plain pointer
			// store would leave the collector unaware of the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(val, val + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__points), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to the Transform array field, following the same offset and write-barrier rules
	/// as _points.
	/// </summary>
	public unsafe Il2CppReferenceArray<Transform> _transforms
	{
		get
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transforms);
			IntPtr num = *(IntPtr*)(void*)val;
			return (num == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<Transform>>(num);
		}
		set
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(val, val + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transforms), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reaches the field behind ClosestPoints directly, without running the private native setter.
	/// </summary>
	public unsafe List<ClosestPoint> _ClosestPoints_k__BackingField
	{
		get
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ClosestPoints_k__BackingField);
			IntPtr num = *(IntPtr*)(void*)val;
			return (num == IntPtr.Zero) ? null : Il2CppObjectPool.Get<List<ClosestPoint>>(num);
		}
		set
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(val, val + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ClosestPoints_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A separate array field of ClosestPoint references, distinct from the ClosestPoints list.
	/// Writing one does not change the other here.
	/// </summary>
	public unsafe Il2CppReferenceArray<ClosestPoint> _closestPointsUnsorted
	{
		get
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__closestPointsUnsorted);
			IntPtr num = *(IntPtr*)(void*)val;
			return (num == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<ClosestPoint>>(num);
		}
		set
		{
			IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(val, val + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__closestPointsUnsorted), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A managed view of a native nested object. Its fields are value types read straight from
	/// native memory.
	/// </summary>
	public class ClosestPoint : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_Point;

		private static readonly IntPtr NativeFieldInfoPtr_DistanceSquared;

		private static readonly IntPtr NativeFieldInfoPtr_SegmentProgress;

		private static readonly IntPtr NativeFieldInfoPtr_PrevIndex;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Allocates a native ClosestPoint and runs its native constructor, in the same two steps
		/// as the PolyLine constructor.
		/// </summary>
		[CallerCount(0)]
		public unsafe ClosestPoint()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing native ClosestPoint, such as one taken from the list or array above,
		/// without constructing anything.
		/// </summary>
		public ClosestPoint(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Runs once before any ClosestPoint member is used.
		/// </summary>
		static ClosestPoint()
		{
			// The class is found as a nested type of PolyLine. Reading PolyLine's class pointer
			// here first triggers PolyLine's static constructor.
			Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PolyLine>.NativeClassPtr, "ClosestPoint");
			// Initialises the nested class before its field and method handles are looked up or
			// used.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr);
			NativeFieldInfoPtr_Point = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr, "Point");
			NativeFieldInfoPtr_DistanceSquared = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr, "DistanceSquared");
			NativeFieldInfoPtr_SegmentProgress = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr, "SegmentProgress");
			NativeFieldInfoPtr_PrevIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr, "PrevIndex");
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClosestPoint>.NativeClassPtr, 100664649);
		}

		/// <summary>
		/// Copies the Vector3 in or out of the native object's memory. Changes to a returned copy
		/// do not reach the object unless it is assigned back.
		/// </summary>
		public unsafe Vector3 Point
		{
			get
			{
				// Same field address rule as the outer class: the object pointer plus the offset
				// of Point.
				IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Point);
				return *(Vector3*)(void*)val;
			}
			set
			{
				*(Vector3*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Point)) = value;
			}
		}

		/// <summary>
		/// A float read and written in place. No write barrier is needed, because value fields hold
		/// no references.
		/// </summary>
		public unsafe float DistanceSquared
		{
			get
			{
				IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DistanceSquared);
				return *(float*)(void*)val;
			}
			set
			{
				*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DistanceSquared)) = value;
			}
		}

		/// <summary>
		/// Stored and returned exactly as the native side wrote it. Nothing here clamps it or works
		/// it out again.
		/// </summary>
		public unsafe float SegmentProgress
		{
			get
			{
				IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SegmentProgress);
				return *(float*)(void*)val;
			}
			set
			{
				*(float*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SegmentProgress)) = value;
			}
		}

		/// <summary>
		/// A plain int field read at its offset. It is not checked against the length of any points
		/// array.
		/// </summary>
		public unsafe int PrevIndex
		{
			get
			{
				IntPtr val = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrevIndex);
				return *(int*)(void*)val;
			}
			set
			{
				*(int*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrevIndex)) = value;
			}
		}
	}
}
