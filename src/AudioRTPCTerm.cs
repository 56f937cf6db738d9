/*
 * Wraps a native AudioRTPCTerm object in the IL2CPP runtime so managed code can read its term
 * type, Y axis and value, and can evaluate it against an X provider. The static constructor
 * resolves the native class, runs its class initializer and caches field and method handles, which
 * every member then relies on. The public properties and GetValue call native methods through
 * il2cpp_runtime_invoke, raise any native exception and unbox the result. The underscore-prefixed
 * properties instead read and write the object's fields directly at their native offsets, without
 * going through the native accessors.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

[Serializable]
public class AudioRTPCTerm : Il2CppSystem.Object
{
	public unsafe AudioRTPCTerm.TermType Type
	{
		[CallerCount(15)]
		[CachedScanResults(RefRangeStart = 560, RefRangeEnd = 575, XrefRangeStart = 560, XrefRangeEnd = 575, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Only checks that this wrapper holds a native object; the returned pointer is
			// discarded and Pointer is read again below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr value;
			// Arguments are null because the getter takes none; a native exception comes back
			// through the out parameter rather than being thrown, so the next line must run before
			// the result is used.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioRTPCTerm.NativeMethodInfoPtr_get_Type_Public_get_TermType_0, ((Il2CppObjectBase)this).Pointer, null, out value);
			Il2CppException.RaiseExceptionIfNecessary(value);
			// The result arrives boxed; unboxing gives a pointer to the raw enum value, which is
			// read as TermType, so the managed enum must number its members the same way as the
			// native one.
			return *(AudioRTPCTerm.TermType*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe AudioRTPC.YAxisType YAxis
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 576, RefRangeEnd = 578, XrefRangeStart = 576, XrefRangeEnd = 578, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr value;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioRTPCTerm.NativeMethodInfoPtr_get_YAxis_Public_get_YAxisType_0, ((Il2CppObjectBase)this).Pointer, null, out value);
			Il2CppException.RaiseExceptionIfNecessary(value);
			return *(AudioRTPC.YAxisType*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe IAudioRTPCValue Value
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 5, XrefRangeStart = 0, XrefRangeEnd = 5, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr value;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioRTPCTerm.NativeMethodInfoPtr_get_Value_Public_get_IAudioRTPCValue_0, ((Il2CppObjectBase)this).Pointer, null, out value);
			Il2CppException.RaiseExceptionIfNecessary(value);
			IntPtr intPtr2 = intPtr;
			IAudioRTPCValue result;
			// A zero native reference maps to null; otherwise the object pool supplies a managed
			// wrapper for the pointer.
			if (intPtr == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<IAudioRTPCValue>(intPtr2);
			}
			return result;
		}
	}

	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 603064, RefRangeEnd = 603076, XrefRangeStart = 603054, XrefRangeEnd = 603064, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioRTPCY GetValue(IAudioRTPCXProvider xProvider)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr value;
		// The native invoke takes an array of argument pointers, so a one-slot stack array holds
		// the provider's pointer, and a null provider goes in as zero.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(xProvider);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioRTPCTerm.NativeMethodInfoPtr_GetValue_Public_AudioRTPCY_IAudioRTPCXProvider_0, ((Il2CppObjectBase)this).Pointer, (void**)ptr, out value);
		Il2CppException.RaiseExceptionIfNecessary(value);
		// The unboxed AudioRTPCY struct is dereferenced and returned as a copy.
		return *(AudioRTPCY*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object; no native constructor is called here.
	/// </summary>
	public AudioRTPCTerm(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe AudioRTPCTerm.TermType _type
	{
		get
		{
			// The field address is the object's native address plus the offset from the cached
			// field handle.
			IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__type));
			return *(AudioRTPCTerm.TermType*)(void*)ptr;
		}
		// A plain store is enough for an enum value, unlike the reference store in _value, which
		// needs the GC write barrier.
		set
		{
			*(AudioRTPCTerm.TermType*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__type)) = value;
		}
	}

	public unsafe AudioRTPC.YAxisType _yAxis
	{
		get
		{
			IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__yAxis));
			return *(AudioRTPC.YAxisType*)(void*)ptr;
		}
		set
		{
			*(AudioRTPC.YAxisType*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__yAxis)) = value;
		}
	}

	public unsafe IAudioRTPCValue _value
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__value));
			// The field holds a raw object reference; zero becomes null, and anything else is
			// wrapped through the object pool.
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			IAudioRTPCValue result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<IAudioRTPCValue>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through il2cpp_gc_wbarrier_set_field so the garbage collector
			// sees the new reference; a null value is stored as zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioRTPCTerm.NativeFieldInfoPtr__value), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static AudioRTPCTerm()
	{
		// Resolves the class by assembly, empty namespace and name; every field and method handle
		// below is looked up on this class pointer.
		Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCTerm");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr);
		AudioRTPCTerm.NativeFieldInfoPtr__type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, "_type");
		AudioRTPCTerm.NativeFieldInfoPtr__yAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, "_yAxis");
		AudioRTPCTerm.NativeFieldInfoPtr__value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, "_value");
		// Methods are looked up by metadata token rather than by name, so each token must match
		// the loaded AudioSystem.dll.
		AudioRTPCTerm.NativeMethodInfoPtr_get_Type_Public_get_TermType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663968);
		AudioRTPCTerm.NativeMethodInfoPtr_get_YAxis_Public_get_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663969);
		AudioRTPCTerm.NativeMethodInfoPtr_get_Value_Public_get_IAudioRTPCValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663970);
		AudioRTPCTerm.NativeMethodInfoPtr__ctor_Public_Void_TermType_YAxisType_Single_AudioRTPCAssetWrapper_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663971);
		AudioRTPCTerm.NativeMethodInfoPtr_GetValue_Public_AudioRTPCY_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663972);
		AudioRTPCTerm.NativeMethodInfoPtr_ChangeYAxis_Public_Void_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663973);
		AudioRTPCTerm.NativeMethodInfoPtr_ChangeType_Public_Void_TermType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663974);
		AudioRTPCTerm.NativeMethodInfoPtr_Clone_Public_Static_AudioRTPCTerm_AudioRTPCTerm_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCTerm>.NativeClassPtr, 100663975);
	}

	/// <summary>
	/// Field and method handles are set once by the static constructor and read by every member.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__type;

	private static readonly IntPtr NativeFieldInfoPtr__yAxis;

	private static readonly IntPtr NativeFieldInfoPtr__value;

	private static readonly IntPtr NativeMethodInfoPtr_get_Type_Public_get_TermType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_YAxis_Public_get_YAxisType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_get_IAudioRTPCValue_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_TermType_YAxisType_Single_AudioRTPCAssetWrapper_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_AudioRTPCY_IAudioRTPCXProvider_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeYAxis_Public_Void_YAxisType_0;

	private static readonly IntPtr NativeMethodInfoPtr_ChangeType_Public_Void_TermType_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Static_AudioRTPCTerm_AudioRTPCTerm_YAxisType_0;

	/// <summary>
	/// The getters read this enum by reinterpreting raw native memory, so the implicit numbering,
	/// Constant as 0 up to None as 8, must match the native enum.
	/// </summary>
	public enum TermType
	{
		Constant,
		RTPC,
		RTPCAsset,
		Multiply,
		Sum,
		Subtraction,
		Max,
		Min,
		None
	}
}
