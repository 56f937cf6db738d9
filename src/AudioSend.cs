/*
 * Wraps a native IL2CPP AudioSend object so managed code can reach its receiver list, send
 * volumes, cached sample array and bypass flags. The static constructor resolves the native class,
 * its field descriptors and its method descriptors once. Members then work in one of two ways.
 * Some call native methods through il2cpp_runtime_invoke and turn any native exception into a
 * managed one. Others read or write the field's memory directly at its offset from the object
 * pointer. Reference results become pooled wrappers, or null when the native pointer is zero.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.Class;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.FieldInfo;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.MethodInfo;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.Type;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.TypeSignature;
using Il2CppInterop.Runtime.Startup;
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
#pragma warning disable CS0067

/// <summary>
/// Each instance stands for one native object whose pointer is held by the base chain; all members
/// act on that pointer.
/// </summary>
public class AudioSend : AudioFilterBase
{
	/// <summary>
	/// Field descriptors are filled once by the static constructor and only read afterwards. The
	/// underscore properties pass them to il2cpp_field_get_offset to locate each field inside an
	/// instance.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__audioReceives;

	private static readonly IntPtr NativeFieldInfoPtr__volBeforeSend;

	private static readonly IntPtr NativeFieldInfoPtr__volAfterSend;

	private static readonly IntPtr NativeFieldInfoPtr__CachedData_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__internalBypass;

	private static readonly IntPtr NativeFieldInfoPtr__bypass;

	private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

	/// <summary>
	/// Method descriptors are resolved by metadata token in the static constructor. The accessors
	/// and methods below pass them to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Receives_Public_get_Il2CppReferenceArray_1_AudioReceive_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Receives_Public_set_Void_Il2CppReferenceArray_1_AudioReceive_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VolBeforeSend_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_VolBeforeSend_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_VolAfterSend_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_VolAfterSend_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CachedData_Public_get_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_CachedData_Private_set_Void_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClearData_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Reads and writes go through the native property accessors, so any logic those accessors
	/// contain runs. The _audioReceives property below reads the field memory instead.
	/// </summary>
	public unsafe Il2CppReferenceArray<AudioReceive> Receives
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// exc receives a native exception pointer from the invoke call and stays zero on
			// success.
			IntPtr exc = default(IntPtr);
			// The getter takes no parameters, so a null argument array is passed.
			IntPtr* args = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Receives_Public_get_Il2CppReferenceArray_1_AudioReceive_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			// A non-zero exc becomes a managed exception here, before any result is used.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr = intPtr2;
			// A zero result means the native array is null and maps to null. Otherwise
			// Il2CppObjectPool supplies the managed wrapper for that pointer.
			return (intPtr2 == (IntPtr)0) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<AudioReceive>>(intPtr);
		}
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605244, XrefRangeEnd = 605246, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// A one-slot stack array holds the single argument. It lives only for this call, which
			// is all il2cpp_runtime_invoke needs.
			IntPtr* intPtr = stackalloc IntPtr[1];
			// Il2CppObjectBaseToPtr is used here instead of the NotNull form, so a null value is
			// passed as a zero pointer rather than rejected.
			intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Receives_Public_set_Void_Il2CppReferenceArray_1_AudioReceive_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// The native getter returns its float boxed. The box is unboxed and the four bytes inside it
	/// are read as a float.
	/// </summary>
	public unsafe float VolBeforeSend
	{
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 4366, RefRangeEnd = 4380, XrefRangeStart = 4366, XrefRangeEnd = 4380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_VolBeforeSend_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The unbox result points at the boxed payload. For example, a native value of 0.5
			// comes back as 0.5f with no conversion.
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	/// <summary>
	/// Works like VolBeforeSend but calls the after-send getter.
	/// </summary>
	public unsafe float VolAfterSend
	{
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 20347, RefRangeEnd = 20353, XrefRangeStart = 20347, XrefRangeEnd = 20353, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_VolAfterSend_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	/// <summary>
	/// The getter is public but the native setter is private. This wrapper still exposes both and
	/// invokes whichever descriptor matches.
	/// </summary>
	public unsafe Il2CppStructArray<float> CachedData
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CachedData_Public_get_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr = intPtr2;
			// A zero pointer means no cached data exists yet and yields null. Otherwise the pooled
			// float-array wrapper is returned.
			return (intPtr2 == (IntPtr)0) ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr);
		}
		[CallerCount(71)]
		[CachedScanResults(RefRangeStart = 26982, RefRangeEnd = 27053, XrefRangeStart = 26982, XrefRangeEnd = 27053, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* intPtr = stackalloc IntPtr[1];
			// A null value is passed through as a zero pointer, so this can set the native
			// property to null.
			intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_CachedData_Private_set_Void_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// il2cpp_object_get_virtual_method resolves the descriptor against the object's actual runtime
	/// class. A native override in a derived class therefore runs instead of this class's version.
	/// </summary>
	public override unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool is read as one byte. Any non-zero byte counts as true, so a stored 1
			// or 2 both return true.
			return *(byte*)(void*)IL2CPP.il2cpp_object_unbox(obj) != 0;
		}
	}

	/// <summary>
	/// Uses the same virtual dispatch as InternalBypass, so the override of the object's runtime
	/// class decides the result.
	/// </summary>
	public override unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* args = null;
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(byte*)(void*)IL2CPP.il2cpp_object_unbox(obj) != 0;
		}
	}

	/// <summary>
	/// Invokes the native Awake directly without virtual lookup, on the instance this wrapper
	/// points at.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = null;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs the native ClearData with no arguments; its effect on the cached sample data is decided
	/// entirely by native code.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605251, XrefRangeEnd = 605253, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ClearData()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = null;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ClearData_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocation comes first: il2cpp_object_new creates the native object and the pointer
	/// constructor wraps it. Only then can the native .ctor run, because it needs that pointer as
	/// its instance.
	/// </summary>
	[CallerCount(0)]
	public unsafe AudioSend()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioSend>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = null;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor. Callers must pass a
	/// pointer to an already built AudioSend.
	/// </summary>
	public AudioSend(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the field's memory directly, skipping the native Receives accessors. The
	/// field address is the object pointer plus the offset from il2cpp_field_get_offset.
	/// </summary>
	public unsafe Il2CppReferenceArray<AudioReceive> _audioReceives
	{
		get
		{
			IntPtr* ptr = (IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioReceives));
			IntPtr intPtr = *ptr;
			// A zero slot yields null; otherwise the pool wraps the stored array pointer.
			return (!(intPtr == (IntPtr)0)) ? Il2CppObjectPool.Get<Il2CppReferenceArray<AudioReceive>>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through il2cpp_gc_wbarrier_set_field rather than a plain pointer
			// write. This lets the garbage collector see the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__audioReceives)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The float sits inline in the object, so no boxing or write barrier is involved. The value is
	/// read or written as raw four-byte memory.
	/// </summary>
	public unsafe float _volBeforeSend
	{
		get
		{
			// The offset is looked up on every access. For example, an offset of 0x20 means the
			// float lies 32 bytes past the object pointer.
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volBeforeSend));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volBeforeSend)) = value;
		}
	}

	/// <summary>
	/// Uses the same direct inline float access as _volBeforeSend, on the after-send field.
	/// </summary>
	public unsafe float _volAfterSend
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volAfterSend));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__volAfterSend)) = value;
		}
	}

	/// <summary>
	/// Accesses the compiler-named storage behind CachedData directly. That is the only way to
	/// reach it without the private native setter.
	/// </summary>
	public unsafe Il2CppStructArray<float> _CachedData_k__BackingField
	{
		get
		{
			IntPtr* ptr = (IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedData_k__BackingField));
			IntPtr intPtr = *ptr;
			// A zero slot maps to null, as in the CachedData getter.
			return (intPtr == (IntPtr)0) ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier is needed here as in _audioReceives, since this field holds an
			// array reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedData_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The flag is stored as one byte. Reads treat any non-zero byte as true, and writes store
	/// exactly 1 or 0.
	/// </summary>
	public unsafe bool _internalBypass
	{
		get
		{
			return *(byte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) != 0;
		}
		set
		{
			*(sbyte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) = (sbyte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// Reads and writes the _bypass byte directly, the same way as _internalBypass. The virtual
	/// Bypass getter is not involved.
	/// </summary>
	public unsafe bool _bypass
	{
		get
		{
			return *(byte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) != 0;
		}
		set
		{
			*(sbyte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) = (sbyte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// Reads the static field through il2cpp_field_static_get_value, which copies the native value
	/// into the local bool. Only a getter is exposed.
	/// </summary>
	public static unsafe bool DebugBypass
	{
		get
		{
			bool value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
			return value;
		}
	}

	static AudioSend()
	{
		// Every other lookup depends on this class pointer, so it must be set first. The class is
		// found in AudioSystem.dll under an empty namespace.
		Il2CppClassPointerStore<AudioSend>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioSend");
		// Runs the native class initialiser so static state, such as DebugBypass, is set up before
		// any field or method lookup.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioSend>.NativeClassPtr);
		// Fields are found by their native names. The CachedData backing field uses its
		// compiler-generated name as it stands.
		NativeFieldInfoPtr__audioReceives = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "_audioReceives");
		NativeFieldInfoPtr__volBeforeSend = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "_volBeforeSend");
		NativeFieldInfoPtr__volAfterSend = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "_volAfterSend");
		NativeFieldInfoPtr__CachedData_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "<CachedData>k__BackingField");
		NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "_internalBypass");
		NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "_bypass");
		NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, "DebugBypass");
		// Methods are found by metadata token rather than by name. Each token must match the
		// native image or the wrong method would be invoked.
		NativeMethodInfoPtr_get_Receives_Public_get_Il2CppReferenceArray_1_AudioReceive_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664422);
		NativeMethodInfoPtr_set_Receives_Public_set_Void_Il2CppReferenceArray_1_AudioReceive_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664423);
		NativeMethodInfoPtr_get_VolBeforeSend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664424);
		NativeMethodInfoPtr_set_VolBeforeSend_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664425);
		NativeMethodInfoPtr_get_VolAfterSend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664426);
		NativeMethodInfoPtr_set_VolAfterSend_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664427);
		NativeMethodInfoPtr_get_CachedData_Public_get_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664428);
		NativeMethodInfoPtr_set_CachedData_Private_set_Void_Il2CppStructArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664429);
		NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664430);
		NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664431);
		NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664432);
		NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664433);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664434);
		NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664435);
		NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664436);
		NativeMethodInfoPtr_ClearData_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664437);
		// The constructor descriptor is resolved last. It is used only by the parameterless
		// constructor, after the native object has been allocated.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSend>.NativeClassPtr, 100664438);
	}
}
