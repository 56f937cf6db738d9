/*
 * Exposes a native audio object's settings to managed code by reading and writing its memory
 * directly, and forwards a few calls into the native runtime. The static constructor runs first
 * and resolves the class, field and method handles. Every property and method below depends on
 * those handles. Value fields are read and written at the object's address plus a field offset.
 * Reference fields go through the object pool and a write barrier. Nested PickerItem objects work
 * the same way, and they reach the outer class through the Items array.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;

public class AudioPicker : AudioAsset
{
	/// <summary>
	/// Int is 0 and Float is 1, because C# numbers enum members from zero in order; the InputType
	/// property reinterprets the native field's bytes with this enum.
	/// </summary>
	public enum PickerInputType
	{
		Int,
		Float,
	}

	private static readonly nint NativeFieldInfoPtr_InputType;

	private static readonly nint NativeFieldInfoPtr_DefaultAsset;

	private static readonly nint NativeFieldInfoPtr_ClampInput;

	private static readonly nint NativeFieldInfoPtr_Items;

	private static readonly nint NativeFieldInfoPtr__minInt;

	private static readonly nint NativeFieldInfoPtr__maxInt;

	private static readonly nint NativeFieldInfoPtr__minFloat;

	private static readonly nint NativeFieldInfoPtr__maxFloat;

	private static readonly nint NativeMethodInfoPtr_OnEnable_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnValidate_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Pick_Public_AudioAsset_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Pick_Public_AudioAsset_Single_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static AudioPicker()
	{
		// The class pointer must be set before any other lookup, since every field and method
		// handle below is resolved against it.
		Il2CppClassPointerStore<AudioPicker>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioPicker");
		// Runs the native class's static initialisation so its statics are ready before any
		// instance is created or touched.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr);
		// Field handles are found by name, so these strings must match the native field names
		// exactly.
		AudioPicker.NativeFieldInfoPtr_InputType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "InputType");
		AudioPicker.NativeFieldInfoPtr_DefaultAsset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "DefaultAsset");
		AudioPicker.NativeFieldInfoPtr_ClampInput = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "ClampInput");
		AudioPicker.NativeFieldInfoPtr_Items = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "Items");
		AudioPicker.NativeFieldInfoPtr__minInt = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "_minInt");
		AudioPicker.NativeFieldInfoPtr__maxInt = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "_maxInt");
		AudioPicker.NativeFieldInfoPtr__minFloat = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "_minFloat");
		AudioPicker.NativeFieldInfoPtr__maxFloat = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "_maxFloat");
		// Method handles are found by metadata token rather than name, which also tells apart the
		// two Pick overloads that share a name.
		AudioPicker.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, 100663895);
		AudioPicker.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, 100663896);
		AudioPicker.NativeMethodInfoPtr_Pick_Public_AudioAsset_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, 100663897);
		AudioPicker.NativeMethodInfoPtr_Pick_Public_AudioAsset_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, 100663898);
		AudioPicker.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, 100663899);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 602266, XrefRangeEnd = 602268, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnEnable()
	{
		// Throws if this wrapper has no native object behind it, before any invoke is attempted.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// The call has no arguments, so the argument pointer is null; a native exception is
		// returned through the ref parameter instead of unwinding.
		IL2CPP.il2cpp_runtime_invoke(AudioPicker.NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		// Turns a non-zero native exception pointer into a managed exception, so a failure inside
		// the native OnEnable surfaces here.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnValidate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// Same invoke pattern as OnEnable: no arguments, and the native exception is reported
		// through the ref parameter and rethrown on the next line.
		IL2CPP.il2cpp_runtime_invoke(AudioPicker.NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	public unsafe AudioPicker()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr))
	{
		IntPtr exception = IntPtr.Zero;
		IL2CPP.il2cpp_runtime_invoke(AudioPicker.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps a native object that already exists without running any constructor; the pool uses
	/// this path when it builds wrappers for the pointers read in the reference getters.
	/// </summary>
	public AudioPicker(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe AudioPicker.PickerInputType InputType
	{
		get
		{
			// The offset is looked up on every access, and it counts from the start of the native
			// object, header included; with an offset of 24, for example, the value is read from
			// the bytes starting 24 bytes in.
			return *(AudioPicker.PickerInputType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_InputType));
		}
		set
		{
			*(AudioPicker.PickerInputType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_InputType)) = value;
		}
	}

	public unsafe AudioAsset DefaultAsset
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_DefaultAsset));
			// A zero pointer becomes null; otherwise the pool returns a wrapper for that native
			// object rather than copying the asset.
			return (!(intPtr == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioAsset>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier lets the native garbage collector see the new reference; assigning
			// null stores a zero pointer and clears the fallback asset.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_DefaultAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe bool ClampInput
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_ClampInput));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_ClampInput)) = value;
		}
	}

	/// <summary>
	/// The array holds native PickerItem objects, and each element is wrapped only when it is read.
	/// </summary>
	public unsafe Il2CppReferenceArray<AudioPicker.PickerItem> Items
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_Items));
			// A zero pointer means no array has been assigned, and this returns null rather than
			// an empty array, so callers must handle both cases.
			return (!(intPtr == (IntPtr)0)) ? Il2CppObjectPool.Get<Il2CppReferenceArray<AudioPicker.PickerItem>>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Replaces the whole array reference through the write barrier; changing an element
			// inside the returned array changes the native array itself.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr_Items)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// A plain int field read and written in place; the setter does not check it against _maxInt or
	/// any item range.
	/// </summary>
	public unsafe int _minInt
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__minInt));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__minInt)) = value;
		}
	}

	public unsafe int _maxInt
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__maxInt));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__maxInt)) = value;
		}
	}

	/// <summary>
	/// Read and written the same way as _minInt, but as a float; nothing here keeps it at or below
	/// _maxFloat.
	/// </summary>
	public unsafe float _minFloat
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__minFloat));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__minFloat)) = value;
		}
	}

	public unsafe float _maxFloat
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__maxFloat));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.NativeFieldInfoPtr__maxFloat)) = value;
		}
	}

	/// <summary>
	/// One entry of the Items list. It pairs an asset with an integer range and a float range, and
	/// it reads and writes its native fields the same way the outer class does.
	/// </summary>
	[Serializable]
	public class PickerItem : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr_Asset;

		private static readonly nint NativeFieldInfoPtr_FloatMin;

		private static readonly nint NativeFieldInfoPtr_FloatMax;

		private static readonly nint NativeFieldInfoPtr_IntMin;

		private static readonly nint NativeFieldInfoPtr_IntMax;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		static PickerItem()
		{
			// The nested class is found under AudioPicker's class pointer, so this lookup needs
			// that pointer to be set already.
			Il2CppClassPointerStore<PickerItem>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioPicker>.NativeClassPtr, "PickerItem");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PickerItem>.NativeClassPtr);
			PickerItem.NativeFieldInfoPtr_Asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, "Asset");
			PickerItem.NativeFieldInfoPtr_FloatMin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, "FloatMin");
			PickerItem.NativeFieldInfoPtr_FloatMax = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, "FloatMax");
			PickerItem.NativeFieldInfoPtr_IntMin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, "IntMin");
			PickerItem.NativeFieldInfoPtr_IntMax = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, "IntMax");
			// The constructor handle is found by token, like the outer class's methods.
			PickerItem.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PickerItem>.NativeClassPtr, 100663900);
		}

		[CallerCount(0)]
		public unsafe PickerItem()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PickerItem>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(AudioPicker.PickerItem.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		public PickerItem(IntPtr pointer)
			: base(pointer)
		{
		}

		public unsafe AudioAsset Asset
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_Asset));
				// Null when the item has no asset assigned; otherwise the pool supplies the
				// wrapper.
				return (!(intPtr == (IntPtr)0)) ? Il2CppObjectPool.Get<AudioAsset>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The write barrier keeps the native collector aware of the new asset reference
				// held by this item.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_Asset)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Nothing here keeps FloatMin at or below FloatMax, or checks it against the picker's
		/// float fields.
		/// </summary>
		public unsafe float FloatMin
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_FloatMin));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_FloatMin)) = value;
			}
		}

		public unsafe float FloatMax
		{
			get
			{
				return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_FloatMax));
			}
			set
			{
				*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_FloatMax)) = value;
			}
		}

		/// <summary>
		/// The integer bounds sit beside the float bounds on every item; nothing here requires
		/// IntMin to be at or below IntMax.
		/// </summary>
		public unsafe int IntMin
		{
			get
			{
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_IntMin));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_IntMin)) = value;
			}
		}

		public unsafe int IntMax
		{
			get
			{
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_IntMax));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioPicker.PickerItem.NativeFieldInfoPtr_IntMax)) = value;
			}
		}
	}
}
