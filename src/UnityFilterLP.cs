/*
 * Wraps a native IL2CPP object of the UnityFilterLP class so managed code can read and drive it.
 * The static constructor resolves the native class once, along with its four fields and six
 * methods. Every member then works from those cached handles. Filter, IsDebugBypassed, SetFilter
 * and UpdateValues invoke the object's native virtual methods through il2cpp_runtime_invoke.
 * _filter, Q, Frequency and DebugBypass read or write native field memory directly, with no native
 * method running.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Each override resolves the native virtual method on the object's own runtime class, so a native
/// subclass override is the one that runs.
/// </summary>
public class UnityFilterLP : UnityFilterBase
{
	public override unsafe Behaviour Filter
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The returned pointer is discarded; the call is kept only for its null check on this
			// wrapper's native object, before any invoke happens.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exception;
			// Looks up the method implementation for this object's class, then invokes it with no
			// argument array; the result is a native object pointer.
			IntPtr val = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
			// A native exception is written to the out slot, and this rethrows it as a managed
			// exception, so the lines below run only on success.
			Il2CppException.RaiseExceptionIfNecessary(exception);
			IntPtr intPtr = val;
			// A zero pointer becomes null; any other pointer is wrapped as a managed Behaviour
			// through the object pool.
			return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Behaviour>(intPtr);
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605641, XrefRangeEnd = 605642, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// A one-slot argument array on the stack holds the native pointer of value, using the
			// non-throwing conversion, so a null value is passed on rather than rejected here.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	public override unsafe bool IsDebugBypassed
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605642, XrefRangeEnd = 605643, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exception;
			IntPtr val = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A bool return comes back as a boxed object, so it is unboxed and the value at the
			// unboxed address is read as a bool.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(val);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605643, XrefRangeEnd = 605644, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void SetFilter(AudioSourceRefs audioSourceRefs)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		// SetFilter takes its single reference argument through the same one-slot stack array as
		// the Filter setter.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)audioSourceRefs);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605644, XrefRangeEnd = 605645, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void UpdateValues()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr exception;
		// UpdateValues takes no arguments and returns nothing; only a native exception can come
		// back.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe UnityFilterLP()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object pointer and runs no native constructor.
	/// </summary>
	public UnityFilterLP(IntPtr pointer)
		: base(pointer)
	{
	}

	static UnityFilterLP()
	{
		// The class pointer must be stored before the lookups below, which all take it; class_init
		// runs the native class's static initialization.
		Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "UnityFilterLP");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr);
		// Field handles are found by name, and their offsets are read again on every property
		// access.
		NativeFieldInfoPtr__filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, "_filter");
		NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, "DebugBypass");
		NativeFieldInfoPtr_Q = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, "Q");
		NativeFieldInfoPtr_Frequency = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, "Frequency");
		// Method handles are found by metadata token, so these numbers must match the loaded
		// AudioSystem.dll or the invokes above get the wrong handle.
		NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664605);
		NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664606);
		NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664607);
		NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664608);
		NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664609);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityFilterLP>.NativeClassPtr, 100664610);
	}

	private static readonly IntPtr NativeFieldInfoPtr__filter;

	private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

	private static readonly IntPtr NativeFieldInfoPtr_Q;

	private static readonly IntPtr NativeFieldInfoPtr_Frequency;

	private static readonly IntPtr NativeMethodInfoPtr_get_Filter_Public_Virtual_get_Behaviour_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Filter_Internal_Virtual_set_Void_Behaviour_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsDebugBypassed_Protected_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetFilter_Public_Virtual_Void_AudioSourceRefs_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateValues_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe AudioLowPassFilter _filter
	{
		get
		{
			// The field address is the object pointer plus the field offset; with an offset of
			// 0x20, the reference is read from object+0x20.
			IntPtr value = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter));
			IntPtr intPtr = *(IntPtr*)(void*)value;
			// As in Filter, a stored zero pointer yields null rather than a wrapper.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioLowPassFilter>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// The store goes through the GC write barrier instead of a raw pointer write, so the
			// native collector sees the new reference; a null value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, IntPtr.Add(intPtr, (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filter)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
		}
	}

	public static unsafe bool DebugBypass
	{
		get
		{
			bool num = default(bool);
			// The static field value is copied into the local, so no instance or null check is
			// needed.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, (void*)(&num));
			return num;
		}
	}

	public unsafe float Q
	{
		get
		{
			IntPtr value = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Q));
			// The float is read straight from object memory at the field offset.
			return *(float*)value.ToPointer();
		}
		set
		{
			*(float*)(void*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Q)).ToPointer() = value;
		}
	}

	public unsafe float Frequency
	{
		get
		{
			IntPtr value = IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Frequency));
			// Frequency is read the same way as Q, from its own cached field offset.
			return *(float*)value.ToPointer();
		}
		set
		{
			*(float*)(void*)IntPtr.Add(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Frequency)).ToPointer() = value;
		}
	}
}
