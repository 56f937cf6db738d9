/*
 * Gives managed code a view of a native value-type record that holds one audio log entry. Each
 * property reads or writes its field directly in the native object's memory, at an offset resolved
 * at runtime. The static constructor resolves the class and all seven field handles before any
 * property can be used. Reference fields (the strings, the asset and the object) are written
 * through the GC write barrier, while the float and int fields are plain memory writes. Strings
 * are converted between managed and native form on every get and set.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Derives from Il2CppSystem.ValueType, so each wrapper refers to one boxed native object, and
/// property writes change that object in place.
/// </summary>
[Serializable]
public sealed class AudioLog : Il2CppSystem.ValueType
{
	/// <summary>
	/// Field handles looked up by name in the static constructor; each property asks for its offset
	/// on every access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Message;

	private static readonly IntPtr NativeFieldInfoPtr_DSPTime;

	private static readonly IntPtr NativeFieldInfoPtr_FrameCount;

	private static readonly IntPtr NativeFieldInfoPtr_Asset;

	private static readonly IntPtr NativeFieldInfoPtr_Obj;

	private static readonly IntPtr NativeFieldInfoPtr_ObjName;

	private static readonly IntPtr NativeFieldInfoPtr_StackTrace;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Single_Int32_AudioAsset_Object_Boolean_Color_0;

	public unsafe string Message
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Message));
			// Converts the native string stored in the field into a managed string; the conversion
			// runs again on every read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed string is converted into a new native string, which is then stored
			// through the write barrier so the native GC keeps track of it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Message)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe float DSPTime
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DSPTime));
			// Read as a raw 4-byte float; value fields need no conversion.
			return *(float*)(void*)intPtr;
		}
		// A plain memory write is enough here, because a float holds no object reference and so
		// needs no write barrier.
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DSPTime)) = value;
		}
	}

	public unsafe int FrameCount
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FrameCount));
			// Raw 4-byte int read at the field's offset.
			return *(int*)(void*)intPtr;
		}
		// Same direct write as DSPTime, since an int needs no write barrier either.
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FrameCount)) = value;
		}
	}

	public unsafe AudioAsset Asset
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asset));
			IntPtr value = *(IntPtr*)(void*)intPtr;
			AudioAsset result;
			// A zero pointer means no asset was recorded, and it comes back as null.
			if (value == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				// Wraps the native AudioAsset pointer through Il2CppObjectPool.
				result = Il2CppObjectPool.Get<AudioAsset>(value);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null asset is stored as a zero pointer; any value goes through the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Asset)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe UnityEngine.Object Obj
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Obj));
			IntPtr value = *(IntPtr*)(void*)intPtr;
			UnityEngine.Object result;
			if (value == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				// The property type is UnityEngine.Object, whatever the native object's actual
				// class is.
				result = Il2CppObjectPool.Get<UnityEngine.Object>(value);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Obj)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe string ObjName
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ObjName));
			// ObjName is a separate string field, read on its own, so this wrapper does not keep
			// it in step with Obj.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ObjName)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string StackTrace
	{
		get
		{
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StackTrace));
			// Uses the same per-read string conversion as Message.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StackTrace)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Wraps an existing native AudioLog; nothing is allocated.
	/// </summary>
	public AudioLog(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native instance without running any native constructor, so every field
	/// starts zeroed: zero pointers for the strings and references, and 0 for the time and the
	/// frame count.
	/// </summary>
	public AudioLog()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioLog>.NativeClassPtr))
	{
	}

	static AudioLog()
	{
		// The class must be resolved first, since the class init and every field lookup below use
		// this pointer.
		Il2CppClassPointerStore<AudioLog>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioLog");
		// Makes sure the native static initialiser has run before any field is accessed.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioLog>.NativeClassPtr);
		// Each field is found by its exact native name.
		NativeFieldInfoPtr_Message = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "Message");
		NativeFieldInfoPtr_DSPTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "DSPTime");
		NativeFieldInfoPtr_FrameCount = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "FrameCount");
		NativeFieldInfoPtr_Asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "Asset");
		NativeFieldInfoPtr_Obj = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "Obj");
		NativeFieldInfoPtr_ObjName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "ObjName");
		NativeFieldInfoPtr_StackTrace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, "StackTrace");
		NativeMethodInfoPtr__ctor_Public_Void_String_Single_Int32_AudioAsset_Object_Boolean_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioLog>.NativeClassPtr, 100663399);
	}
}
