/*
 * Lets managed code create this native component and read or write its sound cue field directly in
 * native memory. The static constructor must run first, because it resolves the native class and
 * the field and constructor handles that every other member uses.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
using Il2CppInterop.Common.Attributes;

public class SoundCuePreviewer : MonoBehaviour
{
    /// <summary>
    /// Allocates the native object through the pointer constructor, then runs the native
    /// parameterless constructor on it.
    /// </summary>
    [CallerCount(0)]
    public unsafe SoundCuePreviewer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SoundCuePreviewer>.NativeClassPtr))
    {
        var intPtr = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(

            NativeMethodInfoPtr__ctor_Public_Void_0,
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this),

            null, out intPtr);

        // An exception raised by the native constructor comes back in intPtr and is rethrown here.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    public SoundCuePreviewer(IntPtr pointer) : base(pointer)
    {
    }


    public unsafe SoundCue Cue
    {
        get
        {

            // The field's address is the object's base pointer plus an offset looked up at
            // runtime.
            IntPtr srcPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Cue);
            var cached = *(IntPtr*)srcPtr;
            // A zero pointer means no cue is assigned.
            if (cached == IntPtr.Zero)
            {
                return null;
            }
            return Il2CppObjectPool.Get<SoundCue>(cached);
        }
        set
        {

            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            // Writes through the garbage collector's write barrier so the new reference is
            // tracked; null is stored as a zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(
            objectPointer,


            objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Cue),
            value != null ? ((Il2CppObjectBase)value).Pointer : IntPtr.Zero);
        }
    }


    private readonly static IntPtr NativeFieldInfoPtr_Cue;

	static SoundCuePreviewer()
	{
		Il2CppClassPointerStore<SoundCuePreviewer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "SoundCuePreviewer");
		// Initializes the class before its field and method are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SoundCuePreviewer>.NativeClassPtr);
		NativeFieldInfoPtr_Cue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SoundCuePreviewer>.NativeClassPtr, "Cue");

        SoundCuePreviewer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SoundCuePreviewer>.NativeClassPtr, 100664750);

	}

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

}
