/*
 * Exposes the fields of a native runtime reverb settings object as managed properties by reading
 * and writing its memory at offsets that the runtime reports. The static constructor runs before
 * any member is used. It locates the native class, initializes it, and caches a handle for each
 * field and for two methods. Getters add a field's offset to Pointer and read the value there, and
 * reference fields come back as pooled managed wrappers, with zero read as null. Setters write
 * through the same offset and use a garbage-collector write barrier for references. OnValidate and
 * the parameterless constructor forward to native methods and rethrow any native exception as a
 * managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// The base class is AudioAsset, and the pointer constructor below hands the native address to it.
/// Every accessor here assumes Pointer is the address of a live native DynamicReverbConfig.
/// </summary>
public class DynamicReverbConfig : AudioAsset
{
	public unsafe AudioMixer Mixer
	{
		get
		{
			// The offset is asked of the runtime on every access, so reads follow the layout of
			// the loaded native class. Here Pointer is used unchecked, while the setter goes
			// through the NotNull conversion.
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Mixer));
			// The field stores a native object reference, so reading it gives the address of the
			// mixer object, or zero when none is assigned.
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			AudioMixer result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				// Il2CppObjectPool.Get maps the non-zero native address to a managed AudioMixer
				// wrapper.
				result = Il2CppObjectPool.Get<AudioMixer>(intPtr2);
			}
			return result;
		}
		set
		{
			// The NotNull conversion throws when this wrapper has no native object, so a detached
			// wrapper fails before any memory is written.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through il2cpp_gc_wbarrier_set_field instead of a raw pointer
			// write, so the native collector records the new reference. Assigning null passes a
			// zero pointer and clears the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((byte*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Mixer)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool Basic
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Basic));
			// Value fields are read by reinterpreting the bytes at the offset, and a C# bool
			// covers exactly one byte here.
			return *(bool*)intPtr;
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Basic)) = value;
		}
	}

	public unsafe LayerMask Layers
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Layers));
			// LayerMask is a struct and is returned by value, so changing the returned copy leaves
			// the asset alone. Assign the property to store a new mask.
			return *(LayerMask*)intPtr;
		}
		set
		{
			*(LayerMask*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_Layers)) = value;
		}
	}

	/// <summary>
	/// This is a plain int read and write at the field offset, and the setter stores any value,
	/// including zero or a negative number, without a check.
	/// </summary>
	public unsafe int RaysAmount
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_RaysAmount));
			return *(int*)intPtr;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_RaysAmount)) = value;
		}
	}

	/// <summary>
	/// Nothing in these accessors ties this count to RaysAmount. Each is stored independently.
	/// </summary>
	public unsafe int LowQualityRaysAmount
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_LowQualityRaysAmount));
			return *(int*)intPtr;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_LowQualityRaysAmount)) = value;
		}
	}

	/// <summary>
	/// As with the ray counts, the setter writes the int unchecked, so any size limits would have
	/// to be kept by the callers.
	/// </summary>
	public unsafe int CollideInfoSize
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_CollideInfoSize));
			return *(int*)intPtr;
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_CollideInfoSize)) = value;
		}
	}

	/// <summary>
	/// The float is copied straight from native memory, so NaN or negative values pass through both
	/// the getter and the setter unchanged.
	/// </summary>
	public unsafe float DetectionRange
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionRange));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionRange)) = value;
		}
	}

	/// <summary>
	/// ActualRange is stored as its own field, and neither accessor derives it from DetectionRange
	/// or the reverse.
	/// </summary>
	public unsafe float ActualRange
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_ActualRange));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_ActualRange)) = value;
		}
	}

	/// <summary>
	/// These accessors do not check whether DetectionAngleLow is below DetectionAngleHigh. Each
	/// float is stored exactly as given.
	/// </summary>
	public unsafe float DetectionAngleLow
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleLow));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleLow)) = value;
		}
	}

	/// <summary>
	/// This is the upper member of the angle pair, with the same unchecked float access as
	/// DetectionAngleLow.
	/// </summary>
	public unsafe float DetectionAngleHigh
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleHigh));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleHigh)) = value;
		}
	}

	/// <summary>
	/// The value is read and written as a raw float at its offset, with no clamping.
	/// </summary>
	public unsafe float InitialDiffusion
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_InitialDiffusion));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_InitialDiffusion)) = value;
		}
	}

	/// <summary>
	/// This uses the same null mapping and write barrier as Mixer, but for a nested
	/// AudioMaterialConfig reference.
	/// </summary>
	public unsafe AudioMaterialConfig MaterialConfig
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_MaterialConfig));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			AudioMaterialConfig result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<AudioMaterialConfig>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((byte*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_MaterialConfig)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The getter returns null when the field holds no curve, so a caller evaluating the curve has
	/// to check for null first.
	/// </summary>
	public unsafe AnimationCurve RoomSizeCurve
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_RoomSizeCurve));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			AnimationCurve result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<AnimationCurve>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((byte*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_RoomSizeCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// This follows the same pattern as RoomSizeCurve, and the wrapper is looked up through the
	/// object pool on every read.
	/// </summary>
	public unsafe AnimationCurve OutdoornessCurve
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_OutdoornessCurve));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			AnimationCurve result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<AnimationCurve>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((byte*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_OutdoornessCurve)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The length is whatever the native array holds. Nothing here ties it to a number of quality
	/// levels, so an index should be checked against Length before reading.
	/// </summary>
	public unsafe Il2CppStructArray<bool> IsLowQualityLevelSettings
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_IsLowQualityLevelSettings));
			IntPtr intPtr2 = *(IntPtr*)intPtr;
			Il2CppStructArray<bool> result;
			if (intPtr2 == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppStructArray<bool>>(intPtr2);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)((byte*)intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DynamicReverbConfig.NativeFieldInfoPtr_IsLowQualityLevelSettings)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The call is forwarded to the native OnValidate through il2cpp_runtime_invoke, using the
	/// method handle cached by the static constructor.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605166, XrefRangeEnd = 605176, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnValidate()
	{
		// The result is thrown away, but the call still throws on a detached wrapper before the
		// native invoke is attempted.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr obj;
		// The argument pointer is null because the native method takes no parameters. obj receives
		// the address of any exception the method threw.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DynamicReverbConfig.NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out obj);
		// A non-zero exception pointer is turned into a managed exception here, so native failures
		// surface to the caller.
		Il2CppException.RaiseExceptionIfNecessary(obj);
	}

	/// <summary>
	/// This runs in two steps. The chained constructor allocates a new native object of this class
	/// and binds the wrapper to it, and then the body runs the native constructor on that object.
	/// Skipping the second step would leave the native constructor's initialization unrun.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605176, XrefRangeEnd = 605178, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DynamicReverbConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr))
	{
		IntPtr obj;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DynamicReverbConfig.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
	}

	/// <summary>
	/// This wraps an existing native object without running any native constructor, and the
	/// parameterless constructor reaches the base through it.
	/// </summary>
	public DynamicReverbConfig(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// This stores the class and member handles that every accessor and method above relies on, so
	/// these lookups complete before any instance member is used.
	/// </summary>
	static DynamicReverbConfig()
	{
		// The class is found by assembly file name, an empty namespace and the class name. Every
		// later lookup depends on this pointer.
		Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "DynamicReverbConfig");
		// The native class is initialized before its fields and methods are looked up or used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr);
		// Field handles are looked up by exact name, so each string has to match the field name
		// declared on the native class.
		DynamicReverbConfig.NativeFieldInfoPtr_Mixer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "Mixer");
		DynamicReverbConfig.NativeFieldInfoPtr_Basic = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "Basic");
		DynamicReverbConfig.NativeFieldInfoPtr_Layers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "Layers");
		DynamicReverbConfig.NativeFieldInfoPtr_RaysAmount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "RaysAmount");
		DynamicReverbConfig.NativeFieldInfoPtr_LowQualityRaysAmount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "LowQualityRaysAmount");
		DynamicReverbConfig.NativeFieldInfoPtr_CollideInfoSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "CollideInfoSize");
		DynamicReverbConfig.NativeFieldInfoPtr_DetectionRange = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "DetectionRange");
		DynamicReverbConfig.NativeFieldInfoPtr_ActualRange = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "ActualRange");
		DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleLow = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "DetectionAngleLow");
		DynamicReverbConfig.NativeFieldInfoPtr_DetectionAngleHigh = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "DetectionAngleHigh");
		DynamicReverbConfig.NativeFieldInfoPtr_InitialDiffusion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "InitialDiffusion");
		DynamicReverbConfig.NativeFieldInfoPtr_MaterialConfig = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "MaterialConfig");
		DynamicReverbConfig.NativeFieldInfoPtr_RoomSizeCurve = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "RoomSizeCurve");
		DynamicReverbConfig.NativeFieldInfoPtr_OutdoornessCurve = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "OutdoornessCurve");
		DynamicReverbConfig.NativeFieldInfoPtr_IsLowQualityLevelSettings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, "IsLowQualityLevelSettings");
		// Method handles are found by metadata token rather than by name, so each token has to
		// refer to the intended method of this class.
		DynamicReverbConfig.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, 100664383);
		DynamicReverbConfig.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DynamicReverbConfig>.NativeClassPtr, 100664384);
	}

	/// <summary>
	/// These handles are written once by the static constructor. Each getter and setter passes them
	/// to il2cpp_field_get_offset to find its field.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Mixer;

	private static readonly IntPtr NativeFieldInfoPtr_Basic;

	private static readonly IntPtr NativeFieldInfoPtr_Layers;

	private static readonly IntPtr NativeFieldInfoPtr_RaysAmount;

	private static readonly IntPtr NativeFieldInfoPtr_LowQualityRaysAmount;

	private static readonly IntPtr NativeFieldInfoPtr_CollideInfoSize;

	private static readonly IntPtr NativeFieldInfoPtr_DetectionRange;

	private static readonly IntPtr NativeFieldInfoPtr_ActualRange;

	private static readonly IntPtr NativeFieldInfoPtr_DetectionAngleLow;

	private static readonly IntPtr NativeFieldInfoPtr_DetectionAngleHigh;

	private static readonly IntPtr NativeFieldInfoPtr_InitialDiffusion;

	private static readonly IntPtr NativeFieldInfoPtr_MaterialConfig;

	private static readonly IntPtr NativeFieldInfoPtr_RoomSizeCurve;

	private static readonly IntPtr NativeFieldInfoPtr_OutdoornessCurve;

	private static readonly IntPtr NativeFieldInfoPtr_IsLowQualityLevelSettings;

	/// <summary>
	/// This is the handle that OnValidate passes to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

	/// <summary>
	/// This is the handle that the parameterless constructor invokes on the newly allocated object.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
