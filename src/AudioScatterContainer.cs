/*
 * Exposes a native scatter sound container's placement settings and its two random pickers to
 * managed code. The static constructor resolves the native class once, then looks up each field by
 * name and each method by token, and every member below depends on those stored handles. Settings
 * can be reached two ways: the public properties call the native getters, while the
 * underscore-named properties read and write the object's memory directly at each field's offset.
 * GetNextPosition and GetNextInterval forward to native routines, rethrow any native exception,
 * and unbox the result. Instances either wrap an existing native pointer or are freshly allocated
 * and then natively constructed.
 */
#pragma warning disable CS1591
/// <summary>
/// Managed proxy over a native object of the same name. It holds no state of its own beyond the
/// pointer kept by the base chain, so every read or write goes to the native instance.
/// </summary>
public class AudioScatterContainer : AudioRandomContainer
{
	/// <summary>
	/// Mirrors the native shape enum with default numbering, so Sphere is 0, Hemisphere 1,
	/// RoundPlane 2 and Custom 3; the raw stored integer is cast straight to these names.
	/// </summary>
	public enum ScatterShape
	{
		Sphere,
		Hemisphere,
		RoundPlane,
		Custom
	}

	/// <summary>
	/// Field handles are filled once by the static constructor and later turned into byte offsets
	/// each time a raw field property is touched.
	/// </summary>
	private static readonly global::System.IntPtr NativeFieldInfoPtr__minInterval;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__maxInterval;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__minDistance;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__maxDistance;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__shape;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__minHorizontalAngle;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__maxHorizontalAngle;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__minVerticalAngle;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__maxVerticalAngle;

	private static readonly global::System.IntPtr NativeFieldInfoPtr__hibernationDistance;

	/// <summary>
	/// Method handles for the native property getters; each public property below invokes one of
	/// these instead of reading memory.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MinDistance_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MaxDistance_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_Shape_Public_get_ScatterShape_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MinHorizontalAngle_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MaxHorizontalAngle_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MinVerticalAngle_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_MaxVerticalAngle_Public_get_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0;

	/// <summary>
	/// Handles for the native lifecycle hooks, which the public wrappers further down invoke
	/// directly.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

	/// <summary>
	/// Handle for the native position picker, which takes a single transform argument and returns a
	/// boxed Vector3.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr_GetNextPosition_Public_Vector3_Transform_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_GetNextInterval_Public_Single_0;

	private static readonly global::System.IntPtr NativeMethodInfoPtr_DrawScatterGizmos_Public_Void_Transform_Boolean_0;

