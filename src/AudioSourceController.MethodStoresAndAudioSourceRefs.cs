/*
 * Exposes two native game components to managed code by looking up native class, field and method
 * pointers once, then reading, writing or invoking through them. AudioSourceController's nested
 * generic holders each turn an open generic native method pointer into a closed one the first time
 * a given set of type arguments is used, and keep the result in a static field. AudioSourceRefs
 * resolves its native class, seven field handles and two method handles in its static constructor.
 * Every property and method after that depends on those handles. Getters turn raw native
 * references into pooled managed wrappers, and setters store references through the garbage
 * collector's write barrier.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class AudioSourceController : MonoBehaviour
{
	/// <summary>
	/// Holds one closed-generic native method pointer for each TOwner and UData pair. A static
	/// field initializer runs once per closed generic type, so the reflection work below happens
	/// only the first time a pair is used. For example, &lt;Foo, Bar&gt; and &lt;Foo, Baz&gt; each
	/// build and keep their own Pointer.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_RemoveEventOnPlay_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0<TOwner, UData>
	{
		/// <summary>
		/// Read from the inside out. The open method pointer and the class pointer give a native
		/// reflection object, which is wrapped as MethodInfo. MakeGenericMethod closes it over
		/// Il2Cpp Type objects built from each type argument's native class pointer. The result is
		/// unwrapped to a native object pointer and converted back to a method pointer. The array
		/// order must match the method's declared type parameters, TOwner then UData.
		/// </summary>
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_RemoveEventOnPlay_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[2]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))
		}))));
	}

	/// <summary>
	/// Single type-parameter holder: each TOwner gets its own cached pointer.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_AddEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0<TOwner>
	{
		/// <summary>
		/// Same construction as the two-argument holders, but with a one-element Type array holding
		/// only TOwner.
		/// </summary>
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) }))));
	}

	/// <summary>
	/// Two-argument hibernate holder; its open method pointer differs from the one-argument
	/// variant, so the two are never interchangeable.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_AddEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0<TOwner, UData>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_AddEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[2]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))
		}))));
	}

	/// <summary>
	/// Cached separately from the matching add holder, because the add and remove methods have
	/// different native method pointers.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_RemoveEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0<TOwner>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) }))));
	}

	/// <summary>
	/// Pointer is built from TOwner first and UData second, in the same order as the other
	/// two-argument holders.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_RemoveEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0<TOwner, UData>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_RemoveEventOnHibernate_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[2]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))
		}))));
	}

	/// <summary>
	/// One-argument wake-up holder; the pointer is computed lazily, on first access for each
	/// TOwner.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_AddEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0<TOwner>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) }))));
	}

	/// <summary>
	/// Two-argument wake-up holder; the pair of type arguments is the cache key.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_AddEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0<TOwner, UData>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_AddEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[2]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))
		}))));
	}

	/// <summary>
	/// Remove counterpart of the one-argument wake-up holder, with its own open method pointer.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_RemoveEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0<TOwner>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_TOwner_Action_2_TOwner_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) }))));
	}

	/// <summary>
	/// Remove counterpart of the two-argument wake-up holder; same construction, with a different
	/// open method pointer.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_RemoveEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0<TOwner, UData>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new MethodInfo(IL2CPP.il2cpp_method_get_object(AudioSourceController.NativeMethodInfoPtr_RemoveEventOnWakeUp_Public_Void_TOwner_UData_Action_3_TOwner_UData_AudioSourceController_0, Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr)).MakeGenericMethod(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[2]
		{
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))
		}))));
	}

	/// <summary>
	/// Members take the implicit values Stopped = 0, Playing = 1 and Standby = 2, and inserting or
	/// reordering members shifts these numbers.
	/// </summary>
	public enum AudioState
	{
		Stopped,
		Playing,
		Standby
	}
}


/// <summary>
/// Data is not kept in managed fields. Every property reads or writes native memory at an offset
/// found through the static field handles below.
/// </summary>
public class AudioSourceRefs : MonoBehaviour
{
	/// <summary>
	/// Native field handle, set once by the static constructor; each access asks it for the field's
	/// byte offset within the native object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Source;
	private static readonly nint NativeFieldInfoPtr_LP;
	private static readonly nint NativeFieldInfoPtr_HP;
	private static readonly nint NativeFieldInfoPtr_Echo;
	private static readonly nint NativeFieldInfoPtr_Chorus;
	private static readonly nint NativeFieldInfoPtr_Reverb;
	private static readonly nint NativeFieldInfoPtr_Distortion;
	/// <summary>
	/// Native method handles for DisableAll and the parameterless constructor, resolved by metadata
	/// token rather than by name.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_DisableAll_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe AudioSource Source
	{
		get
		{
            // NotNull conversion: a wrapper with no native object cannot be read from.
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the pointer-sized slot at the object base plus the field offset. The unsigned
            // offset is widened through ulong to long for the byte arithmetic. An offset of 24,
            // for example, reads the slot 24 bytes into the object.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Source));
            AudioSource result;
            // A zero slot means the native field holds no object, so null is returned instead of
            // asking the pool to wrap address zero.
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // Gets a managed wrapper for the native AudioSource from the interop object pool,
                // reusing one when the pool already has it.
                result = Il2CppObjectPool.Get<AudioSource>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier rather than a plain pointer write, so
            // the native collector records the new reference. The value is converted without
            // NotNull, so assigning null clears the field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Source)), IL2CPP.Il2CppObjectBaseToPtr(value)
            ); 
        }
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604868, XrefRangeEnd = 604875, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void DisableAll()
	{
        // Invokes the native method on this object with no argument array. Any exception thrown
        // natively comes back through ex instead of unwinding here.
        IL2CPP.il2cpp_runtime_invoke(AudioSourceRefs.NativeMethodInfoPtr_DisableAll_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr ex);
        // Rethrows a native exception as a managed one; when ex is zero, nothing happens.
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

	public unsafe AudioLowPassFilter LP
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Same slot read as Source, but at the LP field's offset. The filter properties differ
            // only in the field handle and wrapper type they use.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_LP));
            AudioLowPassFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioLowPassFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Write-barrier store into the LP slot; null is allowed and clears it.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_LP)), IL2CPP.Il2CppObjectBaseToPtr(value)
            );
        }
	}

	public unsafe AudioHighPassFilter HP
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Offset comes from the HP handle, so a wrong handle would read another field's slot.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_HP));
            AudioHighPassFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioHighPassFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Same write-barrier store, into the HP slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_HP)), IL2CPP.Il2CppObjectBaseToPtr(value)
            );
        }
	}

	public unsafe AudioEchoFilter Echo
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the Echo slot; zero becomes null, anything else is wrapped through the pool.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Echo));
            AudioEchoFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioEchoFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The cast to UnityEngine.Object only selects the conversion overload; the stored
            // pointer is still the filter's native object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Echo)), IL2CPP.Il2CppObjectBaseToPtr((Object)value)
            );
        }
	}

	public unsafe AudioChorusFilter Chorus
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the Chorus slot, using the same zero check as the other properties.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Chorus));
            AudioChorusFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioChorusFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Write-barrier store into the Chorus slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Chorus)), IL2CPP.Il2CppObjectBaseToPtr((Object)value)
            );
        }
	}

	public unsafe AudioReverbFilter Reverb
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the Reverb slot at its own offset.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Reverb));
            AudioReverbFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioReverbFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Write-barrier store into the Reverb slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Reverb)), IL2CPP.Il2CppObjectBaseToPtr((Object)value)
            );
        }
	}

	public unsafe AudioDistortionFilter Distortion
	{
		get
		{
            IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reads the Distortion slot, the last of the six component references.
            IntPtr intPtr = *(IntPtr*)((byte*)pointer + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Distortion));
            AudioDistortionFilter result;
            if (intPtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = Il2CppObjectPool.Get<AudioDistortionFilter>(intPtr);
            }
            return result;
        }
		set
		{
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Write-barrier store into the Distortion slot.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (long)(ulong)IL2CPP.il2cpp_field_get_offset(AudioSourceRefs.NativeFieldInfoPtr_Distortion)), IL2CPP.Il2CppObjectBaseToPtr((Object)value)
            );
        }
	}

	/// <summary>
	/// The chained constructor has already allocated a native object and wrapped it. The call below
	/// then runs the native constructor on that object; without it, the object would be allocated
	/// but never constructed.
	/// </summary>
	[CallerCount(0)]
	public unsafe AudioSourceRefs() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr))
	{
        IL2CPP.il2cpp_runtime_invoke(AudioSourceRefs.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr ex);
        // A native constructor failure surfaces here as a managed exception, after the wrapper
        // already exists.
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

	/// <summary>
	/// Wraps a native object that already exists and does not run the native constructor.
	/// </summary>
	public AudioSourceRefs(IntPtr pointer) : base(pointer)
	    {
	    }

	/// <summary>
	/// Runs before the type's first use, so every handle is set before any property or method reads
	/// it.
	/// </summary>
	static AudioSourceRefs()
	{
		// Finds the native class by assembly name, an empty namespace and the class name.
		Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioSourceRefs");
        // Initializes the native class's static state before any of its fields or methods are
        // looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr);
        // Field lookups use the exact native field name, and each handle feeds one property's
        // offset calculation.
        AudioSourceRefs.NativeFieldInfoPtr_Source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "Source");
        AudioSourceRefs.NativeFieldInfoPtr_LP = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "LP");
        AudioSourceRefs.NativeFieldInfoPtr_HP = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "HP");
        AudioSourceRefs.NativeFieldInfoPtr_Echo = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "Echo");
        AudioSourceRefs.NativeFieldInfoPtr_Chorus = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "Chorus");
        AudioSourceRefs.NativeFieldInfoPtr_Reverb = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "Reverb");
        AudioSourceRefs.NativeFieldInfoPtr_Distortion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, "Distortion");
        // Method handles are found by metadata token within this class only; the method name is
        // never compared.
        AudioSourceRefs.NativeMethodInfoPtr_DisableAll_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, 100664285);
        AudioSourceRefs.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioSourceRefs>.NativeClassPtr, 100664286);
    }

}
