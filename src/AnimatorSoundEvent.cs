/*
 * Gives managed code read and write access to one timed sound event held in a native object. The
 * event carries a sound asset, a chance value, play and stop times, a target transform stored both
 * by name and by reference, the AudioSourceController playing it, and a played flag. A static
 * constructor resolves the native class and its field handles once, and the properties then read
 * and write native memory at each field's offset. Instances are either created with the native
 * constructor run on them, or wrapped around an existing pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

[Serializable]
public class AnimatorSoundEvent : Il2CppSystem.Object
{
private static readonly nint NativeFieldInfoPtr_Sound;
private static readonly nint NativeFieldInfoPtr_Probability;
private static readonly nint NativeFieldInfoPtr_PlayTime;
private static readonly nint NativeFieldInfoPtr_StopTime;
private static readonly nint NativeFieldInfoPtr_AudioTransformName;
private static readonly nint NativeFieldInfoPtr_AudioTransform;
private static readonly nint NativeFieldInfoPtr_Asc;
private static readonly nint NativeFieldInfoPtr_Played;
private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
/// <summary>
/// Stores the class pointer and initializes the class before resolving fields by name and the
/// constructor by token, since every lookup reads that pointer.
/// </summary>
static AnimatorSoundEvent()
{
Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AnimatorSoundEvent");
IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr);
NativeFieldInfoPtr_Sound = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "Sound");
NativeFieldInfoPtr_Probability = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "Probability");
NativeFieldInfoPtr_PlayTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "PlayTime");
NativeFieldInfoPtr_StopTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "StopTime");
NativeFieldInfoPtr_AudioTransformName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "AudioTransformName");
NativeFieldInfoPtr_AudioTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "AudioTransform");
NativeFieldInfoPtr_Asc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "Asc");
NativeFieldInfoPtr_Played = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, "Played");
NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr, 100663303);
}

/// <summary>
/// Allocates the native object, wraps it, then runs the native constructor on it. A native
/// exception is rethrown as a managed one.
/// </summary>
[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
public unsafe AnimatorSoundEvent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimatorSoundEvent>.NativeClassPtr))
{
var ex = default(IntPtr);
var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ex);
Il2CppException.RaiseExceptionIfNecessary(ex);
}

/// <summary>
/// Wraps an existing native pointer. No native constructor runs, so the fields keep whatever the
/// native object already holds.
/// </summary>
public AnimatorSoundEvent(IntPtr pointer) : base(pointer)
{
}

/// <summary>
/// A zero pointer reads back as null; a non-zero one is wrapped as an AudioAsset through
/// Il2CppObjectPool.
/// </summary>
public unsafe global::AudioAsset Sound
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Sound));
var returnValue = *(System.IntPtr*)objPtr;
global::AudioAsset __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<global::AudioAsset>(returnValue);
else
__result0 = null;
return __result0;
}

// The write barrier lets the garbage collector track the newly stored asset reference.
set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Sound)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// Stored as a raw float with no clamping, so a value outside 0 to 1 is written as given.
/// </summary>
public unsafe float Probability
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Probability));
return *(float*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Probability));
*(float*)objPtr = value;
}
}

/// <summary>
/// PlayTime and StopTime are independent raw floats, and nothing here requires PlayTime to be below
/// StopTime.
/// </summary>
public unsafe float PlayTime
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayTime));
return *(float*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PlayTime));
*(float*)objPtr = value;
}
}

public unsafe float StopTime
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopTime));
return *(float*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StopTime));
*(float*)objPtr = value;
}
}

/// <summary>
/// The field holds a native string pointer, so the getter builds a managed string from it on each
/// read.
/// </summary>
public unsafe string AudioTransformName
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioTransformName));
return IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)objPtr);
}

// Builds a native string from the managed value and stores it through the write barrier, since a
// string is a reference the collector must see.
set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioTransformName)), IL2CPP.ManagedStringToIl2Cpp(value));
}
}

/// <summary>
/// The name and the Transform are separate fields, and setting one does not update the other.
/// </summary>
public unsafe global::UnityEngine.Transform AudioTransform
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioTransform));
var returnValue = *(System.IntPtr*)objPtr;
global::UnityEngine.Transform __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<global::UnityEngine.Transform>(returnValue);
else
__result0 = null;
return __result0;
}

set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_AudioTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// A zero pointer reads as null. It uses the same pointer read and barrier write as Sound.
/// </summary>
public unsafe global::AudioSourceController Asc
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asc));
var returnValue = *(System.IntPtr*)objPtr;
global::AudioSourceController __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<global::AudioSourceController>(returnValue);
else
__result0 = null;
return __result0;
}

set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asc)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// A plain bool written in place with no barrier, since it holds no reference.
/// </summary>
public unsafe bool Played
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Played));
return *(bool*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Played));
*(bool*)objPtr = value;
}
}
}
