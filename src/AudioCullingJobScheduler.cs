/*
 * Wraps a native scheduler object so managed code can add or remove CustomCullingGroup instances,
 * run its update, and read or replace its list of groups. The static constructor resolves the
 * native class, the _cullingGroups field and four methods once. Every instance member then uses
 * those handles: it either invokes a native method through il2cpp_runtime_invoke or reads and
 * writes the field at its runtime offset. After each call, any native exception is raised again as
 * a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

public class AudioCullingJobScheduler : MonoBehaviour
{
	/// <summary>
	/// Handle to the native field behind _cullingGroups; the property asks for its offset on every
	/// access instead of caching it.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__cullingGroups;

	/// <summary>
	/// Method handles filled in by the static constructor and passed to il2cpp_runtime_invoke by
	/// the matching wrapper method.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_RegisterListenerController_Public_Void_CustomCullingGroup_0;

	private static readonly IntPtr NativeMethodInfoPtr_UnregisterListenerController_Public_Void_CustomCullingGroup_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 599205, RefRangeEnd = 599207, XrefRangeStart = 599201, XrefRangeEnd = 599205, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void RegisterListenerController(CustomCullingGroup cullingGroup)
	{
		// The result is discarded: the call only makes a wrapper with no native object fail before
		// any argument is built.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* arguments = stackalloc IntPtr[1];
		*arguments = IL2CPP.Il2CppObjectBaseToPtr(cullingGroup);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterListenerController_Public_Void_CustomCullingGroup_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out IntPtr exception);
		// Turns the exception pointer filled in by the native call into a managed exception;
		// without this check a native failure would go unnoticed.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599207, XrefRangeEnd = 599210, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void UnregisterListenerController(CustomCullingGroup cullingGroup)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* arguments = stackalloc IntPtr[1];
		*arguments = IL2CPP.Il2CppObjectBaseToPtr(cullingGroup);
		// Same single-argument call pattern as RegisterListenerController, but with the unregister
		// method handle.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UnregisterListenerController_Public_Void_CustomCullingGroup_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599210, XrefRangeEnd = 599213, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Update()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The method takes no arguments, so null is passed in place of an argument array.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599213, XrefRangeEnd = 599217, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioCullingJobScheduler()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr))
	{
		// The chained constructor has only allocated a blank native object; this runs the native
		// parameterless constructor on it so its fields get their initial state.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object; nothing is allocated or initialised here.
	/// </summary>
	public AudioCullingJobScheduler(IntPtr pointer)
		: base(pointer)
	{
	}

	static AudioCullingJobScheduler()
	{
		// The class lookup must come first, because the class init and every field and method
		// lookup below take this pointer.
		Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioCullingJobScheduler");
		// Runs the native static initialiser before any member is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr);
		NativeFieldInfoPtr__cullingGroups = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr, "_cullingGroups");
		// Methods are found by metadata token, not by name.
		NativeMethodInfoPtr_RegisterListenerController_Public_Void_CustomCullingGroup_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr, 100663395);
		NativeMethodInfoPtr_UnregisterListenerController_Public_Void_CustomCullingGroup_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr, 100663396);
		NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr, 100663397);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioCullingJobScheduler>.NativeClassPtr, 100663398);
	}

	public unsafe Il2CppSystem.Collections.Generic.List<CustomCullingGroup> _cullingGroups
	{
		get
		{
			// The field address is the native object address plus the field offset; for example,
			// an object at 0x1000 with offset 0x18 gives 0x1018.
			IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingGroups));
			IntPtr value = *(IntPtr*)(void*)intPtr;
			Il2CppSystem.Collections.Generic.List<CustomCullingGroup> result;
			// A zero pointer means the native list is unset, so null is returned instead of a
			// wrapper.
			if (value == (IntPtr)0)
			{
				result = null;
			}
			else
			{
				// Obtains a managed wrapper for the native list from Il2CppObjectPool.
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<CustomCullingGroup>>(value);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the GC write barrier because the field holds an object reference; a
			// null value is stored as a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cullingGroups)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
