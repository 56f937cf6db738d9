/*
 * Binds mod code to a native culling class in AudioSystem.dll. Its static constructor resolves the
 * class once, then caches a handle for each field by name and for each method by token; every
 * member afterwards goes through those shared handles. Method wrappers pack their arguments into
 * an array of pointers, run the native method with il2cpp_runtime_invoke and rethrow any native
 * exception as a managed one. Property wrappers read or write the native object's memory at each
 * field's offset. Nested types mirror the native job and element structs, whose layouts must match
 * native memory byte for byte.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Unity.Collections;
using UnityEngine;

/// <summary>
/// Managed wrapper around one native instance; the instance is identified by the pointer held in
/// the base object, and every member works on that pointer.
/// </summary>
public unsafe class CustomCullingGroup : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles filled in by the static constructor and shared by all instances; a property
	/// turns a handle into a byte offset with il2cpp_field_get_offset each time it is used.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__referenceTransform;

	private static readonly IntPtr NativeFieldInfoPtr__sourceSpheres;

	private static readonly IntPtr NativeFieldInfoPtr__distances;

	private static readonly IntPtr NativeFieldInfoPtr__spheres;

	private static readonly IntPtr NativeFieldInfoPtr__operations;

	private static readonly IntPtr NativeFieldInfoPtr__elementCount;

	private static readonly IntPtr NativeFieldInfoPtr__queriedIndex;

	private static readonly IntPtr NativeFieldInfoPtr_hasUnprocessedResults;

	private static readonly IntPtr NativeFieldInfoPtr_hasScheduledJob;

	private static readonly IntPtr NativeFieldInfoPtr__jobHandle;

	/// <summary>
	/// Method handles, one per native method, resolved once in the static constructor and passed to
	/// il2cpp_runtime_invoke by the matching wrapper below.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_SetBoundingSpheres_Public_Void_Il2CppStructArray_1_BoundingSphere_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetBoundingSphereCount_Public_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetDistanceReferencePoint_Public_Void_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetBoundingDistances_Public_Void_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetDistance_Public_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetQueriedIndex_Public_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_QueryIndices_Public_Int32_Int32_Il2CppStructArray_1_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ScheduleJob_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_CompleteJob_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClearUnprocessedResults_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ScheduleJob1_Private_JobHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_ScheduleJob2_Private_JobHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_RebuildElements_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetBatchCount_Private_Static_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetNextPowerOfTwo_Private_Static_Int32_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Runs once, before any member is used, so every handle below is set before a wrapper can read
	/// it.
	/// </summary>
	static CustomCullingGroup()
	{
		// The class is found by assembly name, an empty namespace and the class name; the nested
		// types below resolve themselves through this pointer, so it must be set first.
		Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "CustomCullingGroup");
		// Forces the native class's static initialisation to run before any field or method handle
		// is used on it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr);
		// Fields are looked up by their native names, so each string must match the native field
		// exactly or the handle will not point at that field.
		NativeFieldInfoPtr__referenceTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_referenceTransform");
		NativeFieldInfoPtr__sourceSpheres = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_sourceSpheres");
		NativeFieldInfoPtr__distances = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_distances");
		NativeFieldInfoPtr__spheres = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_spheres");
		NativeFieldInfoPtr__operations = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_operations");
		NativeFieldInfoPtr__elementCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_elementCount");
		NativeFieldInfoPtr__queriedIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_queriedIndex");
		NativeFieldInfoPtr_hasUnprocessedResults = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "hasUnprocessedResults");
		NativeFieldInfoPtr_hasScheduledJob = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "hasScheduledJob");
		NativeFieldInfoPtr__jobHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "_jobHandle");
		// Methods are looked up by metadata token, not by name; each number must belong to the
		// same method in the loaded assembly, or the wrapper will invoke whatever method has that
		// token.
		NativeMethodInfoPtr_SetBoundingSpheres_Public_Void_Il2CppStructArray_1_BoundingSphere_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664364);
		NativeMethodInfoPtr_SetBoundingSphereCount_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664365);
		NativeMethodInfoPtr_SetDistanceReferencePoint_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664366);
		NativeMethodInfoPtr_SetBoundingDistances_Public_Void_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664367);
		NativeMethodInfoPtr_GetDistance_Public_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664368);
		NativeMethodInfoPtr_SetQueriedIndex_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664369);
		NativeMethodInfoPtr_QueryIndices_Public_Int32_Int32_Il2CppStructArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664370);
		NativeMethodInfoPtr_ScheduleJob_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664371);
		NativeMethodInfoPtr_CompleteJob_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664372);
		NativeMethodInfoPtr_ClearUnprocessedResults_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664373);
		NativeMethodInfoPtr_ScheduleJob1_Private_JobHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664374);
		NativeMethodInfoPtr_ScheduleJob2_Private_JobHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664375);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664376);
		NativeMethodInfoPtr_RebuildElements_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664377);
		NativeMethodInfoPtr_GetBatchCount_Private_Static_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664378);
		NativeMethodInfoPtr_GetNextPowerOfTwo_Private_Static_Int32_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664379);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, 100664380);
	}

	/// <summary>
	/// Passes a managed wrapper of a native struct array to the native method; the array's native
	/// pointer is what crosses over, so the native side sees the same array object.
	/// </summary>
	[CallerCount(67)]
	[CachedScanResults(RefRangeStart = 823, RefRangeEnd = 890, XrefRangeStart = 823, XrefRangeEnd = 890, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetBoundingSpheres(Il2CppStructArray<BoundingSphere> array)
	{
		// Throws at once if this wrapper holds no native object, before any argument is prepared.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The native call expects an array of pointers, one per parameter; a single stack slot is
		// enough for this one-argument method, and it is freed when the method returns.
		var ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(array);
		// The instance pointer, the method handle and the argument array go to the runtime
		// together; a native exception is returned in ex instead of unwinding through managed
		// code.
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetBoundingSpheres_Public_Void_Il2CppStructArray_1_BoundingSphere_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        // Turns a non-null ex into a thrown managed exception; without this call a failure on the
        // native side would go unnoticed.
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Hands a Transform's native pointer to the native method; a null Transform is passed as a
	/// null pointer.
	/// </summary>
	[CallerCount(103)]
	[CachedScanResults(RefRangeStart = 334, RefRangeEnd = 437, XrefRangeStart = 334, XrefRangeEnd = 437, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetDistanceReferencePoint(Transform transform)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(transform);
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetDistanceReferencePoint_Public_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Passes a native float array by pointer; the values are read by the native side, not copied
	/// here.
	/// </summary>
	[CallerCount(44)]
	[CachedScanResults(RefRangeStart = 906, RefRangeEnd = 950, XrefRangeStart = 906, XrefRangeEnd = 950, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void SetBoundingDistances(Il2CppStructArray<float> distances)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		var ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(distances);
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetBoundingDistances_Public_Void_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Takes no arguments, so the runtime gets a null argument array.
	/// </summary>
	[CallerCount(7)]
	[CachedScanResults(RefRangeStart = 605133, RefRangeEnd = 605140, XrefRangeStart = 605112, XrefRangeEnd = 605133, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ScheduleJob()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// A null argument array is valid for a method with no parameters; the runtime reads no
		// slots from it.
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ScheduleJob_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Same call pattern as ScheduleJob with no arguments; any native exception is rethrown.
	/// </summary>
	[CallerCount(0)]
	public unsafe void CompleteJob()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CompleteJob_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Invokes the native method through its handle even though the handle's name marks it private;
	/// access rules are not checked on this path.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605140, XrefRangeEnd = 605141, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ClearUnprocessedResults()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClearUnprocessedResults_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Returns a JobHandle produced by the native method.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605141, XrefRangeEnd = 605148, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Unity.Jobs.JobHandle ScheduleJob1()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ScheduleJob1_Private_JobHandle_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        // The runtime returns the struct boxed; unboxing gives a pointer into the box and the
        // dereference copies the handle into a managed value. If the call failed, the line above
        // has already thrown, so a missing box is never unboxed.
        return *(Unity.Jobs.JobHandle*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

	/// <summary>
	/// Same unboxing path as ScheduleJob1, through its own method handle.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 605155, RefRangeEnd = 605156, XrefRangeStart = 605148, XrefRangeEnd = 605155, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Unity.Jobs.JobHandle ScheduleJob2()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ScheduleJob2_Private_JobHandle_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return *(Unity.Jobs.JobHandle*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

	/// <summary>
	/// Runs the native Dispose on this instance; the managed wrapper itself is left in place and
	/// still points at the same native object afterwards.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 605157, RefRangeEnd = 605158, XrefRangeStart = 605156, XrefRangeEnd = 605157, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Dispose()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Invokes the native method with no arguments; what it changes is visible only through the
	/// properties below.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605158, XrefRangeEnd = 605160, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RebuildElements()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RebuildElements_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Allocates a new native object first, wraps it through the pointer constructor, then runs the
	/// native constructor on it; skipping the last step would leave the object allocated but never
	/// initialised.
	/// </summary>
	[CallerCount(4)]
	[CachedScanResults(RefRangeStart = 605162, RefRangeEnd = 605166, XrefRangeStart = 605160, XrefRangeEnd = 605162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CustomCullingGroup() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr))
	{
		// The native constructor takes no parameters, so a null argument array is passed.
		void* ptr = null;
		var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);

        return;
    }

	/// <summary>
	/// Wraps an existing native object without running any native constructor; used when a pointer
	/// comes from native code.
	/// </summary>
	public CustomCullingGroup(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Reference field read and written directly in the native object's memory.
	/// </summary>
	public unsafe Transform _referenceTransform
	{
		get
		{
			// Adds the field's offset to the object's address and reads the 64-bit reference
			// stored there.
			var intPtr = (long)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__referenceTransform));
			long val = *(long*)intPtr;
			Transform result;
			// A zero reference maps to null, so no wrapper is ever made for a missing object.
			if (val == 0L)
			{
				result = null;
			}
			else
			{
				// Looks up or creates the managed wrapper for this native pointer, so repeated
				// reads of the same reference go through the pool.
				result = Il2CppObjectPool.Get<Transform>((IntPtr)val);
			}
			return result;
		}
		set
		{
			var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the new reference through the garbage collector's write barrier so the
			// collector tracks it; a null value stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(void*)((long)intPtr + (long)((ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__referenceTransform))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write path as _referenceTransform, for the native array of spheres.
	/// </summary>
	public unsafe Il2CppStructArray<BoundingSphere> _sourceSpheres
	{
		get
		{
			var intPtr = (long)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sourceSpheres));
			long val = *(long*)intPtr;
			Il2CppStructArray<BoundingSphere> result;
			if (val == 0L)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppStructArray<BoundingSphere>>((IntPtr)val);
			}
			return result;
		}
		set
		{
			var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(void*)((long)intPtr + (long)((ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sourceSpheres))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write path as _referenceTransform, for the native float array.
	/// </summary>
	public unsafe Il2CppStructArray<float> _distances
	{
		get
		{
			var intPtr = (long)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__distances));
			long val = *(long*)intPtr;
			Il2CppStructArray<float> result;
			if (val == 0L)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppStructArray<float>>((IntPtr)val);
			}
			return result;
		}
		set
		{
			var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(void*)((long)intPtr + (long)((ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__distances))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Get-only view of a struct field that holds a NativeList; there is no setter, so the field
	/// itself cannot be replaced from here.
	/// </summary>
	public unsafe NativeList<CustomCullingGroup.Element> _spheres
	{
		get
		{
			var intPtr = (long)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__spheres));
			// Boxes the struct found at the field's address into a new native object and wraps it;
			// each read builds a new box.
			return new NativeList<CustomCullingGroup.Element>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeList<CustomCullingGroup.Element>>.NativeClassPtr, (IntPtr)(void*)intPtr));
		}
	}

	/// <summary>
	/// Read-only, boxed view of the NativeQueue field, built the same way as _spheres.
	/// </summary>
	public unsafe NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation> _operations
	{
		get
		{
			var intPtr = (long)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__operations));
			return new NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>>.NativeClassPtr, (IntPtr)(void*)intPtr));
		}
	}

	/// <summary>
	/// Raw int field; setting it writes memory directly, so no native method runs and no other
	/// field is updated along with it.
	/// </summary>
	public unsafe int _elementCount
	{
		get
		{
			// The field's address is the object pointer plus its offset, read as a 4-byte int.
			var result = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__elementCount);
			return *(int*)result;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__elementCount)) = value;
		}
	}

	public unsafe int _queriedIndex
	{
		get
		{
			var result = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__queriedIndex);
			return *(int*)result;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__queriedIndex)) = value;
		}
	}

	/// <summary>
	/// Raw bool field accessed at its offset; a direct write here changes only this byte.
	/// </summary>
	public unsafe bool hasUnprocessedResults
	{
		get
		{
			var result = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasUnprocessedResults);
			// Reads one byte; any non-zero value counts as true.
			return *(bool*)result != false;
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasUnprocessedResults)) = value;
		}
	}

	/// <summary>
	/// Same one-byte access as hasUnprocessedResults, for its own field.
	/// </summary>
	public unsafe bool hasScheduledJob
	{
		get
		{
			var result = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasScheduledJob);
			return *(bool*)result != false;
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hasScheduledJob)) = value;
		}
	}

	/// <summary>
	/// JobHandle struct read and written whole at its offset; the getter returns a copy, so
	/// changing that copy does not change the field.
	/// </summary>
	public unsafe Unity.Jobs.JobHandle _jobHandle
	{
		get
		{
			var result = (Unity.Jobs.JobHandle*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__jobHandle));
			return *result;
		}
		set
		{
			*(Unity.Jobs.JobHandle*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__jobHandle)) = value;
		}
	}

	/// <summary>
	/// Managed view of a native job struct as a boxed value; base.Pointer is the box, and each
	/// field is read at an offset from it.
	/// </summary>
	public sealed class Job1 : Il2CppSystem.ValueType
	{
		private static readonly IntPtr NativeFieldInfoPtr_Elements;

		private static readonly IntPtr NativeFieldInfoPtr_Operations;

		private static readonly IntPtr NativeFieldInfoPtr_Distance;

		private static readonly IntPtr NativeFieldInfoPtr_PlayerPosition;

		private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_0;

		static Job1()
		{
			// A nested type is found through the outer class pointer, so the outer static
			// constructor must already have run.
			Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "Job1");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr);
			NativeFieldInfoPtr_Elements = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr, "Elements");
			NativeFieldInfoPtr_Operations = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr, "Operations");
			NativeFieldInfoPtr_Distance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr, "Distance");
			NativeFieldInfoPtr_PlayerPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr, "PlayerPosition");
			NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr, 100664381);
		}

		/// <summary>
		/// Wraps an existing boxed instance without copying it; writes through its properties
		/// change that box.
		/// </summary>
		public Job1(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Allocates a fresh boxed instance of the native struct for this wrapper.
		/// </summary>
		public Job1() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomCullingGroup.Job1>.NativeClassPtr))
		{
		}

		/// <summary>
		/// Read-only, boxed view of the job's NativeList field, built the same way as the outer
		/// _spheres.
		/// </summary>
		public unsafe NativeList<CustomCullingGroup.Element> Elements
		{
			get
			{
				// Uses base.Pointer directly instead of the null-checking helper the outer class
				// uses.
				var intPtr = (long)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Elements));
				return new NativeList<CustomCullingGroup.Element>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeList<CustomCullingGroup.Element>>.NativeClassPtr, (IntPtr)(void*)intPtr));
			}
		}

		/// <summary>
		/// Exposes the job's parallel writer for the queue as a boxed copy; there is no setter.
		/// </summary>
		public unsafe NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter Operations
		{
			get
			{
				var intPtr = (long)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Operations));
				return new NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter>.NativeClassPtr, (IntPtr)(void*)intPtr));
			}
		}

		/// <summary>
		/// Single float read and written in place at its offset.
		/// </summary>
		public unsafe float Distance
		{
			get
			{
				var result = (byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Distance);
				return *(float*)result;
			}
			set
			{
				*(float*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Distance)) = value;
			}
		}

		/// <summary>
		/// Three-float vector read and written whole, 12 bytes at its offset.
		/// </summary>
		public unsafe global::Unity.Mathematics.float3 PlayerPosition
		{
			get
			{
				var result = (byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPosition);
				return *(global::Unity.Mathematics.float3*)result;
			}
			set
			{
				*(global::Unity.Mathematics.float3*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPosition)) = value;
			}
		}
	}

	/// <summary>
	/// Same boxed-value wrapper as Job1, with a float pair and an int in place of Job1's single
	/// float.
	/// </summary>
	public sealed class Job2 : Il2CppSystem.ValueType
	{
		private static readonly IntPtr NativeFieldInfoPtr_Elements;

		private static readonly IntPtr NativeFieldInfoPtr_Operations;

		/// <summary>
		/// Handle for the float2 field that takes the place of Job1's single float.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_Distances;

		private static readonly IntPtr NativeFieldInfoPtr_PlayerPosition;

		/// <summary>
		/// Handle for the extra int field that only this job carries.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_QueriedIndex;

		private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_0;

		static Job2()
		{
			Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "Job2");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr);
			NativeFieldInfoPtr_Elements = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, "Elements");
			NativeFieldInfoPtr_Operations = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, "Operations");
			NativeFieldInfoPtr_Distances = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, "Distances");
			NativeFieldInfoPtr_PlayerPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, "PlayerPosition");
			NativeFieldInfoPtr_QueriedIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, "QueriedIndex");
			NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr, 100664382);
		}

		public Job2(IntPtr pointer) : base(pointer)
		{
		}

		public Job2() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomCullingGroup.Job2>.NativeClassPtr))
		{
		}

		public unsafe NativeList<CustomCullingGroup.Element> Elements
		{
			get
			{
				var intPtr = (long)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Elements));
				return new NativeList<CustomCullingGroup.Element>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeList<CustomCullingGroup.Element>>.NativeClassPtr, (IntPtr)(void*)intPtr));
			}
		}

		public unsafe NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter Operations
		{
			get
			{
				var intPtr = (long)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Operations));
				return new NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<NativeQueue<CustomCullingGroup.CheckDistanceJobIncrementOperation>.ParallelWriter>.NativeClassPtr, (IntPtr)(void*)intPtr));
			}
		}

		/// <summary>
		/// Two floats read and written together, 8 bytes at the field's offset.
		/// </summary>
		public unsafe global::Unity.Mathematics.float2 Distances
		{
			get
			{
				var result = (byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Distances);
				return *(global::Unity.Mathematics.float2*)result;
			}
			set
			{
				*(global::Unity.Mathematics.float2*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Distances)) = value;
			}
		}

		public unsafe global::Unity.Mathematics.float3 PlayerPosition
		{
			get
			{
				var result = (byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPosition);
				return *(global::Unity.Mathematics.float3*)result;
			}
			set
			{
				*(global::Unity.Mathematics.float3*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayerPosition)) = value;
			}
		}

		/// <summary>
		/// 4-byte int read and written in place at its offset.
		/// </summary>
		public unsafe int QueriedIndex
		{
			get
			{
				var result = (byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_QueriedIndex);
				return *(int*)result;
			}
			set
			{
				*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_QueriedIndex)) = value;
			}
		}
	}

	/// <summary>
	/// Stored by value in the native queue, so its layout must match the native struct: one int at
	/// offset 0, 4 bytes in all.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct CheckDistanceJobIncrementOperation
	{
		/// <summary>
		/// The only data field; managed code reads queue entries through this offset, not through
		/// the handle below.
		/// </summary>
		[FieldOffset(0)]
		public int ElementIndex;

		private static readonly IntPtr NativeFieldInfoPtr_ElementIndex;

		/// <summary>
		/// Resolves the nested native type so the class pointer store can hand it to the generic
		/// native containers.
		/// </summary>
		static CheckDistanceJobIncrementOperation()
		{
			Il2CppClassPointerStore<CustomCullingGroup.CheckDistanceJobIncrementOperation>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "CheckDistanceJobIncrementOperation");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomCullingGroup.CheckDistanceJobIncrementOperation>.NativeClassPtr);
			NativeFieldInfoPtr_ElementIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.CheckDistanceJobIncrementOperation>.NativeClassPtr, "ElementIndex");
		}
	}

	/// <summary>
	/// Stored contiguously in the native list, so each entry must keep this 16-byte layout for its
	/// raw bytes to read correctly.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct Element
	{
		/// <summary>
		/// Three 4-byte floats fill bytes 0 to 11.
		/// </summary>
		[FieldOffset(0)]
		public global::Unity.Mathematics.float3 Position;

		/// <summary>
		/// Sits at byte 12, right after the 12-byte Position, and fills bytes 12 to 15; moving it
		/// would misread every entry in the list.
		/// </summary>
		[FieldOffset(12)]
		public float Radius;

		/// <summary>
		/// Field handles resolved for this struct, while its data is reached through the fixed
		/// offsets above.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_Position;

		private static readonly IntPtr NativeFieldInfoPtr_Radius;

		/// <summary>
		/// Resolved through the outer class pointer, like the other nested types, so the outer
		/// static constructor must run first.
		/// </summary>
		static Element()
		{
			Il2CppClassPointerStore<CustomCullingGroup.Element>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<CustomCullingGroup>.NativeClassPtr, "Element");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomCullingGroup.Element>.NativeClassPtr);
			NativeFieldInfoPtr_Position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Element>.NativeClassPtr, "Position");
			NativeFieldInfoPtr_Radius = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomCullingGroup.Element>.NativeClassPtr, "Radius");
		}
	}
}
