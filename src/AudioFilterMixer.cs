/*
 * Proxies a native mixer component that holds a list of filters, a cached float sample buffer and
 * a synthesizer-mode flag. The static constructor resolves the class, runs its static initializer
 * and caches field and method handles. Methods and getters are forwarded to native code by direct,
 * non-virtual invoke. Fields are read and written in place at the object's address plus the field
 * offset. Reference fields go through the GC write barrier on write; the bool field is stored
 * inline.
 */
using System;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public class AudioFilterMixer : MonoBehaviour
{
	/// <summary>
	/// Field handles are used only to get offsets for direct memory access; no native accessor runs
	/// for these members.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Filters;

	private static readonly IntPtr NativeFieldInfoPtr__cachedData;

	private static readonly IntPtr NativeFieldInfoPtr__SynthesizerMode_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_get_SynthesizerMode_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_SynthesizerMode_Internal_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnAudioFilterRead_Private_Void_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static AudioFilterMixer()
	{
		Il2CppClassPointerStore<AudioFilterMixer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioFilterMixer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioFilterMixer>.NativeClassPtr);
		IntPtr classPtr = Il2CppClassPointerStore<AudioFilterMixer>.NativeClassPtr;
		NativeFieldInfoPtr_Filters = IL2CPP.GetIl2CppField(classPtr, "Filters");
		NativeFieldInfoPtr__cachedData = IL2CPP.GetIl2CppField(classPtr, "_cachedData");
		NativeFieldInfoPtr__SynthesizerMode_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<SynthesizerMode>k__BackingField");
		NativeMethodInfoPtr_get_SynthesizerMode_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664402);
		NativeMethodInfoPtr_set_SynthesizerMode_Internal_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664403);
		NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664404);
		NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664405);
		NativeMethodInfoPtr_OnAudioFilterRead_Private_Void_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664406);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664407);
	}

	public unsafe bool SynthesizerMode
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Non-virtual: the cached handle is invoked as-is, with no runtime-class lookup.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SynthesizerMode_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe List<IAudioFilter> Filters
	{
		get
		{
			// The field's address is the object pointer plus the field offset; for example, an
			// object at 0x1000 with offset 0x18 holds the list pointer at 0x1018.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Filters));
			IntPtr stored = *(IntPtr*)fieldAddress;
			// A zero pointer maps to null. Otherwise the object pool returns a proxy for the
			// native list, which the caller shares with the mixer.
			return stored == IntPtr.Zero ? null : Il2CppObjectPool.Get<List<IAudioFilter>>(stored);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector records the new reference; a
			// raw pointer write could let it miss the list. A null value stores a zero pointer,
			// which the getter then reads back as null.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Filters)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppStructArray<float> _cachedData
	{
		get
		{
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cachedData));
			IntPtr stored = *(IntPtr*)fieldAddress;
			// Same null mapping as Filters: an unset buffer reads as null, not as an empty array.
			return stored == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(stored);
		}
		set
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The buffer is a reference too, so it also needs the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cachedData)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool _SynthesizerMode_k__BackingField
	{
		get
		{
			// The bool is stored inline in the object, so it is read straight from the computed
			// address.
			byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SynthesizerMode_k__BackingField);
			return *(bool*)fieldAddress;
		}
		set
		{
			// Writes the flag in place, bypassing the native internal setter. A value type needs
			// no write barrier.
			byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SynthesizerMode_k__BackingField);
			*(bool*)fieldAddress = value;
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605192, XrefRangeEnd = 605200, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Runs the native Awake directly on this instance, with no arguments.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native mixer; neither Awake nor the native constructor runs.
	/// </summary>
	public AudioFilterMixer(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	public unsafe AudioFilterMixer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioFilterMixer>.NativeClassPtr))
	{
		// Runs the native public constructor on the object just allocated by the chained
		// constructor, before the caller gets the proxy.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}
}
