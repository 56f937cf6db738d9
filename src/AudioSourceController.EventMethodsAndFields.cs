/*
 * Wraps one native runtime object so managed code can call its methods and read or write its
 * fields. Every method passes the call to il2cpp_runtime_invoke through InvokeNative, with the
 * native pointer of this object and at most one argument, and rethrows any native exception. Each
 * field property finds its field by adding the field's runtime offset to the object pointer. Value
 * fields are read and written in place through a typed pointer. Reference fields go through
 * GetReferenceField and SetReferenceField, which turn pointers into wrappers and store through the
 * GC write barrier.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Audio;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

public partial class AudioSourceController : MonoBehaviour
{
  /// <summary>
  /// Allocates an uninitialised native object of this class and wraps it through the pointer
  /// constructor. The body then runs the native constructor, so field defaults set by native code
  /// exist only after that call.
  /// </summary>
  public unsafe AudioSourceController() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr))
  {
    InvokeNative(NativeMethodInfoPtr__ctor_Public_Void_0);
  }
  /// <summary>
  /// Wraps an existing native object and runs no native code.
  /// </summary>
  public AudioSourceController(nint pointer) : base(pointer)
  {
  }
  public void AddEventOnPause(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_AddEventOnPause_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void RemoveEventOnPause(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_RemoveEventOnPause_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void OnPlay()
  {
    InvokeNative(NativeMethodInfoPtr_OnPlay_Private_Void_0);
  }
  public void AddEventOnPlay(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_AddEventOnPlay_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void RemoveEventOnPlay(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_RemoveEventOnPlay_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void OnHibernate()
  {
    InvokeNative(NativeMethodInfoPtr_OnHibernate_Private_Void_0);
  }
  public void AddEventOnHibernate(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void RemoveEventOnHibernate(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void OnWakeUp()
  {
    InvokeNative(NativeMethodInfoPtr_OnWakeUp_Private_Void_0);
  }
  public void AddEventOnWakeUp(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void RemoveEventOnWakeUp(Il2CppSystem.Action<AudioSourceController> callback)
  {
    InvokeNative(NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_Action_1_AudioSourceController_0, callback);
  }
  public void RemoveFilter(IAudioFilter filter)
  {
    // The cast is needed because InvokeNative takes Il2CppObjectBase. A filter that does not
    // derive from it throws InvalidCastException before any native call is made.
    InvokeNative(NativeMethodInfoPtr_RemoveFilter_Public_Void_IAudioFilter_0, (Il2CppObjectBase)filter);
  }
  public void ChangeTransformToFollow(Transform newTransform)
  {
    InvokeNative(NativeMethodInfoPtr_ChangeTransformToFollow_Public_Void_Transform_0, newTransform);
  }
  public void OnDrawGizmosSelected()
  {
    InvokeNative(NativeMethodInfoPtr_OnDrawGizmosSelected_Private_Void_0);
  }
  public Transform _cachedTransform
  {
    get { return GetReferenceField<Transform>(NativeFieldInfoPtr__cachedTransform); }
    set { SetReferenceField(NativeFieldInfoPtr__cachedTransform, value); }
  }
  public unsafe bool _initialized
  {
    // Reads the byte at the field's offset directly. No write barrier is needed because the value
    // holds no object reference.
    get { return *(bool*)FieldAddress(NativeFieldInfoPtr__initialized); }
    set { *(bool*)FieldAddress(NativeFieldInfoPtr__initialized) = value; }
  }
  public AudioSource _audioSource
  {
    get { return GetReferenceField<AudioSource>(NativeFieldInfoPtr__audioSource); }
    set { SetReferenceField(NativeFieldInfoPtr__audioSource, value); }
  }
  public AudioSourceRefs _audioSourceRefs
  {
    get { return GetReferenceField<AudioSourceRefs>(NativeFieldInfoPtr__audioSourceRefs); }
    set { SetReferenceField(NativeFieldInfoPtr__audioSourceRefs, value); }
  }
  public SoundCue _currentCue
  {
    get { return GetReferenceField<SoundCue>(NativeFieldInfoPtr__currentCue); }
    set { SetReferenceField(NativeFieldInfoPtr__currentCue, value); }
  }
  public List<AudioAsset> _originAssets
  {
    get { return GetReferenceField<List<AudioAsset>>(NativeFieldInfoPtr__originAssets); }
    set { SetReferenceField(NativeFieldInfoPtr__originAssets, value); }
  }
  public unsafe AudioSourceController.AudioState _State_k__BackingField
  {
    // The enum is read and written in place, so the managed AudioState must have the same size as
    // the native field.
    get { return *(AudioSourceController.AudioState*)FieldAddress(NativeFieldInfoPtr__State_k__BackingField); }
    set { *(AudioSourceController.AudioState*)FieldAddress(NativeFieldInfoPtr__State_k__BackingField) = value; }
  }
  public unsafe int _Priority_k__BackingField
  {
    get { return *(int*)FieldAddress(NativeFieldInfoPtr__Priority_k__BackingField); }
    set { *(int*)FieldAddress(NativeFieldInfoPtr__Priority_k__BackingField) = value; }
  }
  public Il2CppSystem.Collections.Generic.HashSet<IAudioVolume> _chainOfVolume
  {
    get { return GetReferenceField<Il2CppSystem.Collections.Generic.HashSet<IAudioVolume>>(NativeFieldInfoPtr__chainOfVolume); }
    set { SetReferenceField(NativeFieldInfoPtr__chainOfVolume, value); }
  }
  public Object _owner
  {
    get { return GetReferenceField<Object>(NativeFieldInfoPtr__owner); }
    set { SetReferenceField(NativeFieldInfoPtr__owner, value); }
  }

  private unsafe void InvokeNative(nint method)
  {
    // Il2CppObjectBaseToPtrNotNull throws if this wrapper has no native object, so a dead wrapper
    // fails here before reaching the runtime.
    nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    nint exception;
    // A null argument array is passed because the target takes no parameters.
    IL2CPP.il2cpp_runtime_invoke(method, instance, (void**)null, out exception);
    // The out value is zero on success. A nonzero value is turned into a managed exception here,
    // so native failures surface to the caller.
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }
  private unsafe void InvokeNative(nint method, Il2CppObjectBase argument)
  {
    nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    nint exception;
    // The single stack slot lives only for this call, which is long enough because the runtime
    // reads the arguments during the invoke.
    nint* arguments = stackalloc nint[1];
    arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(argument);
    IL2CPP.il2cpp_runtime_invoke(method, instance, (void**)arguments, out exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
  }
  private nint FieldAddress(nint field)
  {
    // The offset is added to the object's base address. For example, an object at A with a field
    // offset of 0x18 gives A + 0x18.
    return IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
  }
  private unsafe T GetReferenceField<T>(nint field) where T : Il2CppObjectBase
  {
    // Reads the pointer-sized word stored in the field.
    nint pointer = *(nint*)FieldAddress(field);
    // A zero pointer is returned as C# null, so callers never get a wrapper around no object.
    if (pointer == 0)
    {
      return null;
    }
    return Il2CppObjectPool.Get<T>(pointer);
  }
  private void SetReferenceField(nint field, Il2CppObjectBase value)
  {
    nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // Stores through the write barrier so the garbage collector tracks the new reference. A plain
    // pointer store, as the value-field setters use, would skip that tracking.
    IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(field), IL2CPP.Il2CppObjectBaseToPtr(value));
  }
}
