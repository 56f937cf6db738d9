/*
 * Exposes a native IL2CPP generic set type, and its nested value-type enumerator, to managed code
 * as proxy classes that forward every operation into the native runtime. Each static constructor
 * builds the closed native class for the current T, runs its class initializer, and caches native
 * field handles by name and method handles by token. Members then take one of two paths. They read
 * or write native memory at a field offset, or they call il2cpp_runtime_invoke with a cached
 * handle and a stack-built argument array. After each invoke, the exception pointer goes to
 * Il2CppException.RaiseExceptionIfNecessary before the boxed result is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// Proxy for the closed native class. Its four native fields (three sets and one int) are reachable
/// through raw field properties. Its set operations are forwarded to native methods through the
/// handles cached by the static constructor below, so that constructor must complete before any
/// member here can work.
/// </summary>
public class HashSetBuffered<T> : Il2CppSystem.Object
{
	/// <summary>
	/// Proxy for the nested native value type. Because the native type is a struct, each invoke
	/// below passes il2cpp_object_unbox of the boxed instance as its target, which points at the
	/// struct data, rather than the object pointer itself.
	/// </summary>
	public sealed class Enumerator : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Native field handle, set once in the static constructor and used only to ask the runtime
		/// for the field's byte offset inside the instance.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__owner;

		private static readonly IntPtr NativeFieldInfoPtr__inner;

		private static readonly IntPtr NativeFieldInfoPtr__disposed;

		/// <summary>
		/// Native method handles, resolved by metadata token in the static constructor. Each one is
		/// consumed by exactly one wrapper below through il2cpp_runtime_invoke.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_HashSetBuffered_1_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

		/// <summary>
		/// Element at the current position, as reported by the native getter. Nothing is cached on
		/// the managed side, so each read makes a fresh native call.
		/// </summary>
		public unsafe T Current
		{
			[CallerCount(5)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// A method on a value type takes a pointer to the unboxed data as its target, so
				// the boxed instance is unboxed first and no arguments are passed.
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
				Il2CppException.RaiseExceptionIfNecessary((nint)exc);
				// il2cpp_runtime_invoke hands value-type results back boxed. The
				// valueTypeWouldBeBoxed flag tells PointerToValueGeneric to read a value-type T
				// out of that box, while a reference T is wrapped as an object.
				return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: false, valueTypeWouldBeBoxed: true);
			}
		}

		/// <summary>
		/// Non-generic form of Current, returning the native element as a plain object reference
		/// rather than as T.
		/// </summary>
		public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
		{
			[CallerCount(5)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
				Il2CppException.RaiseExceptionIfNecessary((nint)exc);
				IntPtr pointer = intPtr;
				// A zero pointer maps to null. Any other pointer is wrapped through
				// Il2CppObjectPool, the same pattern every reference-returning member in this file
				// uses.
				return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(pointer);
			}
		}

		/// <summary>
		/// Reference to the owning native set instance, stored inside the enumerator struct.
		/// </summary>
		public unsafe HashSetBuffered<T> _owner
		{
			get
			{
				// Field address is the instance pointer plus the offset that the runtime reports
				// for the field handle. The pointer stored there is read directly, with no native
				// method call.
				IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__owner);
				IntPtr pointer = *(IntPtr*)(void*)value;
				return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<HashSetBuffered<T>>(pointer);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through il2cpp_gc_wbarrier_set_field so the native garbage
				// collector is told about the new reference. A raw pointer write would bypass that
				// barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__owner), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Native struct stored inline inside this struct, not as a pointer to a separate object.
		/// </summary>
		public Il2CppSystem.Collections.Generic.HashSet<T>.Enumerator _inner
		{
			get
			{
				IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inner);
				// Because the field holds struct bytes rather than a reference, the getter boxes
				// the bytes at the field's offset into an object of the inner enumerator's native
				// class and wraps that box. No setter is provided.
				return new Il2CppSystem.Collections.Generic.HashSet<T>.Enumerator(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.HashSet<T>.Enumerator>.NativeClassPtr, value));
			}
		}

		/// <summary>
		/// Flag kept by the native enumerator. It is stored as a single byte, and no native method
		/// runs on read or write.
		/// </summary>
		public unsafe bool _disposed
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Any nonzero byte reads as true, so only an exact 0 gives false.
				return *(sbyte*)(void*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposed)) != 0;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Only 1 or 0 is ever written into that byte.
				byte b = (value ? ((byte)1) : ((byte)0));
				*(sbyte*)(void*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposed)) = (sbyte)b;
			}
		}

		/// <summary>
		/// Builds an enumerator for the given owner. It chains to the pointer constructor with a
		/// freshly allocated native instance, then runs the native constructor on that instance's
		/// unboxed data.
		/// </summary>
		[CallerCount(8)]
		[CachedScanResults(RefRangeStart = 599512, RefRangeEnd = 599520, XrefRangeStart = 599512, XrefRangeEnd = 599512, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Enumerator(HashSetBuffered<T> owner)
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Enumerator>.NativeClassPtr))
		{
			// One-slot argument array holding the owner's native pointer. il2cpp_runtime_invoke
			// reads the arguments from this array in parameter order.
			IntPtr* value = stackalloc IntPtr[1];
			*value = IL2CPP.Il2CppObjectBaseToPtr(owner);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_HashSetBuffered_1_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)value, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		}

		/// <summary>
		/// Advances the native enumerator and reports whether an element is available.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599520, XrefRangeEnd = 599523, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
			// The bool comes back boxed, so its first byte is read from the unboxed data and
			// compared with zero.
			return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
		}

		/// <summary>
		/// Forwards to the native Reset with no arguments. A native exception is raised before the
		/// method returns.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 599525, RefRangeEnd = 599526, XrefRangeStart = 599523, XrefRangeEnd = 599525, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		}

		/// <summary>
		/// Forwards to the native Dispose. Any change to the _disposed byte or the inner enumerator
		/// happens in native code, not in this wrapper.
		/// </summary>
		[CallerCount(11)]
		[CachedScanResults(RefRangeStart = 599528, RefRangeEnd = 599539, XrefRangeStart = 599526, XrefRangeEnd = 599528, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Dispose()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		}

		/// <summary>
		/// Wraps an existing native pointer without allocating memory or running a native
		/// constructor. GetEnumerator on the outer class uses this to wrap the boxed value it
		/// receives.
		/// </summary>
		public Enumerator(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates native storage for the enumerator class but runs no native constructor on it.
		/// </summary>
		public Enumerator()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Enumerator>.NativeClassPtr))
		{
		}

		/// <summary>
		/// Resolves and caches the native class and handles for this closed enumerator type. Every
		/// member above depends on these values.
		/// </summary>
		static Enumerator()
		{
			// Finds the nested native type named Enumerator under the outer class pointer and
			// closes it over T's native type with MakeGenericType. The resulting class pointer is
			// stored so that allocation and every later lookup use it, which means the outer class
			// pointer and T's class pointer must already be set.
			Il2CppClassPointerStore<Enumerator>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, "Enumerator"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
			// The native class initializer runs before any field or method lookup on the class.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Enumerator>.NativeClassPtr);
			// Field handles are looked up by their native names, which must match the native
			// class's field names exactly.
			NativeFieldInfoPtr__owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, "_owner");
			NativeFieldInfoPtr__inner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, "_inner");
			NativeFieldInfoPtr__disposed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, "_disposed");
			// Method handles are looked up by metadata token, not by name. Each token is paired
			// with one wrapper.
			NativeMethodInfoPtr__ctor_Internal_Void_HashSetBuffered_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663501);
			NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663502);
			NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663503);
			NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663504);
			NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663505);
			NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100663506);
		}
	}

	/// <summary>
	/// Native field handles for the outer class, read only to obtain byte offsets inside each
	/// instance.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__inner;

	private static readonly IntPtr NativeFieldInfoPtr__toAdd;

	private static readonly IntPtr NativeFieldInfoPtr__toRemove;

	private static readonly IntPtr NativeFieldInfoPtr__iterationDepth;

	/// <summary>
	/// Native method handles resolved by metadata token in the static constructor. Each wrapper
	/// passes its handle to il2cpp_runtime_invoke along with the object pointer of this instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IEqualityComparer_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_IEqualityComparer_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsIterating_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PendingCount_Public_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Boolean_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_ICollection_T__Add_Private_Virtual_Final_New_Void_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Contains_Public_Virtual_Final_New_Boolean_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_CopyTo_Public_Virtual_Final_New_Void_Il2CppArrayBase_1_T_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_FlushPending_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_LogicalSet_Private_HashSet_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Overlaps_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetEquals_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsSubsetOf_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsSupersetOf_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsProperSubsetOf_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_IsProperSupersetOf_Public_Boolean_IEnumerable_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;

	/// <summary>
	/// Boolean answer from a native getter that takes no arguments, read from the first byte of the
	/// boxed result.
	/// </summary>
	public unsafe bool IsIterating
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsIterating_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
			return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
		}
	}

	/// <summary>
	/// Integer answer from a native getter that takes no arguments.
	/// </summary>
	public unsafe int PendingCount
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PendingCount_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
			// The boxed Int32 result is unboxed and its four bytes are read as the return value.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Element count as reported by the native getter. The value is computed in native code, not
	/// from the managed field properties.
	/// </summary>
	public virtual unsafe int Count
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Native IsReadOnly answer, returned as the first byte of the boxed bool compared with zero.
	/// </summary>
	public virtual unsafe bool IsReadOnly
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 13221, RefRangeEnd = 13222, XrefRangeStart = 13221, XrefRangeEnd = 13222, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary((nint)exc);
			return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
		}
	}

	/// <summary>
	/// Raw access to a native set field. Reads and writes go straight to native memory without
	/// invoking any native method, so a value assigned here skips whatever bookkeeping the native
	/// methods perform around this field.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<T> _inner
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inner);
			IntPtr pointer = *(IntPtr*)(void*)value;
			// A zero pointer means the field is unset and yields null. Otherwise the native set is
			// wrapped through Il2CppObjectPool.
			return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<T>>(pointer);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores use the GC write barrier so the native collector tracks the new set
			// object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inner), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to a second native set field, following the same read path and write-barrier
	/// store as _inner.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<T> _toAdd
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toAdd);
			IntPtr pointer = *(IntPtr*)(void*)value;
			return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<T>>(pointer);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toAdd), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw access to a third native set field, again read by offset and written through the GC
	/// write barrier.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.HashSet<T> _toRemove
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toRemove);
			IntPtr pointer = *(IntPtr*)(void*)value;
			return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<T>>(pointer);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toRemove), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Plain int stored inline at its field offset. It holds no reference, so writes are ordinary
	/// memory stores with no write barrier.
	/// </summary>
	public unsafe int _iterationDepth
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__iterationDepth);
			return *(int*)(void*)value;
		}
		set
		{
			*(int*)(void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__iterationDepth)) = value;
		}
	}

	/// <summary>
	/// Allocates the native object through the pointer-constructor chain, then invokes the native
	/// parameterless constructor on it. The native constructor is what sets up the instance's
	/// fields.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 599546, RefRangeEnd = 599549, XrefRangeStart = 599539, XrefRangeEnd = 599546, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe HashSetBuffered()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr))
	{
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	/// <summary>
	/// Same allocate-then-construct sequence, passing the comparer's native pointer as the only
	/// argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599549, XrefRangeEnd = 599558, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe HashSetBuffered(Il2CppSystem.Collections.Generic.IEqualityComparer<T> comparer)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr))
	{
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(comparer);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IEqualityComparer_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	/// <summary>
	/// Same allocate-then-construct sequence, passing the source collection's native pointer as the
	/// only argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599558, XrefRangeEnd = 599566, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe HashSetBuffered(Il2CppSystem.Collections.Generic.IEnumerable<T> collection)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr))
	{
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(collection);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599566, XrefRangeEnd = 599574, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe HashSetBuffered(Il2CppSystem.Collections.Generic.IEnumerable<T> collection, Il2CppSystem.Collections.Generic.IEqualityComparer<T> comparer)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr))
	{
		// Two-slot argument array in parameter order, with collection in slot 0 and comparer in
		// slot 1. Swapping the slots would give the native constructor arguments of the wrong
		// types.
		IntPtr* value = stackalloc IntPtr[2];
		*value = IL2CPP.Il2CppObjectBaseToPtr(collection);
		value[1] = IL2CPP.Il2CppObjectBaseToPtr(comparer);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_IEqualityComparer_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	/// <summary>
	/// Forwards an add to the native method and returns its bool answer. Whether the item goes
	/// straight into a set or elsewhere is decided in native code.
	/// </summary>
	[CallerCount(0)]
	public unsafe bool Add(T item)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = typeof(T).IsValueType ? (IntPtr)Unsafe.AsPointer(ref item) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)item);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Add_Public_Boolean_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		// The boxed bool result is read as its first byte, so any nonzero byte means true.
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Forwards a removal to the native method, using the same value-or-reference argument
	/// marshalling as Add.
	/// </summary>
	[CallerCount(0)]
	public unsafe bool Remove(T item)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = typeof(T).IsValueType ? (IntPtr)Unsafe.AsPointer(ref item) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)item);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Forwards to the native Clear with no arguments. All of the resulting state changes happen in
	/// native memory.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599607, XrefRangeEnd = 599613, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Clear()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	/// <summary>
	/// Forwards to the native FlushPending. The managed wrapper does not touch the field properties
	/// itself.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 599617, RefRangeEnd = 599618, XrefRangeStart = 599613, XrefRangeEnd = 599617, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void FlushPending()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FlushPending_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
	}

	/// <summary>
	/// Returns the native set that this native method produces, so callers receive whatever object
	/// the native side hands back.
	/// </summary>
	[CallerCount(6)]
	[CachedScanResults(RefRangeStart = 599621, RefRangeEnd = 599627, XrefRangeStart = 599618, XrefRangeEnd = 599621, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppSystem.Collections.Generic.HashSet<T> LogicalSet()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LogicalSet_Private_HashSet_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		IntPtr pointer = intPtr;
		// A zero pointer becomes null. Otherwise the set is wrapped through Il2CppObjectPool.
		return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<T>>(pointer);
	}

	/// <summary>
	/// Passes other as its native pointer and returns the native answer, read as the first byte of
	/// the boxed bool.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599627, XrefRangeEnd = 599630, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool Overlaps(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Overlaps_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Same argument and result handling as Overlaps, forwarding to the native SetEquals.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599630, XrefRangeEnd = 599633, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool SetEquals(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetEquals_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Same argument and result handling, forwarding to the native IsSubsetOf.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599633, XrefRangeEnd = 599636, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool IsSubsetOf(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsSubsetOf_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Same argument and result handling, forwarding to the native IsSupersetOf.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599636, XrefRangeEnd = 599641, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool IsSupersetOf(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsSupersetOf_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Same argument and result handling, forwarding to the native IsProperSubsetOf.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599641, XrefRangeEnd = 599652, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool IsProperSubsetOf(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsProperSubsetOf_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Same argument and result handling, forwarding to the native IsProperSupersetOf.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599652, XrefRangeEnd = 599658, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool IsProperSupersetOf(Il2CppSystem.Collections.Generic.IEnumerable<T> other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* value = stackalloc IntPtr[1];
		*value = IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsProperSupersetOf_Public_Boolean_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		return *(sbyte*)(byte*)IL2CPP.il2cpp_object_unbox(intPtr) != 0;
	}

	/// <summary>
	/// Returns the nested struct enumerator as produced by the native method.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599658, XrefRangeEnd = 599659, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Enumerator GetEnumerator()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		// The struct arrives boxed, and that box is wrapped directly through the pointer
		// constructor. Unlike the reference-returning wrappers, no zero-pointer check is made
		// here.
		return new Enumerator(intPtr);
	}

	/// <summary>
	/// Returns the native generic interface enumerator, mapping a zero pointer to null and wrapping
	/// anything else through Il2CppObjectPool.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599659, XrefRangeEnd = 599661, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Il2CppSystem.Collections.Generic.IEnumerator<T> System_Collections_Generic_IEnumerable_T__GetEnumerator()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		IntPtr pointer = intPtr;
		return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<T>>(pointer);
	}

	/// <summary>
	/// Returns the native non-generic interface enumerator, with the same zero-to-null mapping.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary((nint)exc);
		IntPtr pointer = intPtr;
		return (pointer == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(pointer);
	}

	/// <summary>
	/// Wraps an existing native instance without allocating memory or running a native constructor.
	/// The public constructors chain here after allocating their object.
	/// </summary>
	public HashSetBuffered(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Resolves and caches the native class, field handles and method handles for this closed type.
	/// Every member above reads these static values.
	/// </summary>
	static HashSetBuffered()
	{
		// Finds the open generic native class named HashSetBuffered`1 with an empty namespace in
		// AudioSystem.dll and closes it over T's native type. The resulting class pointer is what
		// allocation and all later lookups use, so it must be stored first.
		Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "HashSetBuffered`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		// The native class initializer runs before any field or method handle is looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr);
		// Field handles are looked up by their native names, which must match the native class
		// exactly.
		NativeFieldInfoPtr__inner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, "_inner");
		NativeFieldInfoPtr__toAdd = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, "_toAdd");
		NativeFieldInfoPtr__toRemove = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, "_toRemove");
		NativeFieldInfoPtr__iterationDepth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, "_iterationDepth");
		// Method handles are looked up by metadata token. Each token is paired with the handle
		// field named for the member it serves.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663476);
		NativeMethodInfoPtr__ctor_Public_Void_IEqualityComparer_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663477);
		NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663478);
		NativeMethodInfoPtr__ctor_Public_Void_IEnumerable_1_T_IEqualityComparer_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663479);
		NativeMethodInfoPtr_get_IsIterating_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663480);
		NativeMethodInfoPtr_get_PendingCount_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663481);
		NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663482);
		NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663483);
		NativeMethodInfoPtr_Add_Public_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663484);
		NativeMethodInfoPtr_System_Collections_Generic_ICollection_T__Add_Private_Virtual_Final_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663485);
		NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663486);
		NativeMethodInfoPtr_Contains_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663487);
		NativeMethodInfoPtr_CopyTo_Public_Virtual_Final_New_Void_Il2CppArrayBase_1_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663488);
		NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663489);
		NativeMethodInfoPtr_FlushPending_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663490);
		NativeMethodInfoPtr_LogicalSet_Private_HashSet_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663491);
		NativeMethodInfoPtr_Overlaps_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663492);
		NativeMethodInfoPtr_SetEquals_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663493);
		NativeMethodInfoPtr_IsSubsetOf_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663494);
		NativeMethodInfoPtr_IsSupersetOf_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663495);
		NativeMethodInfoPtr_IsProperSubsetOf_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663496);
		NativeMethodInfoPtr_IsProperSupersetOf_Public_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663497);
		NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663498);
		NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663499);
		NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HashSetBuffered<T>>.NativeClassPtr, 100663500);
	}
}
