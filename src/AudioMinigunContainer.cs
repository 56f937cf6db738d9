/*
 * Lets managed add-on code read the settings of a native game object of this container class and
 * call its methods. The static constructor must run first. It finds the native class and stores
 * handles to its fields and methods, and every other member uses them. Public properties and
 * methods pass this object's native pointer to il2cpp_runtime_invoke, turn any native exception
 * into a managed one, and unbox the returned value. The underscore-named properties skip the
 * native methods and read or write the field bytes directly, at offsets the runtime reports.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using UnityEngine;

/// <summary>
/// The managed instance holds only the native object pointer and keeps no copies of the settings.
/// Two wrappers built over the same pointer therefore see and change the same data.
/// </summary>
public class AudioMinigunContainer : AudioRandomContainer
{
	/// <summary>
	/// Reads through the native getter method, not through the _minSourceRadius field accessor
	/// further down, so whatever that getter does before returning applies here.
	/// </summary>
	public unsafe float MinSourceRadius
	{
		[CallerCount(0)]
		get
		{
			// The result is discarded, and the call is kept for its check that this wrapper still
			// refers to a native object. A wrapper without one fails here, before any native call
			// is made.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Receives the native exception pointer. It starts at zero so that a call that
			// succeeds and leaves it untouched is not mistaken for a failure.
			IntPtr num = default(IntPtr);
			// No arguments are passed, hence the null argument array. For a value-type return, the
			// runtime hands back a boxed object rather than the float itself.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_MinSourceRadius_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			// Checked before unboxing, so a native failure becomes a managed exception instead of
			// a read through an invalid result pointer.
			Il2CppException.RaiseExceptionIfNecessary(num);
			// Unboxing yields a pointer to the payload inside the box. The payload is read as a
			// four-byte float, which must match the native return type, or the bits are misread.
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// This getter and every getter down to HibernationDistance repeat the MinSourceRadius steps
	/// exactly. They differ only in the method handle passed, so pairing a property with the wrong
	/// handle would silently return another setting's value.
	/// </summary>
	public unsafe float MaxSourceRadius
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_MaxSourceRadius_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float TargetRadius
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_TargetRadius_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float TargetDistance
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_TargetDistance_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float MinInterval
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float MaxInterval
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float Duration
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_Duration_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe float LerpSpeed
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_LerpSpeed_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Unboxed as a one-byte bool rather than a float. Reading four bytes here would take in memory
	/// beyond the native value.
	/// </summary>
	public unsafe bool StopOnHit
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_StopOnHit_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Same bool unboxing as StopOnHit, through the native LookAtCamera getter.
	/// </summary>
	public unsafe bool LookAtCamera
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_LookAtCamera_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Back to a float read, like the radius and interval getters, through the native
	/// HibernationDistance getter.
	/// </summary>
	public unsafe float HibernationDistance
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr num = default(IntPtr);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
			Il2CppException.RaiseExceptionIfNecessary(num);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// The native method is private, yet it is reached here because il2cpp_runtime_invoke ignores
	/// access modifiers. Each call runs the native body again, with whatever effects it has.
	/// </summary>
	[CallerCount(0)]
	public unsafe void OnEnable()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr num = default(IntPtr);
		// The method returns nothing, so the boxed result is ignored and only the exception slot
		// is checked.
		IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	/// <summary>
	/// Also private on the native side and reached the same way. Writes through the underscore
	/// accessors never call it, because they only store bytes.
	/// </summary>
	[CallerCount(0)]
	public unsafe void OnValidate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr num = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	/// <summary>
	/// Each call goes to native code with no arguments. Any difference between successive results
	/// therefore comes from native state, not from anything passed from here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601940, XrefRangeEnd = 601941, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float GetNextInterval()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr num = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr_GetNextInterval_Public_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Allocates a new native instance of the class found in the static constructor, then wraps it
	/// through the pointer constructor. Allocation alone does not run the native constructor; the
	/// invoke below does.
	/// </summary>
	[CallerCount(0)]
	public unsafe AudioMinigunContainer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioMinigunContainer>.NativeClassPtr))
	{
		IntPtr num = default(IntPtr);
		// This must come after the this(...) call, because the invoke needs the pointer the
		// wrapper now holds.
		IL2CPP.il2cpp_runtime_invoke(AudioMinigunContainer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	/// <summary>
	/// Wraps a pointer that already refers to a native object, without allocating and without
	/// running any native constructor.
	/// </summary>
	public AudioMinigunContainer(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads the native field directly. The runtime reports the field's byte offset inside the
	/// object, and the float is read at the object address plus that offset. For example, an offset
	/// of 24 means the four bytes starting 24 bytes after the object's start. The offset is fetched
	/// again on every access.
	/// </summary>
	public unsafe float _minSourceRadius
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__minSourceRadius));
		}
		// Stores raw bytes and runs no native method, so no native code sees or checks the new
		// value when it is written. MinSourceRadius returns it afterwards only if its native
		// getter reads this field.
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__minSourceRadius)) = value;
		}
	}

	/// <summary>
	/// Same offset arithmetic as _minSourceRadius. Nothing here keeps the minimum radius at or
	/// below the maximum when either one is written.
	/// </summary>
	public unsafe float _maxSourceRadius
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__maxSourceRadius));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__maxSourceRadius)) = value;
		}
	}

	public unsafe float _targetRadius
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__targetRadius));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__targetRadius)) = value;
		}
	}

	/// <summary>
	/// Direct float access to the target distance field, with no native range check on writes.
	/// </summary>
	public unsafe float _targetDistance
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__targetDistance));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__targetDistance)) = value;
		}
	}

	/// <summary>
	/// _minInterval and _maxInterval can be written independently, so nothing here keeps the
	/// minimum at or below the maximum. GetNextInterval receives no arguments and only sees
	/// whatever these fields hold at call time.
	/// </summary>
	public unsafe float _minInterval
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__minInterval));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__minInterval)) = value;
		}
	}

	public unsafe float _maxInterval
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__maxInterval));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__maxInterval)) = value;
		}
	}

	public unsafe float _duration
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__duration));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__duration)) = value;
		}
	}

	/// <summary>
	/// Same raw float access. Any value, including zero or negative, is stored as given.
	/// </summary>
	public unsafe float _lerpSpeed
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__lerpSpeed));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__lerpSpeed)) = value;
		}
	}

	/// <summary>
	/// Read and written as one bool, so only the single byte at this offset changes and
	/// neighbouring field bytes are left alone.
	/// </summary>
	public unsafe bool _stopOnHit
	{
		get
		{
			return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__stopOnHit));
		}
		set
		{
			*(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__stopOnHit)) = value;
		}
	}

	/// <summary>
	/// One-byte access, the same as _stopOnHit.
	/// </summary>
	public unsafe bool _lookAtCamera
	{
		get
		{
			return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__lookAtCamera));
		}
		set
		{
			*(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__lookAtCamera)) = value;
		}
	}

	/// <summary>
	/// The last raw accessor. Like the others, it depends on its field handle having been filled in
	/// the static constructor.
	/// </summary>
	public unsafe float _hibernationDistance
	{
		get
		{
			return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__hibernationDistance));
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioMinigunContainer.NativeFieldInfoPtr__hibernationDistance)) = value;
		}
	}

	/// <summary>
	/// Field handles, filled once by the static constructor from the native field names. The
	/// underscore accessors use them to get offsets. Because they are readonly, they cannot be
	/// changed after type initialisation.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__minSourceRadius;

	private static readonly IntPtr NativeFieldInfoPtr__maxSourceRadius;

	private static readonly IntPtr NativeFieldInfoPtr__targetRadius;

	private static readonly IntPtr NativeFieldInfoPtr__targetDistance;

	private static readonly IntPtr NativeFieldInfoPtr__minInterval;

	private static readonly IntPtr NativeFieldInfoPtr__maxInterval;

	private static readonly IntPtr NativeFieldInfoPtr__duration;

	private static readonly IntPtr NativeFieldInfoPtr__lerpSpeed;

	private static readonly IntPtr NativeFieldInfoPtr__stopOnHit;

	private static readonly IntPtr NativeFieldInfoPtr__lookAtCamera;

	private static readonly IntPtr NativeFieldInfoPtr__hibernationDistance;

	/// <summary>
	/// Method handles, looked up by token in the static constructor. Each wrapper passes exactly
	/// one of them to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_MinSourceRadius_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MaxSourceRadius_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_TargetRadius_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_TargetDistance_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Duration_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LerpSpeed_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_StopOnHit_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LookAtCamera_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnValidate_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetNextInterval_Public_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetNextSourcePosition_Public_Vector3_Transform_byref_Vector3_0;

	private static readonly IntPtr NativeMethodInfoPtr_Approximately_Public_Static_Boolean_Vector3_Vector3_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_DrawMinigunGizmos_Public_Void_Transform_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Runs before any instance or static member of the class is used, so every handle is set
	/// before its first use.
	/// </summary>
	static AudioMinigunContainer()
	{
		// Stored in the shared class-pointer store first, because the lookups below and the
		// parameterless constructor all read it from there. The class is found by assembly file
		// name and class name.
		Il2CppClassPointerStore<AudioMinigunContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioMinigunContainer");
		// Runs the native class's static initialisation before any handle is used, so native
		// static state exists when the first invoke happens.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioMinigunContainer>.NativeClassPtr);
		// Copied into a local so that the lookups below all use the one class pointer.
		IntPtr classPtr = Il2CppClassPointerStore<AudioMinigunContainer>.NativeClassPtr;
		// Fields are found by name, so each string must match the native field name exactly,
		// including the leading underscore.
		AudioMinigunContainer.NativeFieldInfoPtr__minSourceRadius = IL2CPP.GetIl2CppField(classPtr, "_minSourceRadius");
		AudioMinigunContainer.NativeFieldInfoPtr__maxSourceRadius = IL2CPP.GetIl2CppField(classPtr, "_maxSourceRadius");
		AudioMinigunContainer.NativeFieldInfoPtr__targetRadius = IL2CPP.GetIl2CppField(classPtr, "_targetRadius");
		AudioMinigunContainer.NativeFieldInfoPtr__targetDistance = IL2CPP.GetIl2CppField(classPtr, "_targetDistance");
		AudioMinigunContainer.NativeFieldInfoPtr__minInterval = IL2CPP.GetIl2CppField(classPtr, "_minInterval");
		AudioMinigunContainer.NativeFieldInfoPtr__maxInterval = IL2CPP.GetIl2CppField(classPtr, "_maxInterval");
		AudioMinigunContainer.NativeFieldInfoPtr__duration = IL2CPP.GetIl2CppField(classPtr, "_duration");
		AudioMinigunContainer.NativeFieldInfoPtr__lerpSpeed = IL2CPP.GetIl2CppField(classPtr, "_lerpSpeed");
		AudioMinigunContainer.NativeFieldInfoPtr__stopOnHit = IL2CPP.GetIl2CppField(classPtr, "_stopOnHit");
		AudioMinigunContainer.NativeFieldInfoPtr__lookAtCamera = IL2CPP.GetIl2CppField(classPtr, "_lookAtCamera");
		AudioMinigunContainer.NativeFieldInfoPtr__hibernationDistance = IL2CPP.GetIl2CppField(classPtr, "_hibernationDistance");
		// Methods are found by token, not by name. Each token must line up with the handle it
		// fills; swapping two tokens would make one wrapper call the other's native method.
		AudioMinigunContainer.NativeMethodInfoPtr_get_MinSourceRadius_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663811);
		AudioMinigunContainer.NativeMethodInfoPtr_get_MaxSourceRadius_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663812);
		AudioMinigunContainer.NativeMethodInfoPtr_get_TargetRadius_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663813);
		AudioMinigunContainer.NativeMethodInfoPtr_get_TargetDistance_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663814);
		AudioMinigunContainer.NativeMethodInfoPtr_get_MinInterval_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663815);
		AudioMinigunContainer.NativeMethodInfoPtr_get_MaxInterval_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663816);
		AudioMinigunContainer.NativeMethodInfoPtr_get_Duration_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663817);
		AudioMinigunContainer.NativeMethodInfoPtr_get_LerpSpeed_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663818);
		AudioMinigunContainer.NativeMethodInfoPtr_get_StopOnHit_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663819);
		AudioMinigunContainer.NativeMethodInfoPtr_get_LookAtCamera_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663820);
		AudioMinigunContainer.NativeMethodInfoPtr_get_HibernationDistance_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663821);
		AudioMinigunContainer.NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663822);
		AudioMinigunContainer.NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663823);
		AudioMinigunContainer.NativeMethodInfoPtr_GetNextInterval_Public_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663824);
		AudioMinigunContainer.NativeMethodInfoPtr_GetNextSourcePosition_Public_Vector3_Transform_byref_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663825);
		AudioMinigunContainer.NativeMethodInfoPtr_Approximately_Public_Static_Boolean_Vector3_Vector3_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663826);
		AudioMinigunContainer.NativeMethodInfoPtr_DrawMinigunGizmos_Public_Void_Transform_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663827);
		// The constructor handle is filled last. Within this class, only the parameterless
		// constructor reads it.
		AudioMinigunContainer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663828);
	}
}
