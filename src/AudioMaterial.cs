/*
 * Wraps a native runtime object that pairs a physics surface with two sound floats: blocking
 * strength and reverb absorption. The static constructor looks up the native class, its field
 * handles and its constructor handle once. Each property then finds its field by adding that
 * field's offset to the object's native address and reads or writes memory there. Creating an
 * instance allocates the native object first and then runs its native constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;
using UnityEngine;

[Serializable]
public class AudioMaterial : Il2CppSystem.Object
{
    /// <summary>
    /// These handles are filled by the static constructor, which always runs before any constructor
    /// or property of the type is used.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_Material;
    private static readonly IntPtr NativeFieldInfoPtr_OcclusionMultiplier;
    private static readonly IntPtr NativeFieldInfoPtr_ReverbAbsorption;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(0)]
    public unsafe AudioMaterial()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr))
    {
        IntPtr* args = null;
        // The constructor takes no arguments, so a null argument array is enough. Any native
        // exception comes back through the out parameter.
        IL2CPP.il2cpp_runtime_invoke(AudioMaterial.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), (void**) args, out IntPtr exception);
        // Rethrows a reported native exception as a managed one, so a failed construction does not
        // return silently.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public AudioMaterial(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe PhysicsMaterial Material
    {
        get
        {
            IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_Material));
            IntPtr num = *(IntPtr*) ptr;
            // A zero pointer means no material is set. Otherwise the object pool supplies the
            // managed wrapper for that native object.
            return num == IntPtr.Zero ? (PhysicsMaterial) null : Il2CppObjectPool.Get<PhysicsMaterial>(num);
        }
        set
        {
            IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            // Reference stores go through the write barrier so the native garbage collector sees
            // the new reference. The float properties below write directly because they hold no
            // references.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_Material)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
        }
    }

    public unsafe float OcclusionMultiplier
    {
        get => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_OcclusionMultiplier));
        set => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_OcclusionMultiplier)) = value;
    }

    public unsafe float ReverbAbsorption
    {
        get => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_ReverbAbsorption));
        set => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this) + (int) IL2CPP.il2cpp_field_get_offset(AudioMaterial.NativeFieldInfoPtr_ReverbAbsorption)) = value;
    }

    static AudioMaterial()
    {
        Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", nameof (AudioMaterial));
        // Runs the native class initializer before any field offsets are looked up and used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr);
        AudioMaterial.NativeFieldInfoPtr_Material = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr, nameof (Material));
        AudioMaterial.NativeFieldInfoPtr_OcclusionMultiplier = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr, nameof (OcclusionMultiplier));
        AudioMaterial.NativeFieldInfoPtr_ReverbAbsorption = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr, nameof (ReverbAbsorption));
        AudioMaterial.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioMaterial>.NativeClassPtr, 100663810);
    }
}
