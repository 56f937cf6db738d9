/*
 * Wraps the game's Distortion audio filter object so managed code can read and change it across
 * the interop boundary. A static constructor resolves the native class, its fields and its methods
 * once, and stores each handle in a static nint. After that, each accessor takes one of two paths.
 * It either adds a field offset to the object's native pointer and reads or writes memory there,
 * or it calls il2cpp_runtime_invoke with a method handle and rethrows any native exception. Static
 * fields go through il2cpp_field_static_get_value instead of an offset. Two nested types describe
 * a delegate and a static holder whose Pointer field and GetFunctionPointer call give the address
 * of the native processing routine.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using AudioSystem;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.ReferenceParameters;

namespace AudioSystem;

/// <summary>
/// Managed view of a native Distortion instance that holds no audio state of its own. Every
/// instance property reads or writes the live native object, so a change is visible to native code
/// at once.
/// </summary>
public class Distortion : AudioFilterBase
{
	[ObfuscatedName("Distortion+Process_000004B1$PostfixBurstDelegate")]
	public sealed class MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique : Il2CppSystem.MulticastDelegate
	{
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0;

		private static readonly nint NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_Single_Single_Single_Single_AsyncCallback_Object_0;

		private static readonly nint NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

		static MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique()
		{
			// Finds the nested native type by name under Distortion's class pointer, so it relies
			// on that pointer already being set.
			Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "Process_000004B1$PostfixBurstDelegate");
			// Method handles are resolved by metadata token rather than by name, so methods that
			// share a name can't be confused.
			NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique>.NativeClassPtr, 100664525);
			NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique>.NativeClassPtr, 100664526);
			NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_ptr_Single_Int32_Int32_Single_Single_Single_Single_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique>.NativeClassPtr, 100664527);
			NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique>.NativeClassPtr, 100664528);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void EndInvoke(Il2CppSystem.IAsyncResult a)
		{
			// Throws on a null wrapper before any native work starts; the returned pointer is not
			// needed here.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Argument array for il2cpp_runtime_invoke: one slot holding the native pointer of a,
			// which is zero when a is null.
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(a);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			// Turns a native exception reported through exc into a managed throw.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Wraps an existing native delegate object without allocating a new one.
		/// </summary>
		public MulticastDelegateNInternalSealedVoObInSiInSiSiSiUnique(System.IntPtr pointer)
			: base(pointer)
		{
		}
	}

	[ObfuscatedName("Distortion+Process_000004B1$BurstDirectCall")]
	public abstract class ObjectNInternalAbstractSealedInPoUnique : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr_Pointer;

		private static readonly nint NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0;

		private static readonly nint NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0;

		private static readonly nint NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0;

		static ObjectNInternalAbstractSealedInPoUnique()
		{
			Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "Process_000004B1$BurstDirectCall");
			// Initializes the native class before its static field Pointer is read, so later reads
			// see the value its static setup stored.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr);
			NativeFieldInfoPtr_Pointer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, "Pointer");
			NativeMethodInfoPtr_GetFunctionPointerDiscard_Private_Static_Void_byref_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664529);
			NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664530);
			NativeMethodInfoPtr_Invoke_Public_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ObjectNInternalAbstractSealedInPoUnique>.NativeClassPtr, 100664531);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605516, XrefRangeEnd = 605525, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe static System.IntPtr GetFunctionPointer()
		{
			IntPtr exc = default(IntPtr);
			void** param = null;
			// A static method has no target, so IntPtr.Zero is passed as the instance and no
			// argument array is needed.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetFunctionPointer_Private_Static_IntPtr_0, IntPtr.Zero, param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native call returns a boxed IntPtr; unboxing gives a pointer to the payload, and
			// that pointer is dereferenced to get the address.
			return *(IntPtr*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		public ObjectNInternalAbstractSealedInPoUnique(System.IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Read-only. Each get copies the static field's current native value into a local, so it
		/// never returns a cached value.
		/// </summary>
		public unsafe static System.IntPtr Pointer
		{
			get
			{
				IntPtr value = default(IntPtr);
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Pointer, &value);
				return value;
			}
		}
	}

	/// <summary>
	/// Field handles filled in by the static constructor. The instance accessors turn them into
	/// byte offsets on every access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Level;

	private static readonly nint NativeFieldInfoPtr_DryWet;

	private static readonly nint NativeFieldInfoPtr_WetGain;

	private static readonly nint NativeFieldInfoPtr__internalBypass;

	private static readonly nint NativeFieldInfoPtr__bypass;

	private static readonly nint NativeFieldInfoPtr_DebugBypass;

	private static readonly nint NativeFieldInfoPtr_MAX_DRIVE;

	private static readonly nint NativeFieldInfoPtr__drive;

	/// <summary>
	/// Method handles for the property accessors and the processing methods. InternalBypass and
	/// Bypass reach theirs through virtual dispatch.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr_SoftClip_Private_Static_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_PDM_0;

	static Distortion()
	{
		// Resolves the class by assembly name, empty namespace and class name; every handle below
		// depends on this pointer.
		Il2CppClassPointerStore<Distortion>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "Distortion");
		// Runs native class initialization so that static values such as MAX_DRIVE and DebugBypass
		// hold their set-up values when read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Distortion>.NativeClassPtr);
		// Fields are looked up by their native names, so these strings must match the native class
		// exactly.
		NativeFieldInfoPtr_Level = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "Level");
		NativeFieldInfoPtr_DryWet = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "DryWet");
		NativeFieldInfoPtr_WetGain = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "WetGain");
		NativeFieldInfoPtr__internalBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "_internalBypass");
		NativeFieldInfoPtr__bypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "_bypass");
		NativeFieldInfoPtr_DebugBypass = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "DebugBypass");
		NativeFieldInfoPtr_MAX_DRIVE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "MAX_DRIVE");
		NativeFieldInfoPtr__drive = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Distortion>.NativeClassPtr, "_drive");
		NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664515);
		NativeMethodInfoPtr_set_InternalBypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664516);
		NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664517);
		NativeMethodInfoPtr_set_Bypass_Public_Virtual_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664518);
		NativeMethodInfoPtr_UpdateVariables_Public_Virtual_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664519);
		NativeMethodInfoPtr_ProcessSamples_Public_Virtual_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664520);
		NativeMethodInfoPtr_Process_Private_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664521);
		NativeMethodInfoPtr_SoftClip_Private_Static_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664522);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664523);
		NativeMethodInfoPtr_Method_Internal_Static_Void_ptr_Single_Int32_Int32_Single_Single_Single_Single_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Distortion>.NativeClassPtr, 100664524);
	}

	/// <summary>
	/// Getter only. The value comes from the native virtual accessor rather than straight from
	/// _internalBypass, so any override in the object's actual class is honoured.
	/// </summary>
	public override unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			// il2cpp_object_get_virtual_method picks the implementation for this object's actual
			// native class before the call is made.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_InternalBypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool comes back boxed; unboxing and dereferencing it yields the value.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Takes the same path as InternalBypass, reading through the native getter instead of the
	/// _bypass field.
	/// </summary>
	public override unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Bypass_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Allocates a new native Distortion through the pointer constructor, then runs the native
	/// parameterless constructor on it so its fields get their initial values.
	/// </summary>
	[CallerCount(0)]
	public unsafe Distortion()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Distortion>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native Distortion without allocating or constructing anything.
	/// </summary>
	public Distortion(System.IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// The float is read and written in place at the object's native address plus the field's byte
	/// offset. Nothing here checks or clamps the value, so any float, including NaN, is stored as
	/// is.
	/// </summary>
	public unsafe float Level
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Level)) = value;
		}
	}

	/// <summary>
	/// Same raw offset access as Level, with no range check on the stored value.
	/// </summary>
	public unsafe float DryWet
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryWet));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DryWet)) = value;
		}
	}

	/// <summary>
	/// Same raw offset access as Level; the value is written unchanged.
	/// </summary>
	public unsafe float WetGain
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetGain));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_WetGain)) = value;
		}
	}

	/// <summary>
	/// Writing here changes the field directly, without going through the native InternalBypass
	/// accessor.
	/// </summary>
	public unsafe bool _internalBypass
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__internalBypass)) = value;
		}
	}

	/// <summary>
	/// Backing field read by no accessor in this wrapper. A direct write bypasses the native Bypass
	/// getter's path.
	/// </summary>
	public unsafe bool _bypass
	{
		get
		{
			return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass));
		}
		set
		{
			*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bypass)) = value;
		}
	}

	/// <summary>
	/// Static and read-only. It is fetched through the field handle because static fields have no
	/// per-object offset.
	/// </summary>
	public static unsafe bool DebugBypass
	{
		get
		{
			bool value = default(bool);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DebugBypass, &value);
			return value;
		}
	}

	/// <summary>
	/// Static value read from native storage on each get. The local starts at 0 and is overwritten
	/// by the native value.
	/// </summary>
	public static unsafe float MAX_DRIVE
	{
		get
		{
			float value = 0f;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MAX_DRIVE, &value);
			return value;
		}
	}

	/// <summary>
	/// Per-instance value accessed by raw offset like Level. This accessor does not clamp it
	/// against MAX_DRIVE.
	/// </summary>
	public unsafe float _drive
	{
		get
		{
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__drive));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__drive)) = value;
		}
	}
}
