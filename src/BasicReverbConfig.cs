/*
 * Lets managed code read and change the fourteen float settings of a native reverb preset directly
 * in its memory. The static constructor resolves the native class, runs its initialisation and
 * looks up each field by its exact name, storing the field handles. Every property then asks the
 * runtime for that field's byte offset and reads or writes a 4-byte float at the object's address
 * plus that offset. No native method runs on property access, so a write lands in the object's
 * memory at once and nothing on the native side is called about it. The parameterless constructor
 * builds a fresh native instance through the stored constructor handle.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// Wraps the native reverb preset with AudioAsset as its base, whose pointer constructor receives
/// the native object address from the constructors below.
/// </summary>
public class BasicReverbConfig : AudioAsset
{
    /// <summary>
    /// Creates a new native preset by allocating the object, passing its pointer to the wrapping
    /// constructor, then invoking the native parameterless constructor on it. Whatever that
    /// constructor initialises is therefore done before any property is read.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe BasicReverbConfig() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr))
    {
        global::System.IntPtr exception;
        // The native constructor has no parameters, so the argument array is null.
        global::System.IntPtr* ptr = null;
        global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BasicReverbConfig.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)ptr, out exception);
        // Rethrows any exception raised by the native constructor as a managed exception.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a preset that already exists in native memory. Nothing is allocated and the native
    /// constructor does not run, so the fields keep whatever values the object already holds.
    /// </summary>
    public BasicReverbConfig(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Each access recomputes the field address from the object pointer plus the offset reported
    /// for the stored field handle, and treats that address as a 4-byte float.
    /// </summary>
    public unsafe float DryLevel
    {
        get
        {
            // The object pointer is cast to byte* so the offset is added in bytes. For an object
            // at address 0x2000 and an offset of 24, the float is read from 0x2018.
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DryLevel));
            // Reads straight from native memory, so the result reflects any change the native side
            // has made since the last read.
            return *(float*)ptr;
        }
        // Writes in place with no native call and no range check, so any float, including a
        // negative value or NaN, is stored exactly as given.
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DryLevel)) = value;
        }

    }

    /// <summary>
    /// The offset is looked up again on every get and set rather than cached, and the value lives
    /// only in the native object, not in this wrapper.
    /// </summary>
    public unsafe float Room
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Room));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Room)) = value;
        }
    }

    /// <summary>
    /// The getter keeps the computed address in a local before dereferencing it, while the setter
    /// writes through the expression directly. Both reach the same address.
    /// </summary>
    public unsafe float RoomHF
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_RoomHF));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_RoomHF)) = value;
        }

    }

    /// <summary>
    /// A read returns a copy of the float, so changing the returned value does not alter the preset
    /// until it is assigned back through the setter.
    /// </summary>
    public unsafe float RoomLF
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_RoomLF));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_RoomLF)) = value;
        }

    }

    /// <summary>
    /// Setting several properties one after another is a series of separate memory writes. Native
    /// code running at the same time can observe a preset with only some of them changed.
    /// </summary>
    public unsafe float DecayTime
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DecayTime));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DecayTime)) = value;
        }

    }

    /// <summary>
    /// The field handle is static and shared by every instance, while the address differs per
    /// object. Two wrappers over the same native pointer see each other's writes.
    /// </summary>
    public unsafe float DecayHFRatio
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DecayHFRatio));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_DecayHFRatio)) = value;
        }

    }

    /// <summary>
    /// Accesses the field whose handle was found under the name Reflections in the static
    /// constructor, using the same address arithmetic as the other properties.
    /// </summary>
    public unsafe float Reflections
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Reflections));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Reflections)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named ReflectDelay. Its getter and setter use the same offset, so
    /// a value written here is the value read back.
    /// </summary>
    public unsafe float ReflectDelay
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_ReflectDelay));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_ReflectDelay)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named Reverb, stored as a 4-byte float like the other settings.
    /// </summary>
    public unsafe float Reverb
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Reverb));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Reverb)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named ReverbDelay. No conversion or scaling is applied in either
    /// direction.
    /// </summary>
    public unsafe float ReverbDelay
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_ReverbDelay));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_ReverbDelay)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named HFReference. Only the field value changes, and no other
    /// setting is recomputed from it on the managed side.
    /// </summary>
    public unsafe float HFReference
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_HFReference));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_HFReference)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named LFReference, the low-frequency counterpart of the property
    /// above, with the same direct read and write.
    /// </summary>
    public unsafe float LFReference
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_LFReference));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_LFReference)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named Diffusion. Writing it stores the float as given, without
    /// clamping.
    /// </summary>
    public unsafe float Diffusion
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Diffusion));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Diffusion)) = value;
        }

    }

    /// <summary>
    /// Accesses the native field named Density, the last of the fourteen settings, through the same
    /// offset lookup on each call.
    /// </summary>
    public unsafe float Density
    {
        get
        {
            global::System.IntPtr ptr = (global::System.IntPtr)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Density));
            return *(float*)ptr;
        }
        set
        {
            *(float*)((byte*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset((global::System.IntPtr)BasicReverbConfig.NativeFieldInfoPtr_Density)) = value;
        }

    }

    /// <summary>
    /// These are native field descriptors, one per property, resolved once per process in the
    /// static constructor and shared by every instance. The accessors turn them into byte offsets
    /// on each use.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_DryLevel;
    private static readonly nint NativeFieldInfoPtr_Room;
    private static readonly nint NativeFieldInfoPtr_RoomHF;
    private static readonly nint NativeFieldInfoPtr_RoomLF;
    private static readonly nint NativeFieldInfoPtr_DecayTime;
    private static readonly nint NativeFieldInfoPtr_DecayHFRatio;
    private static readonly nint NativeFieldInfoPtr_Reflections;
    private static readonly nint NativeFieldInfoPtr_ReflectDelay;
    private static readonly nint NativeFieldInfoPtr_Reverb;
    private static readonly nint NativeFieldInfoPtr_ReverbDelay;
    private static readonly nint NativeFieldInfoPtr_HFReference;
    private static readonly nint NativeFieldInfoPtr_LFReference;
    private static readonly nint NativeFieldInfoPtr_Diffusion;
    private static readonly nint NativeFieldInfoPtr_Density;
    /// <summary>
    /// Holds the handle of the native parameterless constructor, which is looked up by metadata
    /// token and used only by the parameterless wrapper constructor.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Runs once before the type is first used. The class pointer is stored first because
    /// initialisation and every lookup pass it. Class initialisation comes before the lookups so
    /// the native class is set up before its fields and methods are queried.
    /// </summary>
    static BasicReverbConfig()
    {
        // Finds the native class by the assembly file name, an empty namespace and the class name.
        Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "BasicReverbConfig");
        // Runs the native class's static initialisation if it has not already run, before any
        // instance is created or read.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr);
        // Each field is found by its exact name, so every string must match the native field name
        // letter for letter. The properties rely on these handles being set.
        BasicReverbConfig.NativeFieldInfoPtr_DryLevel = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "DryLevel");
        BasicReverbConfig.NativeFieldInfoPtr_Room = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "Room");
        BasicReverbConfig.NativeFieldInfoPtr_RoomHF = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "RoomHF");
        BasicReverbConfig.NativeFieldInfoPtr_RoomLF = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "RoomLF");
        BasicReverbConfig.NativeFieldInfoPtr_DecayTime = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "DecayTime");
        BasicReverbConfig.NativeFieldInfoPtr_DecayHFRatio = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "DecayHFRatio");
        BasicReverbConfig.NativeFieldInfoPtr_Reflections = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "Reflections");
        BasicReverbConfig.NativeFieldInfoPtr_ReflectDelay = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "ReflectDelay");
        BasicReverbConfig.NativeFieldInfoPtr_Reverb = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "Reverb");
        BasicReverbConfig.NativeFieldInfoPtr_ReverbDelay = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "ReverbDelay");
        BasicReverbConfig.NativeFieldInfoPtr_HFReference = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "HFReference");
        BasicReverbConfig.NativeFieldInfoPtr_LFReference = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "LFReference");
        BasicReverbConfig.NativeFieldInfoPtr_Diffusion = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "Diffusion");
        BasicReverbConfig.NativeFieldInfoPtr_Density = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, "Density");
        // The constructor is found by metadata token rather than by name, because a token
        // identifies one specific method.
        BasicReverbConfig.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BasicReverbConfig>.NativeClassPtr, 100664354);
    }
}
