/*
 * Exposes a native loudness-meter filter object to managed code by resolving its native class,
 * field slots and methods once, then forwarding every member to them. The static constructor must
 * run first, because every accessor uses the pointers it stores. Members come in two groups. Calls
 * such as ChannelLevels, Bypass and GetAvg go through il2cpp_runtime_invoke, so the native code
 * runs and any native exception is rethrown in managed code. The underscore-named properties,
 * MeterType and LerpSpeed instead read or write raw memory at the field's offset inside the native
 * object, so no native logic runs on access.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace AudioSystem;

/// <summary>
/// Managed wrapper whose instances hold a pointer to a native object. All state lives in that
/// native object, and this class keeps no managed copy of any field.
/// </summary>
public class LoudnessMeter : AudioFilterBase
{
	/// <summary>
	/// MeterType is read and written as raw memory at the native field's offset, so these numeric
	/// values must stay equal to the native enum's: a stored 1 reads back as RMS, and a value
	/// outside 0 and 1 comes back as an unnamed enum value rather than throwing.
	/// </summary>
	public enum LoudnessMeterType
    {
		Peak = 0,
		RMS = 1
    }

	/// <summary>
	/// Runs once before any member is used and fills every static pointer below; if a lookup fails,
	/// the stored pointer is whatever the runtime returned and the failure surfaces only when that
	/// member is called.
	/// </summary>
	static LoudnessMeter()
	{
		// The class pointer is stored first because every following field and method lookup is
		// made against it.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "LoudnessMeter");
		// Initialises the native class before use, so that its static data, such as the one read
		// by DebugBypass, is set up before this wrapper touches it.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr);
		// Fields are resolved by their native names, including the compiler-style backing-field
		// names, so these strings must match the native field names exactly.
		LoudnessMeter.NativeFieldInfoPtr_MeterType = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "MeterType");
		LoudnessMeter.NativeFieldInfoPtr_LerpSpeed = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "LerpSpeed");
		LoudnessMeter.NativeFieldInfoPtr__ChannelLevels_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "<ChannelLevels>k__BackingField");
		LoudnessMeter.NativeFieldInfoPtr__ChannelLevelsLerped_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "<ChannelLevelsLerped>k__BackingField");
		LoudnessMeter.NativeFieldInfoPtr__internalBypass = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "_internalBypass");
		LoudnessMeter.NativeFieldInfoPtr__bypass = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "_bypass");
		LoudnessMeter.NativeFieldInfoPtr_DebugBypass = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, "DebugBypass");
		// Methods are resolved by metadata token rather than by name; each token is tied to the
		// specific native method named in the field it is stored in.
		LoudnessMeter.NativeMethodInfoPtr_get_ChannelLevels_Public_get_Il2CppStructArray_1_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664543);
		LoudnessMeter.NativeMethodInfoPtr_set_ChannelLevels_Private_set_Void_Il2CppStructArray_1_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664544);
		LoudnessMeter.NativeMethodInfoPtr_get_ChannelLevelsLerped_Public_get_Il2CppStructArray_1_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664545);
		LoudnessMeter.NativeMethodInfoPtr_set_ChannelLevelsLerped_Private_set_Void_Il2CppStructArray_1_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664546);
		LoudnessMeter.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664547);
		LoudnessMeter.NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664548);
		LoudnessMeter.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664549);
		LoudnessMeter.NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664550);
		LoudnessMeter.NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664551);
		LoudnessMeter.NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664552);
		LoudnessMeter.NativeMethodInfoPtr_GetAvg_Public_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664553);
		LoudnessMeter.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr, 100664554);
	}

	/// <summary>
	/// Goes through the native getter and setter rather than the backing field, so any logic in
	/// those accessors runs; _ChannelLevels_k__BackingField reaches the same slot without it.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> ChannelLevels
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(3), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Called with its result discarded so that a wrapper with no native object fails here,
			// before any native call is attempted.
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			// Takes no arguments (null argument array); exceptions raised on the native side come
			// back through asyncOutResultPtr instead of propagating directly.
			global::System.IntPtr result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr_get_ChannelLevels_Public_get_Il2CppStructArray_1_Single_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
			// Converts a non-zero native exception pointer into a thrown managed exception, so the
			// result below is only used when the call succeeded.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
			nint intPtr = result;
			Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> il2CppStructArray;
			// A zero pointer means the native property held no array, and it maps to null instead
			// of a wrapper around address zero.
			if (result == 0)
			{
				il2CppStructArray = null;
			}
			else
			{
				// Wraps the native array pointer through Il2CppInterop's object pool, so the
				// caller gets a managed view of the native array.
				il2CppStructArray = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float>>(intPtr);
			}
			return il2CppStructArray;
		}
		[global::Il2CppInterop.Common.Attributes.CallerCount(36), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			// Builds the single-entry argument array the runtime expects: one slot holding the
			// native pointer of the value being assigned.
			IntPtr* ptr = stackalloc nint[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			// The setter's name marks it private on the native side, yet it is reached here
			// through a public setter by its method pointer.
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr_set_ChannelLevels_Private_set_Void_Il2CppStructArray_1_Single_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out asyncOutResultPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
		}
	}

	/// <summary>
	/// Same pattern as ChannelLevels: native getter and setter calls with null mapping, over the
	/// lerped copy's own native backing slot.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> ChannelLevelsLerped
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(9), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			global::System.IntPtr result = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr_get_ChannelLevelsLerped_Public_get_Il2CppStructArray_1_Single_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
			nint intPtr = result;
			Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> il2CppStructArray;
			if (result == 0)
			{
				il2CppStructArray = null;
			}
			else
			{
				il2CppStructArray = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float>>(intPtr);
			}
			return il2CppStructArray;
		}
		[global::Il2CppInterop.Common.Attributes.CallerCount(71), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 26982, RefRangeEnd = 27053, XrefRangeStart = 26982, XrefRangeEnd = 27053, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			IntPtr* ptr = stackalloc nint[1];
			*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr_set_ChannelLevelsLerped_Private_set_Void_Il2CppStructArray_1_Single_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out asyncOutResultPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
		}
	}

	/// <summary>
	/// Only a getter is exposed, although the setter's method pointer is also resolved in the
	/// static constructor.
	/// </summary>
	public override unsafe bool InternalBypass
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			// Looks up the override for this object's actual native type before invoking, so a
			// native subclass overriding the getter has its version run, not this class's base
			// one.
			global::System.IntPtr functionPointer = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), LoudnessMeter.NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0);
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(functionPointer, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
			// The runtime returns value-type results boxed, so the bool is read from the unboxed
			// payload.
			return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Dispatches virtually through the native getter, while _bypass reads the raw field; the two
	/// can differ if the native getter combines the field with other state.
	/// </summary>
	public override unsafe bool Bypass
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint asyncOutResultPtr;
			global::System.IntPtr functionPointer = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), LoudnessMeter.NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0);
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(functionPointer, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
			return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Returns whatever float the native method computes, read out of the boxed result the same way
	/// as the bool getters; no averaging happens on the managed side.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605588, XrefRangeEnd = 605589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float GetAvg()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint asyncOutResultPtr;
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr_GetAvg_Public_Single_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
		return *(float*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Creates a new native object and then runs the native parameterless constructor on it; the
	/// allocation in the chained call happens first, so the object already exists when .ctor is
	/// invoked.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0), global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605589, XrefRangeEnd = 605593, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe LoudnessMeter() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<LoudnessMeter>.NativeClassPtr))
	{
		nint asyncOutResultPtr;
		// Without this invoke the native object would exist but its constructor body would never
		// run, leaving its fields at their zeroed defaults.
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(LoudnessMeter.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out asyncOutResultPtr);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(asyncOutResultPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any constructor; used when the pointer comes
	/// from native code.
	/// </summary>
	public LoudnessMeter(global::System.IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the enum straight at the field's offset in the native object, with no
	/// native call, so a write takes effect without any native setter logic running.
	/// </summary>
	public unsafe global::AudioSystem.LoudnessMeter.LoudnessMeterType MeterType
	{
		get
		{
			return *(global::AudioSystem.LoudnessMeter.LoudnessMeterType*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr_MeterType));
		}
		set
		{
			*(global::AudioSystem.LoudnessMeter.LoudnessMeterType*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr_MeterType)) = value;
		}
	}

	/// <summary>
	/// Direct float field access at its native offset; no range check is applied to a written value
	/// on this side.
	/// </summary>
	public unsafe float LerpSpeed
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr_LerpSpeed));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr_LerpSpeed)) = value;
		}
	}

	/// <summary>
	/// Raw access to the slot that ChannelLevels uses, bypassing the native accessors; null maps to
	/// and from a zero pointer as in the property getter.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> _ChannelLevels_k__BackingField
	{
		get
		{
			// Reads the stored object pointer directly from the object's memory at the field
			// offset.
			global::System.IntPtr intPtr = *(IntPtr*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__ChannelLevels_k__BackingField));
			Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> il2CppStructArray;
			if (intPtr == 0)
			{
				il2CppStructArray = null;
			}
			else
			{
				il2CppStructArray = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float>>(intPtr);
			}
			return il2CppStructArray;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through the GC write barrier so the native collector sees the
			// new reference; a plain pointer write here could let the collector miss it.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__ChannelLevels_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw counterpart of ChannelLevelsLerped, with the same null mapping and write-barrier store
	/// as the backing field above.
	/// </summary>
	public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> _ChannelLevelsLerped_k__BackingField
	{
		get
		{
			global::System.IntPtr intPtr = *(IntPtr*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__ChannelLevelsLerped_k__BackingField));
			Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float> il2CppStructArray;
			if (intPtr == 0)
			{
				il2CppStructArray = null;
			}
			else
			{
				il2CppStructArray = global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<float>>(intPtr);
			}
			return il2CppStructArray;
		}
		set
		{
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same write-barrier store as for ChannelLevels, aimed at the lerped field's offset.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__ChannelLevelsLerped_k__BackingField)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Raw field behind InternalBypass; writing it changes the stored flag without calling any
	/// native setter.
	/// </summary>
	public unsafe bool _internalBypass
	{
		get
		{
			return *(bool*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__internalBypass));
		}
		set
		{
			*(bool*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__internalBypass)) = value;
		}
	}

	/// <summary>
	/// Raw field behind Bypass, read and written at its offset like _internalBypass.
	/// </summary>
	public unsafe bool _bypass
	{
		get
		{
			return *(bool*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__bypass));
		}
		set
		{
			*(bool*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(LoudnessMeter.NativeFieldInfoPtr__bypass)) = value;
		}
	}

	/// <summary>
	/// Static field read, so no instance is needed; only a getter is exposed.
	/// </summary>
	public static unsafe bool DebugBypass
	{
		get
		{
			bool result;
			// Copies the static value into the local through its address, since the runtime writes
			// the value out rather than returning it.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(LoudnessMeter.NativeFieldInfoPtr_DebugBypass, (void*)(&result));
			return result;
		}
	}

	/// <summary>
	/// Field-info handles below are filled once by the static constructor and then only read;
	/// accessors turn them into byte offsets on each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_MeterType;

	private static readonly IntPtr NativeFieldInfoPtr_LerpSpeed;

	private static readonly IntPtr NativeFieldInfoPtr__ChannelLevels_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__ChannelLevelsLerped_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__internalBypass;

	private static readonly IntPtr NativeFieldInfoPtr__bypass;

	private static readonly IntPtr NativeFieldInfoPtr_DebugBypass;

	/// <summary>
	/// Method-info handles below are used as invoke targets; the virtual ones are first resolved
	/// against the object's runtime type.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_ChannelLevels_Public_get_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ChannelLevels_Private_set_Void_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ChannelLevelsLerped_Public_get_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ChannelLevelsLerped_Private_set_Void_Il2CppStructArray_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetAvg_Public_Single_0;

	/// <summary>
	/// Target of the parameterless constructor; used only after il2cpp_object_new has allocated the
	/// native object.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
