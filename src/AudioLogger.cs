/*
 * Wraps a native IL2CPP AudioLogger object, from the AudioSystem.dll image, so managed code can
 * read and write its fields and call its methods. The static constructor runs first and resolves
 * the class pointer, the field handles by name and the method handles by metadata token, storing
 * them in static fields that every instance shares. Field properties add the field's offset to the
 * wrapped object's address and read or write that memory directly. Method members pass the stored
 * method handle to il2cpp_runtime_invoke and turn any native exception into a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;

public class AudioLogger : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles set once in the static constructor; each accessor asks the runtime for the
	/// field's byte offset from this handle on every read or write.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__logs;
	private static readonly IntPtr NativeFieldInfoPtr__size;
	private static readonly IntPtr NativeFieldInfoPtr__first;
	private static readonly IntPtr NativeFieldInfoPtr__count;
	private static readonly IntPtr NativeFieldInfoPtr__totalAdded;
	private static readonly IntPtr NativeFieldInfoPtr__Recording_k__BackingField;
	/// <summary>
	/// Method handles resolved by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the members below.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_IsFull_Public_get_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Recording_Public_get_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_set_Recording_Public_set_Void_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_TotalAdded_Public_get_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Size_Public_get_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_AudioLog_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetIndex_Private_Int32_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_AudioLog_0;
	private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

	public unsafe Il2CppReferenceArray<AudioLog> _logs
	{
		get
		{
			// Field address is the object's base pointer plus the field offset; the slot holds a
			// native reference to the array.
			IntPtr intPtr = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__logs));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			Il2CppReferenceArray<AudioLog> result;
			// A zero native reference becomes managed null instead of a wrapper around address
			// zero.
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				// Non-null references are turned into a managed wrapper through Il2CppObjectPool.
				result = Il2CppObjectPool.Get<Il2CppReferenceArray<AudioLog>>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr pointer = (this).Pointer;
            // The reference is stored through il2cpp_gc_wbarrier_set_field rather than a raw
            // pointer write, so the native garbage collector is notified of the new reference held
            // by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__logs)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe int _size
	{
		get
		{
			// Value-type fields are read and written as raw ints at the offset; no write barrier
			// is needed because no object reference is stored.
			IntPtr value = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__size));
			return *(int*)((void*)value);
		}
		set
		{
			*(int*)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__size)) = value;
		}
	}

	public unsafe int _first
	{
		get
		{
			IntPtr value = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__first));
			return *(int*)((void*)value);
		}
		set
		{
			*(int*)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__first)) = value;
		}
	}

	public unsafe int _count
	{
		get
		{
			IntPtr value = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__count));
			return *(int*)((void*)value);
		}
		set
		{
			*(int*)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__count)) = value;
		}
	}

	public unsafe int _totalAdded
	{
		get
		{
			IntPtr value = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__totalAdded));
			return *(int*)((void*)value);
		}
		set
		{
			*(int*)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__totalAdded)) = value;
		}
	}

	public unsafe bool _Recording_k__BackingField
	{
		get
		{
			// Reads the Recording auto-property's backing field directly; writing it through this
			// setter changes the stored flag without running the native set_Recording method.
			IntPtr value = (IntPtr)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__Recording_k__BackingField));
			return *(bool*)((void*)value);
		}
		set
		{
			*(bool*)((byte*)(this).Pointer + (ulong)IL2CPP.il2cpp_field_get_offset(AudioLogger.NativeFieldInfoPtr__Recording_k__BackingField)) = value;
		}
	}

	static AudioLogger()
	{
		// Looks up the class by image name, empty namespace and class name; every handle below
		// depends on this pointer.
		Il2CppClassPointerStore<AudioLogger>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioLogger");
        // Runs the native class's static initialization before any field or method of it is used
        // from here.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr);
		AudioLogger.NativeFieldInfoPtr__logs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "_logs");
        AudioLogger.NativeFieldInfoPtr__size = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "_size");
        AudioLogger.NativeFieldInfoPtr__first = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "_first");
        AudioLogger.NativeFieldInfoPtr__count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "_count");
        AudioLogger.NativeFieldInfoPtr__totalAdded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "_totalAdded");
        // The backing field is looked up by its exact angle-bracket name, which is the only name
        // the runtime knows it by.
        AudioLogger.NativeFieldInfoPtr__Recording_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, "<Recording>k__BackingField");
        // Methods are found by metadata token, not by name, so each token must match the loaded
        // AudioSystem.dll metadata or the wrong method, or none, is bound.
        AudioLogger.NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663400);
        AudioLogger.NativeMethodInfoPtr_get_IsFull_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663401);
        AudioLogger.NativeMethodInfoPtr_get_Recording_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663402);
        AudioLogger.NativeMethodInfoPtr_set_Recording_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663403);
        AudioLogger.NativeMethodInfoPtr_get_TotalAdded_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663404);
        AudioLogger.NativeMethodInfoPtr_get_Size_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663405);
        AudioLogger.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663406);
        AudioLogger.NativeMethodInfoPtr_get_Item_Public_get_AudioLog_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663407);
        AudioLogger.NativeMethodInfoPtr_GetIndex_Private_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663408);
        AudioLogger.NativeMethodInfoPtr_Add_Public_Void_AudioLog_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663409);
        AudioLogger.NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr, 100663410);
	}

	/// <summary>
	/// Binds this wrapper to an existing native object; it does not allocate one or run the native
	/// constructor.
	/// </summary>
	public AudioLogger(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe int Count
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Throws early if this wrapper's pointer is null; the returned pointer is discarded
			// and fetched again for the invoke call.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** ptr = null;
			// The argument array is null because the getter takes no parameters; any native
			// exception is returned through exc instead of propagating.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_get_Count_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			// Converts a non-zero native exception pointer into a managed exception and throws it,
			// so the unbox below only runs after a successful call.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value-type results boxed, so the int is read from the
			// unboxed data of the returned object.
			return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr));
		}
	}

	/// <summary>
	/// Same invoke-and-unbox path as Count, reading the boxed result as a bool.
	/// </summary>
	public unsafe bool IsFull
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_get_IsFull_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr));
		}
	}

	/// <summary>
	/// Only a getter is exposed here; this calls the native get_Recording method instead of reading
	/// the backing field.
	/// </summary>
	public unsafe bool Recording
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 4565, RefRangeEnd = 4567, XrefRangeStart = 4565, XrefRangeEnd = 4567, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_get_Recording_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr));
		}
	}

	/// <summary>
	/// Calls the native get_TotalAdded method and unboxes its int result; it is separate from
	/// reading _totalAdded directly.
	/// </summary>
	public unsafe int TotalAdded
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 438, RefRangeEnd = 439, XrefRangeStart = 438, XrefRangeEnd = 439, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_get_TotalAdded_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr));
		}
	}

	/// <summary>
	/// Calls the native get_Size method; unlike the _size property, this runs native code rather
	/// than reading memory.
	/// </summary>
	public unsafe int Size
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 23, RefRangeEnd = 26, XrefRangeStart = 23, XrefRangeEnd = 26, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_get_Size_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr));
		}
	}

	[CallerCount(0)]
	public unsafe void Add(AudioLog log)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// One-slot argument array on the stack, since the native Add takes a single parameter; it
		// is valid only for the duration of this call.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(log));
		// The returned pointer is ignored because Add returns void; only the exception slot is
		// checked.
		IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_Add_Public_Void_AudioLog_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	
	/// <summary>
	/// Invokes the native Clear method with no arguments.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599227, XrefRangeEnd = 599229, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Clear()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		void** ptr = null;
		// Any native exception raised by Clear is returned through exc and rethrown as a managed
		// exception on the next line.
		IL2CPP.il2cpp_runtime_invoke(AudioLogger.NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
