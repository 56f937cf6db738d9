/*
 * Exposes a native reverb component to managed code: its mixer, its float reverb parameters, its
 * zone list and its setup, update and zone methods. All behaviour runs in the native runtime. The
 * static constructor resolves the native class first, then field handles by name and method
 * handles by token, and every member below depends on those handles. Method wrappers put arguments
 * in a small stack array, call il2cpp_runtime_invoke, rethrow any native exception, then unbox or
 * wrap the result. The backing-field accessors instead touch the object's memory at each field's
 * offset, and SortByPriority wraps the native comparer held in the static s_sort field.
 */
using System;

using Il2CppInterop.Runtime;

using Il2CppInterop.Runtime.Runtime;

using Il2CppInterop.Runtime.InteropTypes.Arrays;

using Il2CppInterop.Runtime.Attributes;

using Il2CppInterop.Runtime.InteropTypes;

using UnityEngine;

using UnityEngine.Audio;

using Il2CppInterop.Common;

using Il2CppInterop.Common.Attributes;

using Il2CppSystem.Collections.Generic;



#nullable disable
public class AudioBasicReverb : MonoBehaviour
{
  /// <summary>
  /// Handles to native fields, filled once by the static constructor. The accessors near the end of
  /// the class turn each handle into an offset and add it to the native object's address.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr_Bypass;
  private static readonly IntPtr NativeFieldInfoPtr_s_sort;
  /// <summary>
  /// Names of the form &lt;Name&gt;k__BackingField are the standard C# names for auto-property
  /// backing fields, so each of these fields pairs with a property of the same name.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr__Mixer_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__DryLevel_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__Room_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__RoomHF_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__RoomLF_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__DecayTime_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__DecayHFRatio_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__Reflections_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__ReflectDelay_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__Reverb_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__ReverbDelay_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__HFReference_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__LFReference_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__Diffusion_k__BackingField;
  private static readonly IntPtr NativeFieldInfoPtr__Density_k__BackingField;
  /// <summary>
  /// Handle for the native zone list. It is read and written as a reference through _reverbZones.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr__reverbZones;
  /// <summary>
  /// Handle for a static field. Static fields have no per-object offset, so they are read with
  /// il2cpp_field_static_get_value instead.
  /// </summary>
  private static readonly IntPtr NativeFieldInfoPtr_LERP_SPEED;
  /// <summary>
  /// Handles to native methods, each passed to il2cpp_runtime_invoke by a wrapper below. A name
  /// containing Private_set marks a setter that is not public in the native class.
  /// </summary>
  private static readonly IntPtr NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_DryLevel_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_DryLevel_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_Room_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Room_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_RoomHF_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_RoomHF_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_RoomLF_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_RoomLF_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_DecayTime_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_DecayTime_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_DecayHFRatio_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_DecayHFRatio_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_Reflections_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Reflections_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_ReflectDelay_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_ReflectDelay_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_Reverb_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Reverb_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_ReverbDelay_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_ReverbDelay_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_HFReference_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_HFReference_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_LFReference_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_LFReference_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Diffusion_Private_set_Void_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_get_Density_Public_get_Single_0;
  private static readonly IntPtr NativeMethodInfoPtr_set_Density_Private_set_Void_Single_0;
  /// <summary>
  /// Handles for the native entry points that take a mixer, run an update, and enter or leave a
  /// zone.
  /// </summary>
  private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Void_AudioMixer_0;
  private static readonly IntPtr NativeMethodInfoPtr_UpdateReverb_Public_Void_0;
  private static readonly IntPtr NativeMethodInfoPtr_EnterReverbZone_Public_Void_BasicReverbZone_0;
  private static readonly IntPtr NativeMethodInfoPtr_ExitReverbZone_Public_Void_BasicReverbZone_0;
  /// <summary>
  /// Handle for the native parameterless constructor, invoked by the public constructor after the
  /// object has been allocated.
  /// </summary>
  private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

