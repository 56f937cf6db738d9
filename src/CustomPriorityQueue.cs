/// <summary>
/// Wraps a generic priority-queue object that lives in the IL2CPP runtime, so managed code can call
/// its methods and read or write its fields. The static constructor resolves the closed native
/// class for the given TElement and TPriority, initializes it, and caches field and method handles
/// in static fields. Each method wrapper turns this wrapper into its native object pointer, calls
/// il2cpp_runtime_invoke with a cached method handle, rethrows any native exception, and converts
/// the result. Field properties make no native calls and instead read or write memory at the object
/// pointer plus the field's runtime offset.
/// </summary>
public class CustomPriorityQueue<TElement, TPriority> : Il2CppSystem.Object {
	/// <summary>
	/// Returns the native Count getter's result, which comes back from the runtime as a boxed int
	/// and must be unboxed before reading.
	/// </summary>
	public unsafe int Count {
		[Il2CppInterop.Common.Attributes.CallerCount(1)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPtr = default(nint);
			// A null argument array is passed because the native getter takes no parameters.
			nint* argsPtr = null;
			nint value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_get_Int32_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
			// The native exception is checked before the result is used, so a failed call throws
			// here rather than unboxing an invalid return value.
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
			// il2cpp_object_unbox yields a pointer to the boxed payload, which is read as a 4-byte
			// int.
			return *(int*)(void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(value);
		}
	}

	/// <summary>
	/// Invokes the native Dequeue with no arguments and converts the returned native value to
	/// TElement.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599169, XrefRangeEnd = 599170, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TElement Dequeue()
	{
		Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPtr = default(nint);
		nint* argsPtr = null;
		nint value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dequeue_Public_TElement_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
		// PointerToValueGeneric turns the raw return into a TElement, so one wrapper serves any
		// element type argument.
		return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TElement>(value, false, true);
	}

	/// <summary>
	/// Invokes the native RemoveRoot with no arguments; the invoke result is discarded because the
	/// method returns void.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(3)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 599172, RefRangeEnd = 599175, XrefRangeStart = 599171, XrefRangeEnd = 599172, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RemoveRoot()
	{
		Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPtr = default(nint);
		nint* argsPtr = null;
		nint value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveRoot_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	/// <summary>
	/// Invokes the native Grow with no arguments; only a native exception, if raised, reaches the
	/// caller.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(2)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 599188, RefRangeEnd = 599190, XrefRangeStart = 599179, XrefRangeEnd = 599188, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Grow()
	{
		Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPtr = default(nint);
		nint* argsPtr = null;
		nint value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Grow_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	/// <summary>
	/// Invokes the native Clear with no arguments and ignores the void result.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599190, XrefRangeEnd = 599191, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Clear()
	{
		Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPtr = default(nint);
		nint* argsPtr = null;
		nint value = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exceptionPtr);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	/// <summary>
	/// Binds this wrapper to an existing native object at the given pointer; no native object is
	/// created and no native constructor runs.
	/// </summary>
	public CustomPriorityQueue(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Runs once per closed TElement/TPriority pair, so each instantiation caches its own class,
	/// field and method handles.
	/// </summary>
	static CustomPriorityQueue()
	{
		// Looks up the open two-parameter class in AudioSystem.dll with an empty namespace, then
		// closes it over the native types registered for TElement and TPriority; those class
		// pointer stores must already hold valid classes for the result to be usable.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "CustomPriorityQueue`2"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
		{
			Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TElement>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TPriority>.NativeClassPtr))
		})).TypeHandle.value);
		// The native class is initialized before its fields and methods are looked up, so the
		// handles below refer to a ready class.
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr);
		// Field handles are looked up by name; the byte offsets are fetched from them on each
		// property access.
		NativeFieldInfoPtr__elements = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, "_elements");
		NativeFieldInfoPtr__priorities = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, "_priorities");
		NativeFieldInfoPtr__count = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, "_count");
		NativeFieldInfoPtr__capacity = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, "_capacity");
		// Method handles are found by metadata token against the closed class, which gives
		// MethodInfos specific to this instantiation.
		NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663383);
		NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663384);
		NativeMethodInfoPtr_Enqueue_Public_Void_TElement_TPriority_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663385);
		NativeMethodInfoPtr_Dequeue_Public_TElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663386);
		NativeMethodInfoPtr_TryDequeue_Public_Boolean_byref_TElement_byref_TPriority_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663387);
		NativeMethodInfoPtr_TryPeek_Public_Boolean_byref_TElement_byref_TPriority_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663388);
		NativeMethodInfoPtr_RemoveRoot_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663389);
		NativeMethodInfoPtr_SiftDown_Private_Void_Int32_TElement_TPriority_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663390);
		NativeMethodInfoPtr_Grow_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663391);
		NativeMethodInfoPtr_Clear_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<CustomPriorityQueue<TElement, TPriority>>.NativeClassPtr, 100663392);
	}

	/// <summary>
	/// Each read wraps the array pointer currently stored in the native field in a new
	/// Il2CppArrayBase, so a wrapper taken before a reassignment keeps pointing at the old array.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppArrayBase<TElement> _elements
	{
		get
		{
			return
				Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppArrayBase<TElement>.WrapNativeGenericArrayPointer(*(nint*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__elements))));
		}
		set
		{
			nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier because the field holds an object
			// reference the collector must track.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__elements)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same access pattern as _elements, for the array holding the priorities.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppArrayBase<TPriority> _priorities
	{
		get
		{
			return
				Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppArrayBase<TPriority>.WrapNativeGenericArrayPointer(*(nint*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priorities))));
		}
		set
		{
			nint objectPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priorities)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reads the int at object address plus field offset; for an object at 0x1000 with offset 24,
	/// the value is read at 0x1018.
	/// </summary>
	public unsafe int _count
	{
		get
		{
			return
				*(int*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count)));
		}
		// Written directly without a write barrier, since an int is not a reference the collector
		// tracks; nothing here keeps it consistent with the arrays.
		set
		{
			*(int*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count))) = value;
		}
	}

	/// <summary>
	/// Same direct int read and write as _count, at the _capacity field's offset.
	/// </summary>
	public unsafe int _capacity
	{
		get
		{
			return
				*(int*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__capacity)));
		}
		set
		{
			*(int*)((nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__capacity))) = value;
		}
	}

	/// <summary>
	/// Field handles are set only in the static constructor and stay fixed for the life of this
	/// closed type.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__elements;

	private static readonly nint NativeFieldInfoPtr__priorities;

	private static readonly nint NativeFieldInfoPtr__count;

	private static readonly nint NativeFieldInfoPtr__capacity;

	/// <summary>
	/// Method handles are resolved once by token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the wrappers above.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Count_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Enqueue_Public_Void_TElement_TPriority_0;

	private static readonly nint NativeMethodInfoPtr_Dequeue_Public_TElement_0;

	private static readonly nint NativeMethodInfoPtr_TryDequeue_Public_Boolean_byref_TElement_byref_TPriority_0;

	private static readonly nint NativeMethodInfoPtr_TryPeek_Public_Boolean_byref_TElement_byref_TPriority_0;

	private static readonly nint NativeMethodInfoPtr_RemoveRoot_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_SiftDown_Private_Void_Int32_TElement_TPriority_0;

	private static readonly nint NativeMethodInfoPtr_Grow_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Clear_Public_Void_0;
}
