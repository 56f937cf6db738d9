/*
 * Gives managed code access to a native echo filter object. The static constructor runs first, as
 * the runtime guarantees, and looks up the native class, its fields and its methods once, storing
 * the handles in static fields. Public properties such as Delay and DecayRatio call the native
 * getter methods through il2cpp_runtime_invoke. The underscore properties skip native code and
 * read or write the object's fields directly, at offsets from the native object pointer. Any
 * exception raised in native code is turned into a managed throw straight after each call.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// A managed wrapper around one native object; every member works on the pointer held by the base
/// wrapper, so a wrapper built around the wrong pointer reads garbage rather than failing.
/// </summary>
public class TapeDelay : AudioFilterBase {
	/// <summary>
	/// Each NativeFieldInfoPtr_ handle is set once in the static constructor and is later turned
	/// into a byte offset, or used for a static read, when its property is accessed.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__delay;

	private static readonly nint NativeFieldInfoPtr__decayRatio;

	private static readonly nint NativeFieldInfoPtr__dryMix;

	private static readonly nint NativeFieldInfoPtr__wetMix;

	private static readonly nint NativeFieldInfoPtr__internalBypass;

	private static readonly nint NativeFieldInfoPtr__bypass;

	private static readonly nint NativeFieldInfoPtr_DebugBypass;

	/// <summary>
	/// Handles for the array-typed fields, whose properties go through the native value and
	/// write-barrier calls instead of raw pointer arithmetic.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__delayBuffers;

	private static readonly nint NativeFieldInfoPtr__delayLengths;

	private static readonly nint NativeFieldInfoPtr__deltaDelayLengthPerSample;

	private static readonly nint NativeFieldInfoPtr__transitionSamplesRemaining;

	private static readonly nint NativeFieldInfoPtr__bufferMask;

	private static readonly nint NativeFieldInfoPtr__channels;

	private static readonly nint NativeFieldInfoPtr__sampleRate;

	private static readonly nint NativeFieldInfoPtr__writeHead;

	private static readonly nint NativeFieldInfoPtr__targetDelayLength;

	private static readonly nint NativeFieldInfoPtr_MAX_DELAY;

	private static readonly nint NativeFieldInfoPtr_TRANSITION_DURATION;

	/// <summary>
	/// Method handles resolved by token in the static constructor; only the getters, Awake, Init
	/// and the constructor are invoked from this class.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Delay_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_set_Delay_Public_set_Void_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_DecayRatio_Public_set_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_DryMix_Public_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_DryMix_Public_set_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_WetMix_Public_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_WetMix_Public_set_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Init_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Invoked with a null argument list because the native getter takes no parameters; the boxed
	/// int result is unboxed before returning.
	/// </summary>
	public unsafe int Delay {
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 437, RefRangeEnd = 438, XrefRangeStart = 437, XrefRangeEnd = 438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get {
			// The result is discarded; the call checks up front that this wrapper has a native
			// object before the invoke is set up.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// intPtr receives the native exception object, or zero when the getter completed
			// normally.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								TapeDelay.NativeMethodInfoPtr_get_Delay_Public_get_Int32_0, 
								IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
								null, out intPtr);
			// Must run before the unbox, because on a native exception ptr is not a valid boxed
			// int.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The runtime returns value-type results boxed, so the int is read from the unboxed
			// data address.
			return *(int*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Same invoke, check and unbox sequence as Delay, with a float result read from the boxed
	/// value.
	/// </summary>
	public unsafe float DecayRatio {
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 20344, RefRangeEnd = 20346, XrefRangeStart = 20344, XrefRangeEnd = 20346, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								TapeDelay.NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0, 
								IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
								null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Returns the native getter's value, not necessarily the raw _dryMix field, since the getter's
	/// body runs in native code.
	/// </summary>
	public unsafe float DryMix {
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 4366, RefRangeEnd = 4380, XrefRangeStart = 4366, XrefRangeEnd = 4380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								TapeDelay.NativeMethodInfoPtr_get_DryMix_Public_get_Single_0, 
								IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
								null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Returns the native getter's value in the same way as DryMix; reading _wetMix directly
	/// bypasses that getter.
	/// </summary>
	public unsafe float WetMix {
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 20347, RefRangeEnd = 20353, XrefRangeStart = 20347, XrefRangeEnd = 20353, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								TapeDelay.NativeMethodInfoPtr_get_WetMix_Public_get_Single_0, 
								IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
								null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Declared override, so the method is resolved against the object's runtime class before the
	/// call rather than invoked from the stored handle directly.
	/// </summary>
	public unsafe override bool InternalBypass {
		[CallerCount(0)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// il2cpp_object_get_virtual_method picks the implementation for the actual native
			// type, so a native subclass override is honoured.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								IL2CPP.il2cpp_object_get_virtual_method(
									IL2CPP.Il2CppObjectBaseToPtr(this),
									TapeDelay.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), 
									IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
									null, out intPtr);
			// The exception check again comes before the unbox, as in the non-virtual getters.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Resolved virtually like InternalBypass; reading the _bypass field instead gives the stored
	/// flag without running the native getter.
	/// </summary>
	public unsafe override bool Bypass {
		[CallerCount(0)]
		get {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
								IL2CPP.il2cpp_object_get_virtual_method(
									IL2CPP.Il2CppObjectBaseToPtr(this),
									TapeDelay.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), 
									IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
									null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
	}
		}
		

	/// <summary>
	/// Runs the native Awake on this object; nothing is returned, so the only result visible here
	/// is a possible rethrown native exception.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605593, XrefRangeEnd = 605601, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake() {
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
							TapeDelay.NativeMethodInfoPtr_Awake_Private_Void_0, 
							IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
							null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Calls the native Init directly; calling it again repeats whatever setup the native method
	/// performs on the fields below.
	/// </summary>
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 605610, RefRangeEnd = 605612, XrefRangeStart = 605601, XrefRangeEnd = 605610, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Init() {
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
							TapeDelay.NativeMethodInfoPtr_Init_Private_Void_0, 
							IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
							null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Allocates a fresh native object of this class first, hands its pointer to the IntPtr
	/// constructor, then runs the native constructor on it.
	/// </summary>
	[CallerCount(0)]
	public unsafe TapeDelay() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr))
	{
		// The native .ctor is invoked after the wrapper is bound, so field defaults set in native
		// code are in place before the caller uses the object.
		IntPtr intPtr;
		IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(
							TapeDelay.NativeMethodInfoPtr__ctor_Public_Void_0, 
							IL2CPP.Il2CppObjectBaseToPtrNotNull(this), 
							null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the pointer must
	/// refer to an instance of this native class.
	/// </summary>
	public TapeDelay(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Runs once per process before any member above is used, filling every handle that the
	/// properties and methods rely on.
	/// </summary>
	static TapeDelay()
	{
		// Looks the class up by assembly file and class name; every later field and method lookup
		// depends on this pointer.
		Il2CppClassPointerStore<TapeDelay>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "TapeDelay");
		// Forces native static initialisation, so that reads of static fields such as MAX_DELAY
		// see their initialised values.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr);
		// Field lookups are by name, so a rename on the native side leaves the matching handle
		// unresolved and breaks that property.
		IntPtr field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_delay");
		TapeDelay.NativeFieldInfoPtr__delay = field;
		IntPtr field2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_decayRatio");
		TapeDelay.NativeFieldInfoPtr__decayRatio = field2;
		IntPtr field3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_dryMix");
		TapeDelay.NativeFieldInfoPtr__dryMix = field3;
		IntPtr field4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_wetMix");
		TapeDelay.NativeFieldInfoPtr__wetMix = field4;
		IntPtr field5 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_internalBypass");
		TapeDelay.NativeFieldInfoPtr__internalBypass = field5;
		IntPtr field6 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_bypass");
		TapeDelay.NativeFieldInfoPtr__bypass = field6;
		IntPtr field7 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "DebugBypass");
		TapeDelay.NativeFieldInfoPtr_DebugBypass = field7;
		IntPtr field8 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_delayBuffers");
		TapeDelay.NativeFieldInfoPtr__delayBuffers = field8;
		IntPtr field9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_delayLengths");
		TapeDelay.NativeFieldInfoPtr__delayLengths = field9;
		IntPtr field10 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_deltaDelayLengthPerSample");
		TapeDelay.NativeFieldInfoPtr__deltaDelayLengthPerSample = field10;
		IntPtr field11 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_transitionSamplesRemaining");
		TapeDelay.NativeFieldInfoPtr__transitionSamplesRemaining = field11;
		IntPtr field12 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_bufferMask");
		TapeDelay.NativeFieldInfoPtr__bufferMask = field12;
		IntPtr field13 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_channels");
		TapeDelay.NativeFieldInfoPtr__channels = field13;
		IntPtr field14 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_sampleRate");
		TapeDelay.NativeFieldInfoPtr__sampleRate = field14;
		IntPtr field15 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_writeHead");
		TapeDelay.NativeFieldInfoPtr__writeHead = field15;
		IntPtr field16 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "_targetDelayLength");
		TapeDelay.NativeFieldInfoPtr__targetDelayLength = field16;
		IntPtr field17 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "MAX_DELAY");
		TapeDelay.NativeFieldInfoPtr_MAX_DELAY = field17;
		IntPtr field18 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, "TRANSITION_DURATION");
		TapeDelay.NativeFieldInfoPtr_TRANSITION_DURATION = field18;
		// Method lookups use metadata tokens instead of names; each token must match the native
		// method named by the field it fills.
		TapeDelay.NativeMethodInfoPtr_get_Delay_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664555);
		TapeDelay.NativeMethodInfoPtr_set_Delay_Public_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664556);
		TapeDelay.NativeMethodInfoPtr_get_DecayRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664557);
		TapeDelay.NativeMethodInfoPtr_set_DecayRatio_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664558);
		TapeDelay.NativeMethodInfoPtr_get_DryMix_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664559);
		TapeDelay.NativeMethodInfoPtr_set_DryMix_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664560);
		TapeDelay.NativeMethodInfoPtr_get_WetMix_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664561);
		TapeDelay.NativeMethodInfoPtr_set_WetMix_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664562);
		TapeDelay.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664563);
		TapeDelay.NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664564);
		TapeDelay.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664565);
		TapeDelay.NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664566);
		TapeDelay.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664567);
		TapeDelay.NativeMethodInfoPtr_Init_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664568);
		TapeDelay.NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664569);
		TapeDelay.NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664570);
		TapeDelay.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TapeDelay>.NativeClassPtr, 100664571);
	}

	/// <summary>
	/// Reads and writes the int field in place at object pointer plus field offset, with no native
	/// code run and no range checks.
	/// </summary>
	public unsafe int _delay {
		get
		{
			// The offset is fetched from the runtime on every access rather than cached.
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__delay)));
		}
		// Writing a value field needs no write barrier because no object reference is stored.
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__delay)) = value;
		}
	}

	/// <summary>
	/// Float field read and written in place, like _delay.
	/// </summary>
	public unsafe float _decayRatio {
		get
		{
			return *(float*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__decayRatio)));
		}
		set
		{
			*(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__decayRatio)) = value;
		}
	}

	public unsafe float _dryMix {
		get
		{
			return *(float*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__dryMix)));
		}
		set
		{
			*(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__dryMix)) = value;
		}
	}

	public unsafe float _wetMix {
		get
		{
			return *(float*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__wetMix)));
		}
		set
		{
			*(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__wetMix)) = value;
		}
	}

	/// <summary>
	/// Flag read and written directly; this does not go through the virtual InternalBypass getter.
	/// </summary>
	public unsafe bool _internalBypass {
		get
		{
			return *(bool*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__internalBypass)));
		}
		set
		{
			*(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__internalBypass)) = value;
		}
	}

	public unsafe bool _bypass {
		get
		{
			return *(bool*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__bypass)));
		}
		set
		{
			*(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__bypass)) = value;
		}
	}

	/// <summary>
	/// Read-only static: the runtime copies the value into a local bool whose address is passed in.
	/// </summary>
	public unsafe static bool DebugBypass {
		get
		{
			bool result;
			void* value = &result;
			// Depends on the class initialisation in the static constructor for a meaningful
			// value.
			IL2CPP.il2cpp_field_static_get_value(TapeDelay.NativeFieldInfoPtr_DebugBypass, value);
			return result;
		}
	}

	/// <summary>
	/// A reference array of float arrays, so each element can have its own length.
	/// </summary>
	public unsafe Il2CppReferenceArray<Il2CppStructArray<float>> _delayBuffers {
		get
		{
			IntPtr ptr = default(IntPtr);
			// Copies the stored object reference into ptr rather than computing the address by
			// hand.
			IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), TapeDelay.NativeFieldInfoPtr__delayBuffers, &ptr);
			// A zero pointer means the native field holds no array, for example before Init has
			// filled it, and maps to null; otherwise the pointer is wrapped through
			// Il2CppObjectPool.
			return (ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppReferenceArray<Il2CppStructArray<float>>>(ptr) : null;
		}
		set
		{
			// obj is both the owning object passed to the barrier and the base for the field
			// address.
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// Stores through the native GC write barrier so the collector registers the new
			// reference; a plain pointer write would skip that registration.
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__delayBuffers), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A float array field with the same null mapping and barrier store as _delayBuffers.
	/// </summary>
	public unsafe Il2CppStructArray<float> _delayLengths {
		get
		{
			IntPtr ptr = default(IntPtr);
			IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), TapeDelay.NativeFieldInfoPtr__delayLengths, &ptr);
			return (ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<float>>(ptr) : null;
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__delayLengths), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A float array, handled exactly like _delayLengths.
	/// </summary>
	public unsafe Il2CppStructArray<float> _deltaDelayLengthPerSample {
		get
		{
			IntPtr ptr = default(IntPtr);
			IL2CPP.il2cpp_field_get_value(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), TapeDelay.NativeFieldInfoPtr__deltaDelayLengthPerSample, &ptr);
			return (ptr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<float>>(ptr) : null;
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__deltaDelayLengthPerSample), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Int field accessed in place; it is not kept in step with any other field here.
	/// </summary>
	public unsafe int _transitionSamplesRemaining {
		get
		{
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__transitionSamplesRemaining)));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__transitionSamplesRemaining)) = value;
		}
	}

	/// <summary>
	/// Written directly, so a value set here is used by native code unchanged.
	/// </summary>
	public unsafe int _bufferMask {
		get
		{
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__bufferMask)));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__bufferMask)) = value;
		}
	}

	/// <summary>
	/// Int field read in place; replacing it does not resize _delayBuffers.
	/// </summary>
	public unsafe int _channels {
		get
		{
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__channels)));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__channels)) = value;
		}
	}

	public unsafe int _sampleRate {
		get
		{
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__sampleRate)));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__sampleRate)) = value;
		}
	}

	/// <summary>
	/// Int field accessed in place like the other counters.
	/// </summary>
	public unsafe int _writeHead {
		get
		{
			return *(int*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__writeHead)));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__writeHead)) = value;
		}
	}

	/// <summary>
	/// Float field accessed in place, separate from the int _delay.
	/// </summary>
	public unsafe float _targetDelayLength {
		get
		{
			return *(float*)((IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__targetDelayLength)));
		}
		set
		{
			*(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TapeDelay.NativeFieldInfoPtr__targetDelayLength)) = value;
		}
	}

	/// <summary>
	/// Static int read through il2cpp_field_static_get_value into a local, with the same
	/// initialisation dependency as DebugBypass.
	/// </summary>
	public unsafe static int MAX_DELAY {
		get
		{
			int result;
			void* value = &result;
			IL2CPP.il2cpp_field_static_get_value(TapeDelay.NativeFieldInfoPtr_MAX_DELAY, value);
			return result;
		}
	}

	/// <summary>
	/// Static float read the same way as MAX_DELAY; no setter is exposed for it.
	/// </summary>
	public unsafe static float TRANSITION_DURATION {
		get
		{
			float result;
			void* value = &result;
			IL2CPP.il2cpp_field_static_get_value(TapeDelay.NativeFieldInfoPtr_TRANSITION_DURATION, value);
			return result;
		}
	}
}
