/*
 * Mirrors a native IL2CPP object of class Downsampler so managed code can read and write its
 * fields and call its methods. The static constructor runs first. It looks up the native class in
 * AudioSystem.dll, initializes it, and caches one handle per field and one handle per method.
 * Field accessors add the field's runtime offset to the wrapped object pointer and read or write
 * that memory directly. Method wrappers pass the object pointer and a cached or virtually resolved
 * method handle to il2cpp_runtime_invoke, then rethrow any native exception. All instances share
 * the cached handles, and each instance holds only its own object pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Runtime.VersionSpecificImplementations;
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
namespace AudioSystem;

/// <summary>
/// Derives from AudioFilterBase, so the InternalBypass and Bypass getters override base members and
/// are resolved against the native object's own class.
/// </summary>
public class Downsampler : AudioFilterBase
{
	/// <summary>
	/// Native field handles, each set once in the static constructor and read by the matching
	/// accessor below to find that field's offset inside the object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__downsampleFactor;

	private static readonly nint NativeFieldInfoPtr__lastSampleValues;

	private static readonly nint NativeFieldInfoPtr__filterState;

	private static readonly nint NativeFieldInfoPtr__sampleRate;

	private static readonly nint NativeFieldInfoPtr__alpha;

	private static readonly nint NativeFieldInfoPtr__downsampleCounter;

	private static readonly nint NativeFieldInfoPtr__internalBypass;

	private static readonly nint NativeFieldInfoPtr__bypass;

	private static readonly nint NativeFieldInfoPtr_DebugBypass;

	/// <summary>
	/// Native method handles, resolved by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke by the wrappers below.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_DownsampleFactor_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_set_DownsampleFactor_Public_set_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly nint NativeMethodInfoPtr_OnFactorChange_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe int DownsampleFactor
	{
		[CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(1)]
		get
		{
			// Throws before any native call if the wrapper no longer points at a native object,
			// and its returned pointer is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// Receives a pointer to any exception the native call throws and stays zero on
			// success.
			IntPtr val = default(IntPtr);
			// Calls the getter directly, with no virtual lookup and no arguments. The runtime
			// returns the int boxed, so the result is an object pointer rather than the value
			// itself.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DownsampleFactor_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			// Unboxing gives a pointer to the raw int inside the box, which is dereferenced to
			// copy the value out.
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public override unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr val = default(IntPtr);
			// Unlike DownsampleFactor, the handle is first resolved against the object's actual
			// class with il2cpp_object_get_virtual_method, so a native override of this getter in
			// a subclass is the one that runs.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			// The boxed result is read as a one-byte bool through the unboxed pointer.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public override unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr val = default(IntPtr);
			// Uses the same virtual dispatch as InternalBypass, so the value comes from the most
			// derived native override.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	[CallerCount(0)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr val = default(IntPtr);
		// Calls the native private Awake directly, with no virtual lookup and no arguments, and
		// the next line turns a native exception into a managed one.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	[CallerCount(0)]
	public unsafe void OnFactorChange()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr val = default(IntPtr);
		// Invokes the native factor-change routine directly with no arguments, so it acts only on
		// the object's native state as it stands at the time of the call.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnFactorChange_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	/// <summary>
	/// Allocates a new native object of this class, hands its pointer to the pointer constructor,
	/// then runs the native parameterless constructor on it.
	/// </summary>
	[CallerCount(0)]
	public unsafe Downsampler()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Downsampler>.NativeClassPtr))
	{
		// Holds the error result of the native constructor call, which is checked right after.
		IntPtr val = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running any native code, passing the
	/// pointer to the base wrapper unchanged.
	/// </summary>
	public Downsampler(IntPtr pointer)
		: base(pointer)
	{
	}

	static Downsampler()
	{
		// Resolves the native class by assembly, empty namespace and name. Every handle below is
		// looked up through this pointer, so it must be set first.
		Il2CppClassPointerStore<Downsampler>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "Downsampler");
		// Runs the native class's static initialization before any field or method handle is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Downsampler>.NativeClassPtr);
		// Field handles are found by native field name, and the managed properties below use the
		// same names.
		NativeFieldInfoPtr__downsampleFactor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_downsampleFactor");
		NativeFieldInfoPtr__lastSampleValues = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_lastSampleValues");
		NativeFieldInfoPtr__filterState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_filterState");
		NativeFieldInfoPtr__sampleRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_sampleRate");
		NativeFieldInfoPtr__alpha = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_alpha");
		NativeFieldInfoPtr__downsampleCounter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_downsampleCounter");
		NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_internalBypass");
		NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "_bypass");
		NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, "DebugBypass");
		// Method handles are found by metadata token rather than by name, so each token must
		// belong to the method its field is named after.
		NativeMethodInfoPtr_get_DownsampleFactor_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664532);
		NativeMethodInfoPtr_set_DownsampleFactor_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664533);
		NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664534);
		NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664535);
		NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664536);
		NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664537);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664538);
		NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664539);
		NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664540);
		NativeMethodInfoPtr_OnFactorChange_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664541);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Downsampler>.NativeClassPtr, 100664542);
	}

	/// <summary>
	/// Reads and writes the int in place at the object pointer plus the field offset, with no
	/// native call. For example, an offset of 16 means the four bytes starting 16 bytes into the
	/// object.
	/// </summary>
	public unsafe int _downsampleFactor
	{
		get
		{
			return *(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__downsampleFactor));
		}
		set
		{
			*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__downsampleFactor)) = value;
		}
	}

	/// <summary>
	/// The field holds a reference, not inline data. The getter reads the stored object pointer and
	/// returns either null or a wrapper from Il2CppObjectPool.
	/// </summary>
	public unsafe Il2CppStructArray<float> _lastSampleValues
	{
		get
		{
			// A zero pointer means the native field is null, so no wrapper is created.
			if (*(nint*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastSampleValues)) == 0)
			{
				return null;
			}
			return Il2CppObjectPool.Get<Il2CppStructArray<float>>(*(IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastSampleValues)));
		}
		set
		{
			// Stores the value through il2cpp_gc_wbarrier_set_field instead of a plain pointer
			// write, so the native garbage collector records the new reference. Assigning null
			// stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastSampleValues), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
		}
	}

	/// <summary>
	/// Handles the native filter state array with the same null check and write barrier as
	/// _lastSampleValues.
	/// </summary>
	public unsafe Il2CppStructArray<float> _filterState
	{
		get
		{
			if (*(nint*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filterState)) == 0)
			{
				return null;
			}
			return Il2CppObjectPool.Get<Il2CppStructArray<float>>(*(IntPtr*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filterState)));
		}
		set
		{
			IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__filterState), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value));
		}
	}

	/// <summary>
	/// Plain int accessor at its own field offset, like _downsampleFactor.
	/// </summary>
	public unsafe int _sampleRate
	{
		get
		{
			return *(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sampleRate));
		}
		set
		{
			*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sampleRate)) = value;
		}
	}

	/// <summary>
	/// Read and written in place as a raw 32-bit float.
	/// </summary>
	public unsafe float _alpha
	{
		get
		{
			return *(float*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha));
		}
		set
		{
			*(float*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha)) = value;
		}
	}

	/// <summary>
	/// Raw int access, where writes take effect immediately in the native object without going
	/// through any native method.
	/// </summary>
	public unsafe int _downsampleCounter
	{
		get
		{
			return *(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__downsampleCounter));
		}
		set
		{
			*(int*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__downsampleCounter)) = value;
		}
	}

	/// <summary>
	/// The native bool takes one byte here. Any nonzero byte reads as true, and writes store
	/// exactly 1 or 0.
	/// </summary>
	public unsafe bool _internalBypass
	{
		get
		{
			return *(byte*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) != 0;
		}
		set
		{
			*(byte*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	/// <summary>
	/// Direct byte access to the field, separate from the Bypass property, which goes through the
	/// native virtual getter.
	/// </summary>
	public unsafe bool _bypass
	{
		get
		{
			return *(byte*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) != 0;
		}
		set
		{
			*(byte*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	/// <summary>
	/// A static field has no object pointer, so il2cpp_field_static_get_value copies its value into
	/// a local instead.
	/// </summary>
	public static unsafe bool DebugBypass
	{
		get
		{
			// Starts as false and then receives the copied native value.
			bool result = default(bool);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, (void*)(&result));
			return result;
		}
	}
}