	/// <summary>
	/// Handle for the native instance constructor, run by the parameterless managed constructor
	/// after allocation.
	/// </summary>
	private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Runs once before first use of the type. The class pointer must be stored first, because
	/// every field and method lookup below passes it in; if the class cannot be resolved, all later
	/// lookups and calls rest on an invalid handle.
	/// </summary>
	static AudioScatterContainer()
	{
		// Finds the native class by assembly and type name and caches it in the per-type pointer
		// store shared with the constructors.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioScatterContainer");
		// Forces the native class's static initialisation to run now, so any native static state
		// exists before a getter or picker is invoked.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr);
		// Fields are looked up by their native names, so a rename on the native side breaks only
		// the raw underscore properties, not the getter-based ones.
		NativeFieldInfoPtr__minInterval = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_minInterval");
		NativeFieldInfoPtr__maxInterval = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_maxInterval");
		NativeFieldInfoPtr__minDistance = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_minDistance");
		NativeFieldInfoPtr__maxDistance = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_maxDistance");
		NativeFieldInfoPtr__shape = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_shape");
		NativeFieldInfoPtr__minHorizontalAngle = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_minHorizontalAngle");
		NativeFieldInfoPtr__maxHorizontalAngle = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_maxHorizontalAngle");
		NativeFieldInfoPtr__minVerticalAngle = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_minVerticalAngle");
		NativeFieldInfoPtr__maxVerticalAngle = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_maxVerticalAngle");
		NativeFieldInfoPtr__hibernationDistance = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, "_hibernationDistance");
		// Methods are resolved by metadata token rather than by name; if the native methods
		// change, these tokens must change with them or the wrong method, or none, is bound.
		NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664081);
		NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664082);
		NativeMethodInfoPtr_get_MinDistance_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664083);
		NativeMethodInfoPtr_get_MaxDistance_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664084);
		NativeMethodInfoPtr_get_Shape_Public_get_ScatterShape_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664085);
		NativeMethodInfoPtr_get_MinHorizontalAngle_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664086);
		NativeMethodInfoPtr_get_MaxHorizontalAngle_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664087);
		NativeMethodInfoPtr_get_MinVerticalAngle_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664088);
		NativeMethodInfoPtr_get_MaxVerticalAngle_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664089);
		NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664090);
		// The lifecycle hooks are resolved here so the managed wrappers can call them on demand.
		NativeMethodInfoPtr_OnEnable_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664091);
		NativeMethodInfoPtr_OnValidate_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664092);
		// Both pickers are resolved the same way; each call later supplies base.Pointer as the
		// instance to act on.
		NativeMethodInfoPtr_GetNextPosition_Public_Vector3_Transform_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664093);
		NativeMethodInfoPtr_GetNextInterval_Public_Single_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664094);
		NativeMethodInfoPtr_DrawScatterGizmos_Public_Void_Transform_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664095);
		// The native constructor handle is needed by the parameterless constructor, which runs it
		// only after a fresh object exists.
		NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr, 100664096);
	}

	/// <summary>
	/// Reads the lower bound of the interval range through the native getter, so any logic inside
	/// that getter applies, unlike the raw _minInterval property.
	/// </summary>
	public float MinInterval
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			// Unsafe context is required to dereference the unboxed pointer returned by the
			// runtime.
			unsafe
			{
				// No arguments are passed, so the argument array is null; the returned value is a
				// boxed float owned by the native runtime.
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0, base.Pointer, null, out var exc);
				// Checked before unboxing: if the getter threw, the returned pointer would not
				// hold a valid box, so the native exception is converted and rethrown first.
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				// Unboxing yields a pointer to the boxed payload; dereferencing copies four bytes
				// out as the result.
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Upper bound of the interval range, read through the native getter in the same invoke, check
	/// and unbox sequence as MinInterval.
	/// </summary>
	public float MaxInterval
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Lower bound of the distance range from the centre, fetched through the native getter.
	/// </summary>
	public float MinDistance
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MinDistance_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Upper bound of the distance range, fetched through the native getter.
	/// </summary>
	public float MaxDistance
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MaxDistance_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Returns the shape through the native getter; the boxed enum is unboxed and reinterpreted as
	/// ScatterShape.
	/// </summary>
	public global::AudioScatterContainer.ScatterShape Shape
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Shape_Public_get_ScatterShape_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				// The cast reads the payload as the enum's underlying int; a stored value of 3
				// becomes ScatterShape.Custom, and a value outside 0 to 3 is returned as an
				// unnamed enum value without any error.
				return *(global::AudioScatterContainer.ScatterShape*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Horizontal and vertical angle bounds follow the same getter pattern; the units and valid
	/// range are decided by the native code, not checked here.
	/// </summary>
	public float MinHorizontalAngle
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MinHorizontalAngle_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	public float MaxHorizontalAngle
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MaxHorizontalAngle_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Lower bound of the vertical angle range, read through the native getter.
	/// </summary>
	public float MinVerticalAngle
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MinVerticalAngle_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	public float MaxVerticalAngle
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MaxVerticalAngle_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Distance value read through the native getter; this wrapper only reports it and does not act
	/// on it.
	/// </summary>
	public float HibernationDistance
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		get
		{
			unsafe
			{
				global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0, base.Pointer, null, out var exc);
				global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
				return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
			}
		}
	}

	/// <summary>
	/// Raw view of the native field: it reads memory at object start plus field offset, bypassing
	/// the native getter entirely.
	/// </summary>
	public unsafe float _minInterval
	{
		get
		{
			// The offset is queried from the field handle on every access. For example, an offset
			// of 24 means the four bytes starting 24 bytes past the native object's address are
			// read as a float.
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minInterval));
		}
		// Writes go straight into native memory with no range check in this wrapper, so a caller
		// can store a minimum larger than its maximum.
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minInterval)) = value;
		}
	}

	/// <summary>
	/// Raw access to the upper interval bound at its field offset, with the same unchecked write as
	/// _minInterval.
	/// </summary>
	public unsafe float _maxInterval
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxInterval));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxInterval)) = value;
		}
	}

	/// <summary>
	/// Raw access to the distance bounds; keeping minimum at or below maximum is left to the caller
	/// when writing through these.
	/// </summary>
	public unsafe float _minDistance
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minDistance));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minDistance)) = value;
		}
	}

	public unsafe float _maxDistance
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxDistance));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxDistance)) = value;
		}
	}

	/// <summary>
	/// Raw enum field; the write stores whatever integer the ScatterShape value holds, including
	/// values outside the four named shapes.
	/// </summary>
	public unsafe global::AudioScatterContainer.ScatterShape _shape
	{
		get
		{
			// Reads the underlying int directly, so the result can differ from Shape only if the
			// native getter transforms the field.
			return *(global::AudioScatterContainer.ScatterShape*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__shape));
		}
		set
		{
			*(global::AudioScatterContainer.ScatterShape*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__shape)) = value;
		}
	}

	/// <summary>
	/// Raw angle fields use the same offset arithmetic; each get and set recomputes the address
	/// from the current object pointer.
	/// </summary>
	public unsafe float _minHorizontalAngle
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minHorizontalAngle));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minHorizontalAngle)) = value;
		}
	}

	public unsafe float _maxHorizontalAngle
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxHorizontalAngle));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxHorizontalAngle)) = value;
		}
	}

	public unsafe float _minVerticalAngle
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minVerticalAngle));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__minVerticalAngle)) = value;
		}
	}

	public unsafe float _maxVerticalAngle
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxVerticalAngle));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__maxVerticalAngle)) = value;
		}
	}

	/// <summary>
	/// Raw distance field; writing it changes the stored value without calling any native hook.
	/// </summary>
	public unsafe float _hibernationDistance
	{
		get
		{
			return *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hibernationDistance));
		}
		set
		{
			*(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__hibernationDistance)) = value;
		}
	}

	/// <summary>
	/// Invokes the native enable hook on demand; calling it from managed code runs the same native
	/// routine the engine would, with no guard against repeated calls.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public void OnEnable()
	{
		unsafe
		{
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, base.Pointer, null, out var exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Invokes the native validation hook; any correction it applies to the fields is visible
	/// afterwards through both the raw and getter-based properties.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public void OnValidate()
	{
		unsafe
		{
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0, base.Pointer, null, out var exc);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Asks the native code for the next scatter position around the given transform.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(1)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 603671, RefRangeEnd = 603672, XrefRangeStart = 603659, XrefRangeEnd = 603671, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe global::UnityEngine.Vector3 GetNextPosition(global::UnityEngine.Transform centerTransform)
	{
		// Builds a one-slot argument array on the stack; the runtime reads each slot as a pointer
		// to an argument, and the transform's native pointer is placed in the only slot.
		global::System.IntPtr* ptr = stackalloc global::System.IntPtr[1];
		*ptr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(centerTransform);
		// The native pointer for the transform is obtained without a null check, so a null
		// transform is passed on as a null pointer and any resulting failure comes from the native
		// side.
		global::System.IntPtr ptr2 = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetNextPosition_Public_Vector3_Transform_0, base.Pointer, (void**)ptr, out var exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		// The Vector3 arrives boxed; unboxing gives a pointer to its three floats, which the
		// dereference copies into a managed value.
		return *(global::UnityEngine.Vector3*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr2);
	}

	/// <summary>
	/// Asks the native code for the next interval; whether the value lies within MinInterval to
	/// MaxInterval depends on the native routine.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603672, XrefRangeEnd = 603673, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float GetNextInterval()
	{
		// Invoked with no arguments against this instance's native pointer.
		global::System.IntPtr ptr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetNextInterval_Public_Single_0, base.Pointer, null, out var exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
		// Copies the boxed float out of native memory after the exception check has passed.
		return *(float*)(void*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
	}

	/// <summary>
	/// Creates a brand new native instance: allocation happens in the chained constructor, so
	/// base.Pointer is valid before the native constructor runs.
	/// </summary>
	[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe AudioScatterContainer()
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AudioScatterContainer>.NativeClassPtr))
	{
		// Runs the native instance constructor on the freshly allocated object; without it the
		// fields keep only their allocated state and any native initialisation is skipped.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, base.Pointer, null, out var exc);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the pointer must
	/// refer to a live instance of this native class for the offsets and handles to apply.
	/// </summary>
	public AudioScatterContainer(global::System.IntPtr pointer)
		: base(pointer)
	{
	}
}
#pragma warning restore CS1591
