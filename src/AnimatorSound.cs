/*
 * Lets managed code reach a native state-machine behaviour object that drives animation sounds. A
 * static constructor resolves the native class, its field handles and its method handles once, and
 * every later member depends on them. A new object can be created with the native constructor run
 * on it, or an existing native pointer can be wrapped. Properties read and write the native fields
 * in place by adding each field's offset to the object's address, so every read sees the current
 * native value. The two static methods pass a sound entry and an AudioSourceController to native
 * methods and rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// All state lives in the native object; the handles below are shared by every instance.
/// </summary>
public class AnimatorSound : StateMachineBehaviour
{
/// <summary>
/// Field handles are resolved by name in the static constructor, and each accessor turns its handle
/// into a byte offset on every access.
/// </summary>
private static readonly nint NativeFieldInfoPtr_soundsOnEnter;
private static readonly nint NativeFieldInfoPtr_soundsOnExit;
private static readonly nint NativeFieldInfoPtr_soundsOnLoop;
private static readonly nint NativeFieldInfoPtr_soundEvents;
private static readonly nint NativeFieldInfoPtr_stopAllOnExit;
private static readonly nint NativeFieldInfoPtr__loopCount;
/// <summary>
/// Method handles are resolved by metadata token, not by name, so each token must match the loaded
/// native class.
/// </summary>
private static readonly nint NativeMethodInfoPtr_OnStateEnter_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0;
private static readonly nint NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0;
private static readonly nint NativeMethodInfoPtr_OnStateExit_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0;
private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
private static readonly nint NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0;
private static readonly nint NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorSoundEvent_AudioSourceController_PDM_0;
/// <summary>
/// Runs once before any member is used. The class pointer must be stored and the class initialized
/// first, because every field and method lookup below reads that pointer.
/// </summary>
static AnimatorSound()
{
// Looks the class up by assembly name, an empty namespace and the class name.
Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AnimatorSound");
IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr);
NativeFieldInfoPtr_soundsOnEnter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "soundsOnEnter");
NativeFieldInfoPtr_soundsOnExit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "soundsOnExit");
NativeFieldInfoPtr_soundsOnLoop = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "soundsOnLoop");
NativeFieldInfoPtr_soundEvents = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "soundEvents");
NativeFieldInfoPtr_stopAllOnExit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "stopAllOnExit");
NativeFieldInfoPtr__loopCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, "_loopCount");
NativeMethodInfoPtr_OnStateEnter_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663297);
NativeMethodInfoPtr_OnStateUpdate_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663298);
NativeMethodInfoPtr_OnStateExit_Public_Virtual_Void_Animator_AnimatorStateInfo_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663299);
NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663300);
NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663301);
NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorSoundEvent_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr, 100663302);
}

/// <summary>
/// Allocates a native object, wraps it through the pointer constructor, then runs the native
/// parameterless constructor on it. Without that invoke, the native initialization never runs.
/// </summary>
[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
public unsafe AnimatorSound() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimatorSound>.NativeClassPtr))
{
var ex = default(IntPtr);
var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ex);
// A non-zero ex means the native constructor threw, and it is raised here as a managed exception.
Il2CppException.RaiseExceptionIfNecessary(ex);
}

/// <summary>
/// Static native call. Both arguments go across as raw object pointers, and the instance argument
/// is IntPtr.Zero because there is no receiver.
/// </summary>
[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598797, XrefRangeEnd = 598799, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
public static unsafe void Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0(global::AnimatorLoopSound s, global::AudioSourceController c)
{
var ex = default(IntPtr);
// The stack array only needs to live for the invoke call. Slot order must match the native
// parameter order, with the sound first and the controller second.
var stackPtrArray = stackalloc IntPtr[2];
stackPtrArray[0] = IL2CPP.Il2CppObjectBaseToPtr(s);
stackPtrArray[1] = IL2CPP.Il2CppObjectBaseToPtr(c);
var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0, IntPtr.Zero, (void**)stackPtrArray, out ex);
Il2CppException.RaiseExceptionIfNecessary(ex);
}

/// <summary>
/// Same calling pattern as the loop-sound method, but the first argument is an AnimatorSoundEvent.
/// </summary>
[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
public static unsafe void Method_Internal_Static_Void_AnimatorSoundEvent_AudioSourceController_PDM_0(global::AnimatorSoundEvent s, global::AudioSourceController c)
{
var ex = default(IntPtr);
var stackPtrArray = stackalloc IntPtr[2];
stackPtrArray[0] = IL2CPP.Il2CppObjectBaseToPtr(s);
stackPtrArray[1] = IL2CPP.Il2CppObjectBaseToPtr(c);
var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Internal_Static_Void_AnimatorSoundEvent_AudioSourceController_PDM_0, IntPtr.Zero, (void**)stackPtrArray, out ex);
Il2CppException.RaiseExceptionIfNecessary(ex);
}

/// <summary>
/// Wraps an existing native object pointer without running any native constructor.
/// </summary>
public AnimatorSound(IntPtr pointer) : base(pointer)
{
}

/// <summary>
/// Reads the array pointer at the field's offset on every access. A zero pointer yields null;
/// otherwise the pointer is wrapped through Il2CppObjectPool. For example, with the object at
/// 0x1000 and a field offset of 0x18, the pointer is read from 0x1018.
/// </summary>
public unsafe Il2CppReferenceArray<AnimatorOneshotSound> soundsOnEnter
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnEnter));
var returnValue = *(System.IntPtr*)objPtr;
Il2CppReferenceArray<AnimatorOneshotSound> __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<Il2CppReferenceArray<AnimatorOneshotSound>>(returnValue);
else
__result0 = null;
return __result0;
}

// Reference fields are stored through the GC write barrier rather than a plain pointer write, so
// the collector records the new reference.
set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnEnter)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// Same read and write pattern as soundsOnEnter, applied to the exit one-shot sounds.
/// </summary>
public unsafe Il2CppReferenceArray<AnimatorOneshotSound> soundsOnExit
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnExit));
var returnValue = *(System.IntPtr*)objPtr;
Il2CppReferenceArray<AnimatorOneshotSound> __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<Il2CppReferenceArray<AnimatorOneshotSound>>(returnValue);
else
__result0 = null;
return __result0;
}

set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnExit)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// Holds AnimatorLoopSound entries, the type taken by the first static method above.
/// </summary>
public unsafe Il2CppReferenceArray<AnimatorLoopSound> soundsOnLoop
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnLoop));
var returnValue = *(System.IntPtr*)objPtr;
Il2CppReferenceArray<AnimatorLoopSound> __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<Il2CppReferenceArray<AnimatorLoopSound>>(returnValue);
else
__result0 = null;
return __result0;
}

set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundsOnLoop)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// Holds AnimatorSoundEvent entries, the type taken by the second static method above.
/// </summary>
public unsafe Il2CppReferenceArray<AnimatorSoundEvent> soundEvents
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundEvents));
var returnValue = *(System.IntPtr*)objPtr;
Il2CppReferenceArray<AnimatorSoundEvent> __result0;
if (returnValue != IntPtr.Zero)
__result0 = Il2CppObjectPool.Get<Il2CppReferenceArray<AnimatorSoundEvent>>(returnValue);
else
__result0 = null;
return __result0;
}

set
{
var objPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this)));
IL2CPP.il2cpp_gc_wbarrier_set_field(objPtr, (IntPtr)((byte*)objPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_soundEvents)), IL2CPP.Il2CppObjectBaseToPtr(value));
}
}

/// <summary>
/// Value fields hold no object references, so they are read and written by a direct pointer access
/// with no write barrier.
/// </summary>
public unsafe bool stopAllOnExit
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stopAllOnExit));
return *(bool*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stopAllOnExit));
*(bool*)objPtr = value;
}
}

/// <summary>
/// Read and written as a raw int in place, with no range check, so any value, negatives included,
/// is stored as given.
/// </summary>
public unsafe int _loopCount
{
get
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loopCount));
return *(int*)objPtr;
}

set
{
var objPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)(this))) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__loopCount));
*(int*)objPtr = value;
}
}
}