  /// <summary>
  /// Sets up everything the wrapper needs before any instance exists. The class pointer is stored
  /// first because every later lookup takes it. The class is initialized before static fields such
  /// as s_sort and LERP_SPEED are read.
  /// </summary>
  static AudioBasicReverb()
  {
    // Looks up the class by assembly, an empty namespace and name, then stores it in the generic
    // pointer store. The constructors and SortByPriority's nested-type lookup read it from there.
    Il2CppClassPointerStore<AudioBasicReverb>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioBasicReverb");
    IntPtr classPtr = Il2CppClassPointerStore<AudioBasicReverb>.NativeClassPtr;
    // Runs the native static initializer so static fields hold their starting values before any
    // accessor reads them.
    IL2CPP.il2cpp_runtime_class_init(classPtr);
    // Field handles are looked up by exact native name, including the angle-bracket backing-field
    // names.
    AudioBasicReverb.NativeFieldInfoPtr_Bypass = IL2CPP.GetIl2CppField(classPtr, "Bypass");
    AudioBasicReverb.NativeFieldInfoPtr_s_sort = IL2CPP.GetIl2CppField(classPtr, "s_sort");
    AudioBasicReverb.NativeFieldInfoPtr__Mixer_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Mixer>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__DryLevel_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DryLevel>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__Room_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Room>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__RoomHF_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RoomHF>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__RoomLF_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<RoomLF>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__DecayTime_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DecayTime>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__DecayHFRatio_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<DecayHFRatio>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__Reflections_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Reflections>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__ReflectDelay_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ReflectDelay>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__Reverb_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Reverb>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__ReverbDelay_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ReverbDelay>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__HFReference_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<HFReference>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__LFReference_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<LFReference>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__Diffusion_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Diffusion>k__BackingField");
    AudioBasicReverb.NativeFieldInfoPtr__Density_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Density>k__BackingField");
    // The zone list and LERP_SPEED are ordinary named fields, resolved the same way as the backing
    // fields.
    AudioBasicReverb.NativeFieldInfoPtr__reverbZones = IL2CPP.GetIl2CppField(classPtr, "_reverbZones");
    AudioBasicReverb.NativeFieldInfoPtr_LERP_SPEED = IL2CPP.GetIl2CppField(classPtr, "LERP_SPEED");
    // Method handles are fetched by metadata token rather than by name. The tokens here are
    // consecutive, one per native method, in the order the handles are declared.
    AudioBasicReverb.NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663324);
    AudioBasicReverb.NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663325);
    AudioBasicReverb.NativeMethodInfoPtr_get_DryLevel_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663326);
    AudioBasicReverb.NativeMethodInfoPtr_set_DryLevel_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663327);
    AudioBasicReverb.NativeMethodInfoPtr_get_Room_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663328);
    AudioBasicReverb.NativeMethodInfoPtr_set_Room_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663329);
    AudioBasicReverb.NativeMethodInfoPtr_get_RoomHF_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663330);
    AudioBasicReverb.NativeMethodInfoPtr_set_RoomHF_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663331);
    AudioBasicReverb.NativeMethodInfoPtr_get_RoomLF_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663332);
    AudioBasicReverb.NativeMethodInfoPtr_set_RoomLF_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663333);
    AudioBasicReverb.NativeMethodInfoPtr_get_DecayTime_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663334);
    AudioBasicReverb.NativeMethodInfoPtr_set_DecayTime_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663335);
    AudioBasicReverb.NativeMethodInfoPtr_get_DecayHFRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663336);
    AudioBasicReverb.NativeMethodInfoPtr_set_DecayHFRatio_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663337);
    AudioBasicReverb.NativeMethodInfoPtr_get_Reflections_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663338);
    AudioBasicReverb.NativeMethodInfoPtr_set_Reflections_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663339);
    AudioBasicReverb.NativeMethodInfoPtr_get_ReflectDelay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663340);
    AudioBasicReverb.NativeMethodInfoPtr_set_ReflectDelay_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663341);
    AudioBasicReverb.NativeMethodInfoPtr_get_Reverb_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663342);
    AudioBasicReverb.NativeMethodInfoPtr_set_Reverb_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663343);
    AudioBasicReverb.NativeMethodInfoPtr_get_ReverbDelay_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663344);
    AudioBasicReverb.NativeMethodInfoPtr_set_ReverbDelay_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663345);
    AudioBasicReverb.NativeMethodInfoPtr_get_HFReference_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663346);
    AudioBasicReverb.NativeMethodInfoPtr_set_HFReference_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663347);
    AudioBasicReverb.NativeMethodInfoPtr_get_LFReference_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663348);
    AudioBasicReverb.NativeMethodInfoPtr_set_LFReference_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663349);
    AudioBasicReverb.NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663350);
    AudioBasicReverb.NativeMethodInfoPtr_set_Diffusion_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663351);
    AudioBasicReverb.NativeMethodInfoPtr_get_Density_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663352);
    AudioBasicReverb.NativeMethodInfoPtr_set_Density_Private_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663353);
    AudioBasicReverb.NativeMethodInfoPtr_Initialize_Public_Void_AudioMixer_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663354);
    AudioBasicReverb.NativeMethodInfoPtr_UpdateReverb_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663355);
    AudioBasicReverb.NativeMethodInfoPtr_EnterReverbZone_Public_Void_BasicReverbZone_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663356);
    AudioBasicReverb.NativeMethodInfoPtr_ExitReverbZone_Public_Void_BasicReverbZone_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663357);
    // The constructor's token comes right after ExitReverbZone's.
    AudioBasicReverb.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663358);
  }

  /// <summary>
  /// The mixer the native component uses. Both accessors call native methods rather than the
  /// backing field, so any logic in the native getter and setter runs.
  /// </summary>
  public unsafe AudioMixer Mixer
  {
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442)]
    get
    {
      // Checks up front that this wrapper refers to a native object. The same call is repeated to
      // supply the instance argument of the invoke.
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      // A getter takes no arguments, so a null argument array is passed. exception receives a
      // native exception object if the call throws.
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Mixer_Public_get_AudioMixer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      // Turns a native exception into a managed one before the result is used, so a failed call
      // never returns a value.
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // A zero pointer means no mixer is set and maps to null. Otherwise the object pool supplies
      // a managed wrapper for that pointer.
      return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioMixer>(result);
    }
    // Public in this wrapper, although the native setter is private.
    [CallerCount(36)]
    [CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478)]
    set
    {
      // Checks, as in the getter, that this wrapper points at a native object before anything is
      // written.
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // A one-slot argument array on the stack holds the mixer's object pointer. A null value
      // becomes a zero pointer and is passed on, not rejected here.
      IntPtr* intPtrPtr = stackalloc IntPtr[1];
      *intPtrPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
      IntPtr exception;
      // The pointer array is passed as the arguments. A reference-type argument goes in as its
      // object pointer directly, with no boxing.
      IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_set_Mixer_Private_set_Void_AudioMixer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
    }
  }

  /// <summary>
  /// The float properties are get-only in this wrapper. Each one invokes its native getter, which
  /// returns the float boxed, then unboxes it and copies it out.
  /// </summary>
  public unsafe float DryLevel
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_DryLevel_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // il2cpp_object_unbox gives a pointer to the float inside the boxed result, which is
      // dereferenced to copy the value.
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Same pattern as DryLevel. To change the stored value from managed code, write
  /// _Room_k__BackingField, which sets the field directly without calling any native method.
  /// </summary>
  public unsafe float Room
  {
    [CallerCount(12)]
    [CachedScanResults(RefRangeStart = 184352, RefRangeEnd = 184364, XrefRangeStart = 184352, XrefRangeEnd = 184364)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Room_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // Every read is a full native call, so reading once into a local is cheaper than reading
      // repeatedly in a loop.
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read through the native getter on each access. _RoomHF_k__BackingField gives raw access to the
  /// native field of that name.
  /// </summary>
  public unsafe float RoomHF
  {
    [CallerCount(26)]
    [CachedScanResults(RefRangeStart = 27164, RefRangeEnd = 27190, XrefRangeStart = 27164, XrefRangeEnd = 27190)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_RoomHF_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Same get-only shape. Each call needs a live native object, because the pointer check runs
  /// before the invoke.
  /// </summary>
  public unsafe float RoomLF
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_RoomLF_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _DecayTime_k__BackingField.
  /// </summary>
  public unsafe float DecayTime
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_DecayTime_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // The unbox assumes the native getter returns a boxed float, which holds for every getter
      // handle named with Single.
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _DecayHFRatio_k__BackingField.
  /// </summary>
  public unsafe float DecayHFRatio
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_DecayHFRatio_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _Reflections_k__BackingField.
  /// </summary>
  public unsafe float Reflections
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Reflections_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // If the native getter throws, the exception surfaces on the line above and this unbox never
      // runs.
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _ReflectDelay_k__BackingField.
  /// </summary>
  public unsafe float ReflectDelay
  {
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 27190, RefRangeEnd = 27191, XrefRangeStart = 27190, XrefRangeEnd = 27191)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_ReflectDelay_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _Reverb_k__BackingField.
  /// </summary>
  public unsafe float Reverb
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Reverb_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _ReverbDelay_k__BackingField.
  /// </summary>
  public unsafe float ReverbDelay
  {
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 27191, RefRangeEnd = 27193, XrefRangeStart = 27191, XrefRangeEnd = 27193)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_ReverbDelay_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _HFReference_k__BackingField.
  /// </summary>
  public unsafe float HFReference
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_HFReference_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _LFReference_k__BackingField.
  /// </summary>
  public unsafe float LFReference
  {
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 27193, RefRangeEnd = 27196, XrefRangeStart = 27193, XrefRangeEnd = 27196)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_LFReference_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _Diffusion_k__BackingField.
  /// </summary>
  public unsafe float Diffusion
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Read via the native getter. The matching raw field is _Density_k__BackingField.
  /// </summary>
  public unsafe float Density
  {
    [CallerCount(0)]
    get
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_get_Density_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(float*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Hands the mixer to the native component. Its pointer goes into a one-slot stack array, a null
  /// mixer is passed as a zero pointer, and any native exception is rethrown here.
  /// </summary>
  [CallerCount(36)]
  [CachedScanResults(RefRangeStart = 442, RefRangeEnd = 478, XrefRangeStart = 442, XrefRangeEnd = 478)]
  public unsafe void Initialize(AudioMixer mixer)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    IntPtr* intPtrPtr = stackalloc IntPtr[1];
    *intPtrPtr = IL2CPP.Il2CppObjectBaseToPtr(mixer);
    IntPtr exception;
    IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_Initialize_Public_Void_AudioMixer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }

  /// <summary>
  /// Runs the native update step. It takes no arguments, so it works only from state already held
  /// on the native side.
  /// </summary>
  [CallerCount(1)]
  [CachedScanResults(RefRangeStart = 598956, RefRangeEnd = 598957, XrefRangeStart = 598861, XrefRangeEnd = 598956)]
  public unsafe void UpdateReverb()
  {
    // Checks, as the other wrappers do, that the wrapper has a native object before invoking.
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    IntPtr exception;
    IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_UpdateReverb_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }

  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598957, XrefRangeEnd = 598961)]
  public unsafe void EnterReverbZone(BasicReverbZone reverbZone)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    IntPtr* intPtrPtr = stackalloc IntPtr[1];
    *intPtrPtr = IL2CPP.Il2CppObjectBaseToPtr(reverbZone);
    IntPtr exception;
    IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_EnterReverbZone_Public_Void_BasicReverbZone_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }

  [CallerCount(1)]
  [CachedScanResults(RefRangeStart = 598964, RefRangeEnd = 598965, XrefRangeStart = 598961, XrefRangeEnd = 598964)]
  public unsafe void ExitReverbZone(BasicReverbZone reverbZone)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    IntPtr* intPtrPtr = stackalloc IntPtr[1];
    *intPtrPtr = IL2CPP.Il2CppObjectBaseToPtr(reverbZone);
    IntPtr exception;
    IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr_ExitReverbZone_Public_Void_BasicReverbZone_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }

  /// <summary>
  /// Creates a new native object. il2cpp_object_new allocates it, the chained constructor wraps the
  /// pointer, then the native parameterless constructor is invoked on it.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598965, XrefRangeEnd = 598969)]
  public unsafe AudioBasicReverb()
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioBasicReverb>.NativeClassPtr))
  {
    // The native constructor runs only here. Until it returns, the freshly allocated object's
    // fields are still zeroed.
    IntPtr exception;
    IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }

  /// <summary>
  /// Wraps an existing native object at pointer without allocating it or running the native
  /// constructor. This is how wrappers are made for pointers that native calls return.
  /// </summary>
  public AudioBasicReverb(IntPtr pointer)
    : base(pointer)
  {
  }

  /// <summary>
  /// Read and written straight from the object's memory at the field's offset, so no native method
  /// runs. A bool holds no reference, so the write needs no barrier.
  /// </summary>
  public unsafe bool Bypass
  {
    get => *(bool*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr_Bypass));
    set => *(bool*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr_Bypass)) = value;
  }

  /// <summary>
  /// The shared native comparer, kept in a static field. A zero pointer maps to null.
  /// </summary>
  public static unsafe AudioBasicReverb.SortByPriority s_sort
  {
    get
    {
      IntPtr il2CppStaticField;
      // Copies the static field's current pointer into the local.
      IL2CPP.il2cpp_field_static_get_value(AudioBasicReverb.NativeFieldInfoPtr_s_sort, (void*) &il2CppStaticField);
      return il2CppStaticField == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioBasicReverb.SortByPriority>(il2CppStaticField);
    }
    set
    {
      // Passes the comparer's object pointer to il2cpp_field_static_set_value as the new value of
      // the static field.
      IL2CPP.il2cpp_field_static_set_value(AudioBasicReverb.NativeFieldInfoPtr_s_sort, (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  /// <summary>
  /// Raw access to the native field named &lt;Mixer&gt;k__BackingField, without calling any native
  /// getter or setter.
  /// </summary>
  public unsafe AudioMixer _Mixer_k__BackingField
  {
    get
    {
      // Reads the reference stored at the field's offset inside the native object.
      IntPtr fieldValue = *(IntPtr*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Mixer_k__BackingField));
      return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioMixer>(fieldValue);
    }
    set
    {
      IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Reference stores go through il2cpp_gc_wbarrier_set_field so the garbage collector records
      // the new reference. A plain pointer write would bypass that bookkeeping.
      IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr) ((nint) pointer + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Mixer_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  /// <summary>
  /// Float backing fields are read and written in place at their offsets. A write takes effect on
  /// the native object at once, and any checks or side effects in native setters are skipped.
  /// </summary>
  public unsafe float _DryLevel_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DryLevel_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DryLevel_k__BackingField)) = value;
  }

  public unsafe float _Room_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Room_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Room_k__BackingField)) = value;
  }

  public unsafe float _RoomHF_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__RoomHF_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__RoomHF_k__BackingField)) = value;
  }

  /// <summary>
  /// The offset is fetched from the field handle on every access, not cached in the wrapper.
  /// </summary>
  public unsafe float _RoomLF_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__RoomLF_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__RoomLF_k__BackingField)) = value;
  }

  public unsafe float _DecayTime_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DecayTime_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DecayTime_k__BackingField)) = value;
  }

  public unsafe float _DecayHFRatio_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DecayHFRatio_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__DecayHFRatio_k__BackingField)) = value;
  }

  public unsafe float _Reflections_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Reflections_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Reflections_k__BackingField)) = value;
  }

  /// <summary>
  /// Floats hold no references, so these writes use a plain store rather than
  /// il2cpp_gc_wbarrier_set_field.
  /// </summary>
  public unsafe float _ReflectDelay_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__ReflectDelay_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__ReflectDelay_k__BackingField)) = value;
  }

  public unsafe float _Reverb_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Reverb_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Reverb_k__BackingField)) = value;
  }

  public unsafe float _ReverbDelay_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__ReverbDelay_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__ReverbDelay_k__BackingField)) = value;
  }

  public unsafe float _HFReference_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__HFReference_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__HFReference_k__BackingField)) = value;
  }

  public unsafe float _LFReference_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__LFReference_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__LFReference_k__BackingField)) = value;
  }

  public unsafe float _Diffusion_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Diffusion_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Diffusion_k__BackingField)) = value;
  }

  /// <summary>
  /// Last of the float fields. Like the others, it can be written here even though the Density
  /// property is get-only.
  /// </summary>
  public unsafe float _Density_k__BackingField
  {
    get => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Density_k__BackingField));
    set => *(float*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__Density_k__BackingField)) = value;
  }

  /// <summary>
  /// The native zone list. The getter returns a wrapper over the same native list, so changes made
  /// through it are visible to native code.
  /// </summary>
  public unsafe List<BasicReverbZone> _reverbZones
  {
    get
    {
      // Loads the list pointer from the field's offset. A zero pointer means no list has been
      // assigned.
      IntPtr fieldValue = *(IntPtr*) ((nint) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__reverbZones));
      return fieldValue == IntPtr.Zero ? null : Il2CppObjectPool.Get<List<BasicReverbZone>>(fieldValue);
    }
    set
    {
      IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Stores the new list through the write barrier, as with the mixer field. Passing null
      // stores a zero pointer.
      IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr) ((nint) pointer + (int) IL2CPP.il2cpp_field_get_offset(AudioBasicReverb.NativeFieldInfoPtr__reverbZones)), IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  /// <summary>
  /// Static float, read by copying its value out. There is no setter, so it cannot be changed
  /// through this wrapper.
  /// </summary>
  public static unsafe float LERP_SPEED
  {
    get
    {
      float num;
      IL2CPP.il2cpp_field_static_get_value(AudioBasicReverb.NativeFieldInfoPtr_LERP_SPEED, (void*) &num);
      return num;
    }
  }

  /// <summary>
  /// Wrapper for the nested native comparer type. The instance held in s_sort is the one shared by
  /// the outer class.
  /// </summary>
  public class SortByPriority : Il2CppSystem.Object
  {
    private static readonly IntPtr NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_BasicReverbZone_BasicReverbZone_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Resolves the nested class through the outer class pointer, so AudioBasicReverb's class
    /// pointer must already be stored when this runs.
    /// </summary>
    static SortByPriority()
    {
      Il2CppClassPointerStore<AudioBasicReverb.SortByPriority>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioBasicReverb>.NativeClassPtr, "SortByPriority");
      // Initializes the nested class before its method handles are fetched by token.
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioBasicReverb.SortByPriority>.NativeClassPtr);
      AudioBasicReverb.SortByPriority.NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_BasicReverbZone_BasicReverbZone_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBasicReverb.SortByPriority>.NativeClassPtr, 100663360);
      AudioBasicReverb.SortByPriority.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioBasicReverb.SortByPriority>.NativeClassPtr, 100663361);
    }

    /// <summary>
    /// Forwards both zones to the native comparison and returns its int result. The argument order
    /// is kept, x in slot 0 and y in slot 1, so the native method sees them in the caller's order.
    /// </summary>
    [CallerCount(0)]
    public virtual unsafe int Compare(BasicReverbZone x, BasicReverbZone y)
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      // A two-slot stack array holds one object pointer per zone. A null zone is passed as a zero
      // pointer.
      IntPtr* intPtrPtr = stackalloc IntPtr[2];
      *intPtrPtr = IL2CPP.Il2CppObjectBaseToPtr(x);
      intPtrPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(y);
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.SortByPriority.NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_BasicReverbZone_BasicReverbZone_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtrPtr, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // The native int comes back boxed, and is unboxed and copied out.
      return *(int*) IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Allocates a new native comparer and runs its native constructor, the same two steps the
    /// outer class constructor takes.
    /// </summary>
    [CallerCount(0)]
    public unsafe SortByPriority()
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioBasicReverb.SortByPriority>.NativeClassPtr))
    {
      IntPtr exception;
      IL2CPP.il2cpp_runtime_invoke(AudioBasicReverb.SortByPriority.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native comparer, such as the one read from s_sort, without constructing
    /// anything.
    /// </summary>
    public SortByPriority(IntPtr pointer)
      : base(pointer)
    {
    }
  }
}
