/*
 * Exposes a native IL2CPP object of class FixedSizeFloatQueue, loaded from AudioSystem.dll, to
 * managed code by calling its methods and reading or writing its fields in native memory. The
 * static constructor resolves the class, runs its native class initializer and caches field and
 * method handles, and every member below depends on those handles. Each method wrapper passes the
 * object's native pointer to il2cpp_runtime_invoke with no arguments, rethrows any native
 * exception as a managed one, then unboxes the returned value. Each field property adds the
 * field's native offset to the object pointer and reads or writes the value there directly.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public class FixedSizeFloatQueue : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handle; its offset is read on each access to _queue, and the other field
	/// handles below are used the same way.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__queue;

	private static readonly IntPtr NativeFieldInfoPtr__maxSize;

	private static readonly IntPtr NativeFieldInfoPtr__sum;

	private static readonly IntPtr NativeFieldInfoPtr__lastEnqueued;

	/// <summary>
	/// Method handles are resolved once here and reused by every call; the constructor and Enqueue
	/// handles are stored like the rest.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_PeekNewest_Public_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_PeekOldest_Public_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Enqueue_Public_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Average_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Sum_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Capacity_Public_get_Int32_0;

	static FixedSizeFloatQueue()
	{
		// An empty namespace string looks the class up in the global namespace of AudioSystem.dll.
		Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "FixedSizeFloatQueue");
		// Runs the native static initializer before any field or method lookup, so native statics
		// are ready before the first call goes through these handles.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr);
		NativeFieldInfoPtr__queue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, "_queue");
		NativeFieldInfoPtr__maxSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, "_maxSize");
		NativeFieldInfoPtr__sum = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, "_sum");
		NativeFieldInfoPtr__lastEnqueued = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, "_lastEnqueued");
		// Methods are found by metadata token rather than by name, so these numbers must match the
		// loaded AudioSystem.dll.
		NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663467);
		NativeMethodInfoPtr_PeekNewest_Public_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663468);
		NativeMethodInfoPtr_PeekOldest_Public_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663469);
		NativeMethodInfoPtr_Enqueue_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663470);
		NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663471);
		NativeMethodInfoPtr_get_Average_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663472);
		NativeMethodInfoPtr_get_Sum_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663473);
		NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663474);
		NativeMethodInfoPtr_get_Capacity_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedSizeFloatQueue>.NativeClassPtr, 100663475);
	}

	[CallerCount(14)]
	[CachedScanResults(RefRangeStart = 4366, RefRangeEnd = 4380, XrefRangeStart = 4366, XrefRangeEnd = 4380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float PeekNewest()
	{
		// The result is discarded, so this call only rejects a wrapper without a native object
		// before the invoke line converts this again.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The wrapped method takes no parameters, so a null argument array is passed.
		IntPtr* args = null;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PeekNewest_Public_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		// A native exception is rethrown here before the result is touched, so a missing result is
		// never unboxed.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The runtime returns the float boxed as an object; unboxing yields a pointer to the raw
		// 4-byte value, which is read as a float.
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	public unsafe float PeekOldest()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PeekOldest_Public_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCount(0)]
	public unsafe void Clear()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		// Clear returns void, so the invoke result is ignored and only the exception is checked.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe float Average
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Average_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Returns float, while the native _sum field below is stored as a double; any conversion
	/// happens inside the native getter.
	/// </summary>
	public unsafe float Sum
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Sum_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Unboxes the result as a 4-byte int instead of a float.
	/// </summary>
	public unsafe int Count
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe int Capacity
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 23, RefRangeEnd = 26, XrefRangeStart = 23, XrefRangeEnd = 26, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Capacity_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Wraps an existing native object at this pointer; it does not create or initialize a new
	/// native instance.
	/// </summary>
	public FixedSizeFloatQueue(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe Il2CppSystem.Collections.Generic.Queue<float> _queue
	{
		get
		{
			// Field address is object pointer plus the field's offset, fetched from the runtime on
			// every access rather than cached.
			IntPtr fieldAddress = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__queue));
			IntPtr fieldValue = *(IntPtr*)(void*)fieldAddress;
			// A zero pointer maps to null; otherwise the object pool hands back a managed wrapper
			// for the native queue.
			return (fieldValue != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Queue<float>>(fieldValue) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through the GC write barrier so the collector sees the new
			// reference; Il2CppObjectBaseToPtr, unlike the NotNull variant, lets null be stored.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__queue)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int _maxSize
	{
		get
		{
			// Value-type fields are read in place with no boxing and need no write barrier.
			return *(int*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxSize));
		}
		set
		{
			*(int*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxSize)) = value;
		}
	}

	public unsafe double _sum
	{
		get
		{
			// Read and written as an 8-byte double; using a float pointer here would read the
			// wrong bytes.
			return *(double*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sum));
		}
		set
		{
			*(double*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sum)) = value;
		}
	}

	public unsafe float _lastEnqueued
	{
		get
		{
			// Plain 4-byte float stored inline in the native object, accessed the same way as
			// _maxSize.
			return *(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastEnqueued));
		}
		set
		{
			*(float*)(void*)(IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastEnqueued)) = value;
		}
	}
}
