/*
 * Wraps a native AudioVolume object that lives in the IL2CPP runtime, exposing its float volume
 * through properties, comparison operators and a float conversion. The static constructor runs
 * first, resolving the native class, two field handles and the method handles into static fields,
 * and every member afterwards reads those handles. Method-backed members pack their arguments into
 * a stack array, call il2cpp_runtime_invoke, rethrow any native exception as a managed one, then
 * unbox the returned value. The two underscore-prefixed properties skip the native methods and
 * read or write the object's memory at the field's offset.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using UnityEngine;

[Serializable]
public class AudioVolume : Il2CppSystem.Object
{
	/// <summary>
	/// Handle for the native _initialVolume field; the accessors below use only the offset derived
	/// from it, added to the object's base address.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__initialVolume;

	/// <summary>
	/// Handle for the native _realtimeVolume field, used the same way by the _realtimeVolume
	/// accessors.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__realtimeVolume;

	/// <summary>
	/// Method handles resolved once in the static constructor, so each wrapper passes a stored
	/// handle to il2cpp_runtime_invoke instead of looking the method up on every call.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_InitialVolume_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Virtual_Final_New_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Value_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Single_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_GreaterThan_Public_Static_Boolean_AudioVolume_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_LessThan_Public_Static_Boolean_AudioVolume_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_GreaterThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_LessThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_Single_AudioVolume_0;

	/// <summary>
	/// Reads through the native getter, so whatever that getter does runs, unlike the raw
	/// _initialVolume accessor below, which touches memory only.
	/// </summary>
	public unsafe float InitialVolume
	{
		[CallerCount(12)]
		[CachedScanResults(RefRangeStart = 66667, RefRangeEnd = 66679, XrefRangeStart = 66667, XrefRangeEnd = 66679, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The NotNull conversion throws instead of yielding a zero pointer, so a wrapper with
			// no native object fails here before any native call.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// Instance getter with no arguments: the argument array is null, the object pointer is
			// passed as the receiver, and the float comes back boxed.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_get_InitialVolume_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out var obj);
			// An exception thrown inside the native getter arrives through obj and is rethrown
			// here as a managed exception, so the unbox below runs only on success.
			Il2CppException.RaiseExceptionIfNecessary(obj);
			// Unboxing yields a pointer to the raw float inside the boxed result, which is
			// dereferenced to copy the value out.
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Same invoke-and-unbox path as InitialVolume, calling the native Value getter; this wrapper
	/// exposes reading only.
	/// </summary>
	public virtual unsafe float Value
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_get_Value_Public_Virtual_Final_New_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, out var obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	[CallerCount(0)]
	public unsafe virtual int CompareTo(AudioVolume audioVolume)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		// One-slot argument array on the stack; a reference-type argument is passed as the object
		// pointer itself.
		IntPtr* ptr = stackalloc IntPtr[1];
		// Uses the conversion without NotNull, so a null argument reaches the native CompareTo as
		// a zero pointer and the native code decides what to do with it.
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)audioVolume);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_AudioVolume_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Static native operator, so the receiver passed to il2cpp_runtime_invoke is IntPtr.Zero and
	/// both operands travel in the two-slot argument array; a null operand becomes a zero pointer
	/// rather than being rejected here.
	/// </summary>
	[CallerCount(0)]
	public unsafe static bool operator >(AudioVolume operand1, AudioVolume operand2)
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand1);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand2);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_op_GreaterThan_Public_Static_Boolean_AudioVolume_AudioVolume_0, IntPtr.Zero, (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		// The native bool comes back boxed and is read from the unboxed data.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Same pattern as the greater-than operator, calling the native less-than method.
	/// </summary>
	[CallerCount(0)]
	public unsafe static bool operator <(AudioVolume operand1, AudioVolume operand2)
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand1);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand2);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_op_LessThan_Public_Static_Boolean_AudioVolume_AudioVolume_0, IntPtr.Zero, (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Same pattern, calling the native greater-than-or-equal method.
	/// </summary>
	[CallerCount(0)]
	public unsafe static bool operator >=(AudioVolume operand1, AudioVolume operand2)
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand1);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand2);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_op_GreaterThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0, IntPtr.Zero, (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Same pattern, calling the native less-than-or-equal method.
	/// </summary>
	[CallerCount(0)]
	public unsafe static bool operator <=(AudioVolume operand1, AudioVolume operand2)
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand1);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)operand2);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_op_LessThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0, IntPtr.Zero, (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Lets an AudioVolume be used where a float is expected; each implicit use runs the native
	/// operator through a runtime invoke, and a null instance is passed on as a zero pointer.
	/// </summary>
	[CallerCount(0)]
	public unsafe static implicit operator float(AudioVolume av)
	{
		IntPtr* ptr = stackalloc IntPtr[1];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)av);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(AudioVolume.NativeMethodInfoPtr_op_Implicit_Public_Static_Single_AudioVolume_0, IntPtr.Zero, (void**)ptr, out var obj);
		Il2CppException.RaiseExceptionIfNecessary(obj);
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object at the given address; it does not create or initialise a
	/// native AudioVolume.
	/// </summary>
	public AudioVolume(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// The offset from il2cpp_field_get_offset is added to the object's base address and the float
	/// there is read or written directly, with no native method call involved.
	/// </summary>
	public unsafe float _initialVolume
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(AudioVolume.NativeFieldInfoPtr__initialVolume));
		}
		// Writes straight into native memory; nothing on this path clamps or checks the value.
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(AudioVolume.NativeFieldInfoPtr__initialVolume)) = value;
		}
	}

	/// <summary>
	/// Same direct offset access for _realtimeVolume; the offset is fetched again on every access.
	/// </summary>
	public unsafe float _realtimeVolume
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(AudioVolume.NativeFieldInfoPtr__realtimeVolume));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(AudioVolume.NativeFieldInfoPtr__realtimeVolume)) = value;
		}
	}

	/// <summary>
	/// The class pointer must be stored first because every field and method lookup below reads it,
	/// and class init runs the native static initialiser before any member is used.
	/// </summary>
	static AudioVolume()
	{
		// Looked up by assembly name, an empty namespace and the type name.
		Il2CppClassPointerStore<AudioVolume>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioVolume");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr);
		// Fields are resolved by name, while the methods below are resolved by token.
		NativeFieldInfoPtr__initialVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, "_initialVolume");
		NativeFieldInfoPtr__realtimeVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, "_realtimeVolume");
		NativeMethodInfoPtr_get_InitialVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663436);
		NativeMethodInfoPtr_get_Value_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663437);
		NativeMethodInfoPtr_set_Value_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663438);
		NativeMethodInfoPtr__ctor_Public_Void_Single_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663439);
		NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663440);
		NativeMethodInfoPtr_op_GreaterThan_Public_Static_Boolean_AudioVolume_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663441);
		NativeMethodInfoPtr_op_LessThan_Public_Static_Boolean_AudioVolume_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663442);
		NativeMethodInfoPtr_op_GreaterThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663443);
		NativeMethodInfoPtr_op_LessThanOrEqual_Public_Static_Boolean_AudioVolume_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663444);
		NativeMethodInfoPtr_op_Implicit_Public_Static_Single_AudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolume>.NativeClassPtr, 100663445);
	}
}
