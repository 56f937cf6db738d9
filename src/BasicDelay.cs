/*
 * Lets managed code read and drive a delay effect object that lives in the IL2CPP runtime. Each
 * member either calls a native method through il2cpp_runtime_invoke or reads and writes a native
 * field at an offset looked up by name. The static constructor resolves the native class, field
 * and method handles once, and every accessor depends on those handles. The public properties go
 * through the native getters, while the underscore properties touch raw field memory directly and
 * skip any logic in those getters or setters. The nested types cover the native delegate, the
 * direct-call helper that hands out a function pointer for Process, and the state block that
 * Process takes by reference.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Each instance holds a pointer to one native object, which the base class receives through the
/// pointer constructor. Every member turns this back into that pointer with
/// Il2CppObjectBaseToPtrNotNull, which throws if the wrapper holds no pointer.
/// </summary>
public class BasicDelay : AudioFilterBase
{
	/// <summary>
	/// Calls the native Delay getter with no arguments. The runtime returns the int boxed, so the
	/// result is unboxed and dereferenced. A native exception comes back through the out pointer
	/// and is rethrown as a managed one before the unbox, so a failed call never dereferences a
	/// missing box.
	/// </summary>
	public unsafe int Delay
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			// A null argument array is enough because the getter takes no parameters beyond the
			// instance itself.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_get_Delay_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Unboxing gives the address of the int inside the boxed object, and the dereference
			// copies the value out.
			return *(int*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Takes the same call path as Delay, but reads the boxed result as a 4-byte float. Reading the
	/// box as any other type would misinterpret its bytes.
	/// </summary>
	public unsafe float DecayRatio
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 20344, RefRangeEnd = 20346, XrefRangeStart = 20344, XrefRangeEnd = 20346, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Reads the dry level through the native getter, so any logic inside that getter applies.
	/// Reading _dryMix goes straight to the field and skips that logic.
	/// </summary>
	public unsafe float DryMix
	{
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 4366, RefRangeEnd = 4380, XrefRangeStart = 4366, XrefRangeEnd = 4380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_get_DryMix_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Reads the wet level through the native getter, with the same exception-then-unbox order as
	/// the other getters.
	/// </summary>
	public unsafe float WetMix
	{
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 20347, RefRangeEnd = 20353, XrefRangeStart = 20347, XrefRangeEnd = 20353, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_get_WetMix_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Unlike the plain getters, this one first asks the runtime for the virtual method on the
	/// object's actual class. That way a native override runs rather than the BasicDelay version.
	/// </summary>
	public override unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), BasicDelay.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Resolved virtually like InternalBypass, and the boxed result is read as a one-byte bool.
	/// </summary>
	public override unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), BasicDelay.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	/// <summary>
	/// Runs the native Awake on this object. It takes no arguments and returns nothing, so only the
	/// exception check follows the call.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605303, XrefRangeEnd = 605311, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Invokes the native Init and rethrows any native exception. The underscore properties read
	/// live memory on each access, so a value copied out before this call is not updated by it.
	/// </summary>
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 605314, RefRangeEnd = 605316, XrefRangeStart = 605311, XrefRangeEnd = 605314, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Init()
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr_Init_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Allocates a fresh native object of the BasicDelay class and passes its pointer to the
	/// pointer constructor. It then runs the native parameterless constructor on that object.
	/// Without the second call, the native constructor's initialization would never run on the new
	/// object.
	/// </summary>
	[CallerCount(0)]
	public unsafe BasicDelay() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BasicDelay>.NativeClassPtr))
	{
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(BasicDelay.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps a native object that already exists, without running any native constructor on it.
	/// </summary>
	public BasicDelay(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Reads the native field directly: the object pointer plus the field's offset gives its
	/// address. For example, if il2cpp_field_get_offset returns 24, the int comes from the 4 bytes
	/// that start 24 bytes past the object pointer. The setter writes to the same place and
	/// bypasses the native Delay setter entirely.
	/// </summary>
	public unsafe int _delay
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delay);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delay))) = value;
		}
	}

	/// <summary>
	/// A raw float field at its looked-up offset. Writing it skips the native DecayRatio setter, so
	/// nothing here checks the value stored.
	/// </summary>
	public unsafe float _decayRatio
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__decayRatio);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__decayRatio))) = value;
		}
	}

	/// <summary>
	/// A raw dry-level field. It is written without going through the native DryMix setter.
	/// </summary>
	public unsafe float _dryMix
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__dryMix);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__dryMix))) = value;
		}
	}

	/// <summary>
	/// A raw wet-level field, read and written the same way as _dryMix.
	/// </summary>
	public unsafe float _wetMix
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__wetMix);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__wetMix))) = value;
		}
	}

	/// <summary>
	/// A raw bool field read as one byte. The virtual InternalBypass property can report a
	/// different value if an override does not simply return this field.
	/// </summary>
	public unsafe bool _internalBypass
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__internalBypass);
			return *(bool*)((void*)intPtr);
		}
		set
		{
			*(bool*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__internalBypass))) = value;
		}
	}

	/// <summary>
	/// A raw bool field. Writing it does not call the virtual Bypass setter.
	/// </summary>
	public unsafe bool _bypass
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bypass);
			return *(bool*)((void*)intPtr);
		}
		set
		{
			*(bool*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bypass))) = value;
		}
	}

	/// <summary>
	/// A static native field, so there is no instance pointer. il2cpp_field_static_get_value copies
	/// the field's full width into the local flag, whose address serves as the destination, so the
	/// local's type must match the field's size.
	/// </summary>
	public unsafe static bool DebugBypass
	{
		get
		{
			bool flag;
			IL2CPP.il2cpp_field_static_get_value(BasicDelay.NativeFieldInfoPtr_DebugBypass, (void*)(&flag));
			return flag;
		}
	}

	/// <summary>
	/// Holds a reference to a native float array rather than inline data. The getter therefore
	/// reads a pointer, and the setter must store one.
	/// </summary>
	public unsafe Il2CppStructArray<float> _delayBuffers
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delayBuffers);
			IntPtr intPtr2 = *(IntPtr*)((void*)intPtr);
			// A zero pointer means no array is assigned and yields null. Otherwise
			// Il2CppObjectPool supplies a managed wrapper for that native array.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through il2cpp_gc_wbarrier_set_field so the garbage collector records
			// the new reference. Il2CppObjectBaseToPtr turns a null value into a zero pointer,
			// which clears the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delayBuffers), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A raw int field. Writing it does not resize or reallocate _delayBuffers, so this value and
	/// the array can fall out of step.
	/// </summary>
	public unsafe int _bufferLength
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bufferLength);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bufferLength))) = value;
		}
	}

	/// <summary>
	/// A raw int field. Like _bufferLength, it changes nothing in _delayBuffers when written.
	/// </summary>
	public unsafe int _bufferMask
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bufferMask);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__bufferMask))) = value;
		}
	}

	public unsafe int _channels
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__channels);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__channels))) = value;
		}
	}

	public unsafe int _sampleRate
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__sampleRate);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__sampleRate))) = value;
		}
	}

	/// <summary>
	/// Corresponds to WriteHead in DelayState. Writing it changes only the component's field, not
	/// any DelayState copy that Process already holds.
	/// </summary>
	public unsafe int _writeHead
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__writeHead);
			return *(int*)((void*)intPtr);
		}
		set
		{
			*(int*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__writeHead))) = value;
		}
	}

	/// <summary>
	/// Stored as a bool here but as a 4-byte int in DelayState, so copying between the two needs an
	/// explicit conversion.
	/// </summary>
	public unsafe bool _isDelayChanging
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__isDelayChanging);
			return *(bool*)((void*)intPtr);
		}
		set
		{
			*(bool*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__isDelayChanging))) = value;
		}
	}

	/// <summary>
	/// Float crossfade fields. Both delay lengths below are floats, unlike the int _delay and
	/// _bufferLength, so moving values between them involves a conversion.
	/// </summary>
	public unsafe float _crossfadePosition
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__crossfadePosition);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__crossfadePosition))) = value;
		}
	}

	public unsafe float _crossfadeIncrement
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__crossfadeIncrement);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__crossfadeIncrement))) = value;
		}
	}

	public unsafe float _oldDelayBufferLength
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__oldDelayBufferLength);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__oldDelayBufferLength))) = value;
		}
	}

	public unsafe float _delayBufferLength
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delayBufferLength);
			return *(float*)((void*)intPtr);
		}
		set
		{
			*(float*)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BasicDelay.NativeFieldInfoPtr__delayBufferLength))) = value;
		}
	}

	/// <summary>
	/// Read from the native static field on every access rather than cached, copying 4 bytes into
	/// the local num.
	/// </summary>
	public unsafe static int MAX_DELAY
	{
		get
		{
			int num;
			IL2CPP.il2cpp_field_static_get_value(BasicDelay.NativeFieldInfoPtr_MAX_DELAY, (void*)(&num));
			return num;
		}
	}

	/// <summary>
	/// Fetched the same way as MAX_DELAY, but into a float local, matching the field's 4-byte
	/// width.
	/// </summary>
	public unsafe static float DENORMAL_THRESHOLD
	{
		get
		{
			float num;
			IL2CPP.il2cpp_field_static_get_value(BasicDelay.NativeFieldInfoPtr_DENORMAL_THRESHOLD, (void*)(&num));
			return num;
		}
	}

	/// <summary>
	/// A field handle resolved by name in the static constructor. Instance accessors pass their
	/// handle to il2cpp_field_get_offset on every access, while static ones pass it to
	/// il2cpp_field_static_get_value.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__delay;

	private static readonly IntPtr NativeFieldInfoPtr__decayRatio;

	private static readonly IntPtr NativeFieldInfoPtr__dryMix;

	private static readonly IntPtr NativeFieldInfoPtr__wetMix;

	private static readonly IntPtr NativeFieldInfoPtr__internalBypass;

	private static readonly IntPtr NativeFieldInfoPtr__bypass;

	private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

	private static readonly IntPtr NativeFieldInfoPtr__delayBuffers;

	private static readonly IntPtr NativeFieldInfoPtr__bufferLength;

	private static readonly IntPtr NativeFieldInfoPtr__bufferMask;

	private static readonly IntPtr NativeFieldInfoPtr__channels;

	private static readonly IntPtr NativeFieldInfoPtr__sampleRate;

	private static readonly IntPtr NativeFieldInfoPtr__writeHead;

	private static readonly IntPtr NativeFieldInfoPtr__isDelayChanging;

	private static readonly IntPtr NativeFieldInfoPtr__crossfadePosition;

	private static readonly IntPtr NativeFieldInfoPtr__crossfadeIncrement;

	private static readonly IntPtr NativeFieldInfoPtr__oldDelayBufferLength;

	private static readonly IntPtr NativeFieldInfoPtr__delayBufferLength;

	private static readonly IntPtr NativeFieldInfoPtr_MAX_DELAY;

	private static readonly IntPtr NativeFieldInfoPtr_DENORMAL_THRESHOLD;

	/// <summary>
	/// Method handles resolved by metadata token in the static constructor. The setter handles are
	/// stored next to their getters.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Delay_Public_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Delay_Public_set_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_DecayRatio_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_DryMix_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_DryMix_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_WetMix_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_WetMix_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Init_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	/// <summary>
	/// The long names spell out the native signatures. ProcessSamples takes a float array by
	/// reference and an int. Process takes two float pointers, each followed by two ints, then
	/// three floats and a DelayState by reference.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_PDM_0;

	/// <summary>
	/// Order matters here. The class pointer is fetched from AudioSystem.dll under an empty
	/// namespace and stored first, because every later lookup takes it as classPtr and the nested
	/// types read it from the same store. il2cpp_runtime_class_init then runs the native class's
	/// static initialization, so static fields such as MAX_DELAY are set up before anything reads
	/// them.
	/// </summary>
	static BasicDelay()
	{
		Il2CppClassPointerStore<BasicDelay>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "BasicDelay");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BasicDelay>.NativeClassPtr);
		IntPtr classPtr = Il2CppClassPointerStore<BasicDelay>.NativeClassPtr;
		BasicDelay.NativeFieldInfoPtr__delay = IL2CPP.GetIl2CppField(classPtr, "_delay");
		BasicDelay.NativeFieldInfoPtr__decayRatio = IL2CPP.GetIl2CppField(classPtr, "_decayRatio");
		BasicDelay.NativeFieldInfoPtr__dryMix = IL2CPP.GetIl2CppField(classPtr, "_dryMix");
		BasicDelay.NativeFieldInfoPtr__wetMix = IL2CPP.GetIl2CppField(classPtr, "_wetMix");
		BasicDelay.NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(classPtr, "_internalBypass");
		BasicDelay.NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(classPtr, "_bypass");
		BasicDelay.NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(classPtr, "DebugBypass");
		BasicDelay.NativeFieldInfoPtr__delayBuffers = IL2CPP.GetIl2CppField(classPtr, "_delayBuffers");
		BasicDelay.NativeFieldInfoPtr__bufferLength = IL2CPP.GetIl2CppField(classPtr, "_bufferLength");
		BasicDelay.NativeFieldInfoPtr__bufferMask = IL2CPP.GetIl2CppField(classPtr, "_bufferMask");
		BasicDelay.NativeFieldInfoPtr__channels = IL2CPP.GetIl2CppField(classPtr, "_channels");
		BasicDelay.NativeFieldInfoPtr__sampleRate = IL2CPP.GetIl2CppField(classPtr, "_sampleRate");
		BasicDelay.NativeFieldInfoPtr__writeHead = IL2CPP.GetIl2CppField(classPtr, "_writeHead");
		BasicDelay.NativeFieldInfoPtr__isDelayChanging = IL2CPP.GetIl2CppField(classPtr, "_isDelayChanging");
		BasicDelay.NativeFieldInfoPtr__crossfadePosition = IL2CPP.GetIl2CppField(classPtr, "_crossfadePosition");
		BasicDelay.NativeFieldInfoPtr__crossfadeIncrement = IL2CPP.GetIl2CppField(classPtr, "_crossfadeIncrement");
		BasicDelay.NativeFieldInfoPtr__oldDelayBufferLength = IL2CPP.GetIl2CppField(classPtr, "_oldDelayBufferLength");
		BasicDelay.NativeFieldInfoPtr__delayBufferLength = IL2CPP.GetIl2CppField(classPtr, "_delayBufferLength");
		BasicDelay.NativeFieldInfoPtr_MAX_DELAY = IL2CPP.GetIl2CppField(classPtr, "MAX_DELAY");
		BasicDelay.NativeFieldInfoPtr_DENORMAL_THRESHOLD = IL2CPP.GetIl2CppField(classPtr, "DENORMAL_THRESHOLD");
		// Each method is found by its metadata token rather than by name, so these numbers are
		// tied to the exact assembly being loaded.
		BasicDelay.NativeMethodInfoPtr_get_Delay_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664439);
		BasicDelay.NativeMethodInfoPtr_set_Delay_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664440);
		BasicDelay.NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664441);
		BasicDelay.NativeMethodInfoPtr_set_DecayRatio_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664442);
		BasicDelay.NativeMethodInfoPtr_get_DryMix_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664443);
		BasicDelay.NativeMethodInfoPtr_set_DryMix_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664444);
		BasicDelay.NativeMethodInfoPtr_get_WetMix_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664445);
		BasicDelay.NativeMethodInfoPtr_set_WetMix_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664446);
		BasicDelay.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664447);
		BasicDelay.NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664448);
		BasicDelay.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664449);
		BasicDelay.NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664450);
		BasicDelay.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664451);
		BasicDelay.NativeMethodInfoPtr_Init_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664452);
		BasicDelay.NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664453);
		BasicDelay.NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664454);
		BasicDelay.NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664455);
		BasicDelay.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664456);
		BasicDelay.NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_PDM_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664457);
	}

	/// <summary>
	/// Wraps the native delegate type nested in BasicDelay. Its stored Invoke handle names the same
	/// parameters as Process.
	/// </summary>
	[ObfuscatedName("BasicDelay+Process_00000487$PostfixBurstDelegate")]
	public sealed class ProcessPostfixBurstDelegate : Il2CppSystem.MulticastDelegate
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void EndInvoke(Il2CppSystem.IAsyncResult a)
		{
			IntPtr intPtr;
			// The argument array holds one pointer, the native object behind the IAsyncResult, and
			// stays on the stack for the duration of the call. A null argument becomes a zero
			// pointer.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(a);
			IL2CPP.il2cpp_runtime_invoke(BasicDelay.ProcessPostfixBurstDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		public ProcessPostfixBurstDelegate(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0;

		private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_AsyncCallback_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

		/// <summary>
		/// Looks up the nested class by name under the outer class pointer. It therefore relies on
		/// BasicDelay's class pointer already being stored.
		/// </summary>
		static ProcessPostfixBurstDelegate()
		{
			Il2CppClassPointerStore<BasicDelay.ProcessPostfixBurstDelegate>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BasicDelay>.NativeClassPtr, "Process_00000487$PostfixBurstDelegate");
			IntPtr classPtr = Il2CppClassPointerStore<BasicDelay.ProcessPostfixBurstDelegate>.NativeClassPtr;
			BasicDelay.ProcessPostfixBurstDelegate.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664458);
			BasicDelay.ProcessPostfixBurstDelegate.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664459);
			BasicDelay.ProcessPostfixBurstDelegate.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664460);
			BasicDelay.ProcessPostfixBurstDelegate.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664461);
		}
	}

	/// <summary>
	/// A static-only helper for the direct call to Process. It exposes the stored Pointer field and
	/// a GetFunctionPointer call that returns a native function address.
	/// </summary>
	[ObfuscatedName("BasicDelay+Process_00000487$BurstDirectCall")]
	public abstract class ProcessBurstDirectCall : Il2CppSystem.Object
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605279, XrefRangeEnd = 605288, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static IntPtr GetFunctionPointer()
		{
			IntPtr intPtr;
			// The method is static, so IntPtr.Zero takes the place of the instance. The returned
			// box holds a pointer-sized value that is unboxed as an IntPtr.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(BasicDelay.ProcessBurstDirectCall.NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0, IntPtr.Zero, (void**)null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(IntPtr*)((void*)IL2CPP.il2cpp_object_unbox(intPtr2));
		}

		public ProcessBurstDirectCall(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Reads the static Pointer field afresh each time. Callers need to check for zero before
		/// calling through the address.
		/// </summary>
		public static unsafe IntPtr Pointer
		{
			get
			{
				IntPtr intPtr;
				IL2CPP.il2cpp_field_static_get_value(BasicDelay.ProcessBurstDirectCall.NativeFieldInfoPtr_Pointer, (void*)(&intPtr));
				return intPtr;
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_Pointer;

		private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0;

		private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0;

		/// <summary>
		/// Unlike the delegate wrapper, this runs the native class initializer before resolving
		/// members. That way the static Pointer field is read after native initialization.
		/// </summary>
		static ProcessBurstDirectCall()
		{
			Il2CppClassPointerStore<BasicDelay.ProcessBurstDirectCall>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BasicDelay>.NativeClassPtr, "Process_00000487$BurstDirectCall");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BasicDelay.ProcessBurstDirectCall>.NativeClassPtr);
			IntPtr classPtr = Il2CppClassPointerStore<BasicDelay.ProcessBurstDirectCall>.NativeClassPtr;
			BasicDelay.ProcessBurstDirectCall.NativeFieldInfoPtr_Pointer = IL2CPP.GetIl2CppField(classPtr, "Pointer");
			BasicDelay.ProcessBurstDirectCall.NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664462);
			BasicDelay.ProcessBurstDirectCall.NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664463);
			BasicDelay.ProcessBurstDirectCall.NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_ptr_Single_Int32_Int32_Single_Single_Single_byref_DelayState_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664464);
		}
	}

	/// <summary>
	/// Explicit layout with six 4-byte fields at offsets 0 to 20, 24 bytes in all. This lets a
	/// DelayState be passed by reference to native Process and read field for field. Changing any
	/// offset or type would make native and managed code read different bytes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct DelayState
	{
		[FieldOffset(0)]
		public int WriteHead;

		[FieldOffset(4)]
		public float CrossfadePosition;

		[FieldOffset(8)]
		public float CrossfadeIncrement;

		[FieldOffset(12)]
		public int IsDelayChanging;

		[FieldOffset(16)]
		public float OldDelayLength;

		[FieldOffset(20)]
		public float DelayLength;

		private static readonly IntPtr NativeFieldInfoPtr_WriteHead;

		private static readonly IntPtr NativeFieldInfoPtr_CrossfadePosition;

		private static readonly IntPtr NativeFieldInfoPtr_CrossfadeIncrement;

		private static readonly IntPtr NativeFieldInfoPtr_IsDelayChanging;

		private static readonly IntPtr NativeFieldInfoPtr_OldDelayLength;

		private static readonly IntPtr NativeFieldInfoPtr_DelayLength;

		/// <summary>
		/// Resolves the nested DelayState class and runs its initializer before looking up the six
		/// fields by name, using the outer class pointer that BasicDelay stores.
		/// </summary>
		static DelayState()
		{
			Il2CppClassPointerStore<BasicDelay.DelayState>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BasicDelay>.NativeClassPtr, "DelayState");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BasicDelay.DelayState>.NativeClassPtr);
			IntPtr classPtr = Il2CppClassPointerStore<BasicDelay.DelayState>.NativeClassPtr;
			BasicDelay.DelayState.NativeFieldInfoPtr_WriteHead = IL2CPP.GetIl2CppField(classPtr, "WriteHead");
			BasicDelay.DelayState.NativeFieldInfoPtr_CrossfadePosition = IL2CPP.GetIl2CppField(classPtr, "CrossfadePosition");
			BasicDelay.DelayState.NativeFieldInfoPtr_CrossfadeIncrement = IL2CPP.GetIl2CppField(classPtr, "CrossfadeIncrement");
			BasicDelay.DelayState.NativeFieldInfoPtr_IsDelayChanging = IL2CPP.GetIl2CppField(classPtr, "IsDelayChanging");
			BasicDelay.DelayState.NativeFieldInfoPtr_OldDelayLength = IL2CPP.GetIl2CppField(classPtr, "OldDelayLength");
			BasicDelay.DelayState.NativeFieldInfoPtr_DelayLength = IL2CPP.GetIl2CppField(classPtr, "DelayLength");
		}
	}
}
