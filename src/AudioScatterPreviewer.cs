/*
 * Wraps a native game object so managed code can read and write its ScatterContainer link and
 * create new instances. The static constructor resolves the class, field and constructor handles
 * that every other member relies on. The parameterless constructor allocates the native object,
 * then runs its native constructor.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public class AudioScatterPreviewer : MonoBehaviour
{
	/// <summary>
	/// Its offset locates the container pointer inside the native object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_ScatterContainer;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(0)]
	public unsafe AudioScatterPreviewer()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioScatterPreviewer>.NativeClassPtr))
	{
		IntPtr exception = IntPtr.Zero;
		void** arguments = null;
		// Native exceptions come back through exception and are rethrown on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), arguments, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public AudioScatterPreviewer(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe AudioScatterContainer ScatterContainer
	{
		get
		{
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ScatterContainer);
			IntPtr intPtr = *(IntPtr*)(void*)value;
			// A zero pointer means no container is linked, so null is returned.
			if (!(intPtr == IntPtr.Zero))
			{
				return Il2CppObjectPool.Get<AudioScatterContainer>(intPtr);
			}
			return null;
		}
		set
		{
			IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the garbage-collector write barrier lets the collector track the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(value2, IL2CPP.Il2CppObjectBaseToPtr(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ScatterContainer), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static AudioScatterPreviewer()
	{
		Il2CppClassPointerStore<AudioScatterPreviewer>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioScatterPreviewer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioScatterPreviewer>.NativeClassPtr);
		NativeFieldInfoPtr_ScatterContainer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioScatterPreviewer>.NativeClassPtr, "ScatterContainer");
		// The constructor is looked up by metadata token rather than by name.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioScatterPreviewer>.NativeClassPtr, 100664097u);
	}
}
