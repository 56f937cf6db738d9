/*
 * Exposes managed wrappers over types in the native AudioSystem.dll, each resolving its native
 * class, fields and methods in a static constructor and then reading memory or invoking methods
 * through those cached handles. Instance members turn the wrapper back into its native object
 * pointer. They then either add a field offset and read the slot there, or call
 * il2cpp_runtime_invoke and unbox or convert the result. Every invoke passes an out exception
 * pointer that is checked right after, so a native throw surfaces as a managed exception before
 * any result is read. The interface wrappers resolve the implementing method on each call, while
 * the class wrapper invokes its handles as stored. The struct is split across two partial
 * declarations: one fixes its memory layout, the other holds its handles and static state.
 */
#region Structs

#region AudioVolumeStruct

namespace AudioSystem
{
	using System;
	using System.Runtime.InteropServices;
	
	// Structure AudioVolumeStruct
	[Serializable]
	[StructLayout(LayoutKind.Explicit)]
	public partial struct AudioVolumeStruct
	{
		/// <summary>
		/// The explicit offsets give the managed struct fixed byte positions: an 8-byte long at 0
		/// and a float at 8, so the two fields never overlap. Moving either offset would make every
		/// read of a native value misplace one or both fields.
		/// </summary>
		[FieldOffset(0)]
		public readonly long _UniqueID_k__BackingField;
		/// <summary>
		/// Starts right after the 8-byte id, giving 12 bytes of data in total.
		/// </summary>
		[FieldOffset(8)]
		public readonly float _value;
	}
}

#endregion
#endregion
#region Classes

#region AudioGUI3DDebugText

namespace AudioSystem
{
	using System;
	using UnityEngine;
	using Il2CppInterop.Common.Attributes;
	using Il2CppInterop.Runtime;
	using Il2CppInterop.Runtime.Runtime;
	
	// DLL AudioSystem.dll
	public class AudioGUI3DDebugText : Il2CppSystem.Object
	{
		/// <summary>
		/// These handles are per type, not per instance. They stay zero until the static
		/// constructor below has run, which C# guarantees before any member of this class is used.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__guiDebugTextStyle;
		private static readonly IntPtr NativeFieldInfoPtr__colorPools;
		private static readonly IntPtr NativeFieldInfoPtr_COLOR_POOL_SIZE;
		/// <summary>
		/// Method handles are looked up by metadata token rather than by name. Each getter or
		/// method below hands its handle to il2cpp_runtime_invoke.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_set_Enabled_Public_set_Void_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_Identifier_Public_Virtual_Final_New_get_String_0;
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
		private static readonly IntPtr NativeMethodInfoPtr_DrawGUI_Public_Virtual_Final_New_Void_0;
		
		// Fields
		public unsafe UnityEngine.GUIStyle _guiDebugTextStyle
		{
			get
			{
				// Locates the field by adding the runtime-reported offset to the object's native
				// address. The NotNull conversion rejects a wrapper with no native object before
				// any address arithmetic happens.
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioGUI3DDebugText.NativeFieldInfoPtr__guiDebugTextStyle);
				// The field holds a reference, so the slot is read as a pointer to the native
				// GUIStyle object.
				IntPtr objectPtr = *(IntPtr*)fieldAddress.ToPointer();
				// A zero pointer maps to null; otherwise the object pool supplies a managed
				// wrapper for that native object.
				return objectPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<UnityEngine.GUIStyle>(objectPtr);
			}
			set
			{
				IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the GC write barrier rather than a raw write, so the
				// native collector learns of the new reference. Assigning null converts to a zero
				// pointer and clears the field.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioGUI3DDebugText.NativeFieldInfoPtr__guiDebugTextStyle), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		
		// The pool of colors.
		public unsafe global::Il2CppSystem.Collections.Generic.List<global::UnityEngine.Color> _colorPools
		{
			get
			{
				// Same offset-plus-pointer read as the style field. The list stays in native
				// memory, so changes made through the returned wrapper affect this object's pool.
				IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(AudioGUI3DDebugText.NativeFieldInfoPtr__colorPools);
				IntPtr objectPtr = *(IntPtr*)fieldAddress.ToPointer();
				return objectPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<global::UnityEngine.Color>>(objectPtr);
			}
			set
			{
				IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Replacing the pool also goes through the write barrier; assigning null leaves
				// the object with no pool at all.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(AudioGUI3DDebugText.NativeFieldInfoPtr__colorPools), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
		
		// The size of the color pool.
		public static unsafe int COLOR_POOL_SIZE
		{
			get
			{
				int poolSize;
				// A static field has no instance address, so the runtime copies its value into the
				// local. The pointer must reference an int-sized slot to match the field's type.
				IL2CPP.il2cpp_field_static_get_value(AudioGUI3DDebugText.NativeFieldInfoPtr_COLOR_POOL_SIZE, &poolSize);
				return poolSize;
			}
		}
		
		// Properties
		
		// Returns if the DebugText is enabled.
		public unsafe bool Enabled
		{
			[CallerCount(22)]
			[CachedScanResults(RefRangeStart = 160557, RefRangeEnd = 160579, XrefRangeStart = 160557, XrefRangeEnd = 160579, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			get
			{
				// Called only for its null check, so a detached wrapper fails before the invoke;
				// the returned pointer is discarded.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr zero = IntPtr.Zero;
				// The getter takes no arguments, so the argument array is null. The out parameter
				// receives a native exception object, or stays zero if none was thrown.
				IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(AudioGUI3DDebugText.NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
				// Must run before the result is touched, because after a native throw the returned
				// pointer is not a valid boxed value.
				Il2CppException.RaiseExceptionIfNecessary(zero);
				// The runtime hands back the bool boxed, so it is unboxed and read as a one-byte
				// value.
				return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr3));
			}
		}
		
		// The Identifier of the DebugText.
		public virtual unsafe string Identifier
		{
			[CallerCount(0)][CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599229, XrefRangeEnd = 599230, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr zero = IntPtr.Zero;
				IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(AudioGUI3DDebugText.NativeMethodInfoPtr_get_Identifier_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
				Il2CppException.RaiseExceptionIfNecessary(zero);
				// The native string's contents are copied into a new managed string.
				return IL2CPP.Il2CppStringToManaged(intPtr3);
			}
		}
		
		// Constructors
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599230, XrefRangeEnd = 599242, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe AudioGUI3DDebugText() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr))
		{
			// The chained constructor has already allocated the native object without running its
			// constructor. This invoke runs the native constructor on it; without it, fields such
			// as the color pool would keep their default values.
			IntPtr zero = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(AudioGUI3DDebugText.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
			Il2CppException.RaiseExceptionIfNecessary(zero);
		}
		
		// Methods
		
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599242, XrefRangeEnd = 599337, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public virtual unsafe void DrawGUI() {
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr zero = IntPtr.Zero;
			// Unlike the interface wrappers, the handle is not first resolved against the object's
			// class before it is invoked.
			IL2CPP.il2cpp_runtime_invoke(AudioGUI3DDebugText.NativeMethodInfoPtr_DrawGUI_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
			Il2CppException.RaiseExceptionIfNecessary(zero);
		}
		
		// Constructor for il2cpp
		public AudioGUI3DDebugText(IntPtr pointer) : base(pointer)
		{
		}
		
		/// <summary>
		/// Runs before first use of the type. It finds the native class by assembly, empty
		/// namespace and name, and initialises it. Only then does it resolve every field and method
		/// handle against that class.
		/// </summary>
		static AudioGUI3DDebugText()
		{
			Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioGUI3DDebugText");
			// Class initialisation must come before COLOR_POOL_SIZE is read, so the static field
			// holds the value set by the native type initialiser.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr);
			AudioGUI3DDebugText.NativeFieldInfoPtr__guiDebugTextStyle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, "_guiDebugTextStyle");
			AudioGUI3DDebugText.NativeFieldInfoPtr__colorPools = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, "_colorPools");
			AudioGUI3DDebugText.NativeFieldInfoPtr_COLOR_POOL_SIZE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, "COLOR_POOL_SIZE");
			// Tokens are tied to this assembly's metadata. A rebuilt assembly can shift them and
			// bind these handles to different methods.
			AudioGUI3DDebugText.NativeMethodInfoPtr_get_Enabled_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, 100663411);
			AudioGUI3DDebugText.NativeMethodInfoPtr_set_Enabled_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, 100663412);
			AudioGUI3DDebugText.NativeMethodInfoPtr_get_Identifier_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, 100663413);
			AudioGUI3DDebugText.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, 100663414);
			AudioGUI3DDebugText.NativeMethodInfoPtr_DrawGUI_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioGUI3DDebugText>.NativeClassPtr, 100663415);
		}
	}
}

#endregion

#region IAudioBehaviour

namespace AudioSystem
{
	using System;
	using Il2CppInterop.Common.Attributes;
	using Il2CppInterop.Runtime;
	
	// C# representation of the IL2CPP type: IAudioBehaviour
	public class IAudioBehaviour : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
	{
		#region Static Variables
		
		/// <summary>
		/// These are abstract method handles: on their own they name the interface slot, not any
		/// implementation.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_Abstract_Virtual_New_get_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_AudioUpdate_Public_Abstract_Virtual_New_Void_Single_0;
		private static readonly IntPtr NativeMethodInfoPtr_AudioFixedUpdate_Public_Abstract_Virtual_New_Void_Single_0;
		private static readonly IntPtr NativeMethodInfoPtr_AudioLateUpdate_Public_Abstract_Virtual_New_Void_Single_0;
		private static readonly IntPtr NativeMethodInfoPtr_AudioSlowUpdate_Public_Abstract_Virtual_New_Void_Single_0;
		
		#endregion
		#region Properties
		
		public virtual unsafe bool Initialized {
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr zero = IntPtr.Zero;
				// The abstract handle is first resolved against the object's actual class to get
				// the implementing method. Invoking the abstract handle directly would have no
				// body to run.
				IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IAudioBehaviour.NativeMethodInfoPtr_get_Initialized_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
				Il2CppException.RaiseExceptionIfNecessary(zero);
				// The boxed bool result is unboxed and read as a single byte.
				return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(intPtr3));
			}
		}
		
		#endregion
		#region Constructors for il2cpp

		/// <summary>
		/// Wraps an existing native object that implements the interface; this constructor makes no
		/// type check of its own.
		/// </summary>
		public IAudioBehaviour(IntPtr pointer) : base(pointer)
		{
		}
		
		#endregion
		#region Static Constructor
		
		/// <summary>
		/// Unlike the class wrapper, no class initialisation is run here, because only method
		/// handles are resolved and no static fields are read.
		/// </summary>
		static IAudioBehaviour()
		{
			Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioBehaviour");
			IAudioBehaviour.NativeMethodInfoPtr_get_Initialized_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr, 100663416);
			IAudioBehaviour.NativeMethodInfoPtr_AudioUpdate_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr, 100663417);
			IAudioBehaviour.NativeMethodInfoPtr_AudioFixedUpdate_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr, 100663418);
			IAudioBehaviour.NativeMethodInfoPtr_AudioLateUpdate_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr, 100663419);
			IAudioBehaviour.NativeMethodInfoPtr_AudioSlowUpdate_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioBehaviour>.NativeClassPtr, 100663420);
		}
		
		#endregion
	}
}

#endregion

#region IAudioVolume

namespace AudioSystem
{
	using System;
	using Il2CppInterop.Common.Attributes;
	using Il2CppInterop.Runtime;
	
	// C# representation of the IL2CPP type: IAudioVolume
	public class IAudioVolume : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
	{
		#region Static Variables
		
		private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Single_0;
		
		#endregion
		#region Properties
		
		public virtual unsafe float Value {
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr zero = IntPtr.Zero;
				// Dispatches through the object's implementing class, as Initialized does, so each
				// volume type returns its own value.
				IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IAudioVolume.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out zero);
				Il2CppException.RaiseExceptionIfNecessary(zero);
				// The float result comes back boxed and is read as four bytes after unboxing.
				return *(float*)((void*)IL2CPP.il2cpp_object_unbox(intPtr3));
			}
		}
		
		#endregion
		#region Constructors for il2cpp

		public IAudioVolume(IntPtr pointer) : base(pointer)
		{
		}
		
		#endregion
		#region Static Constructor
		
		static IAudioVolume()
		{
			Il2CppClassPointerStore<IAudioVolume>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioVolume");
			IAudioVolume.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioVolume>.NativeClassPtr, 100663421);
		}
		
		#endregion
	}
}

#endregion
#endregion
#region Classes with native method calls

#region AudioVolumeStruct

namespace AudioSystem
{
	using System;
	using Il2CppInterop.Runtime;
	
	// Structure: AudioVolumeStruct
	public partial struct AudioVolumeStruct
	{
		#region Static Variables
		
		/// <summary>
		/// Handles for the struct's static counter and its two instance fields. The instance fields
		/// are read through the explicit layout in the other partial declaration, not through these
		/// handles.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__lastId;
		private static readonly IntPtr NativeFieldInfoPtr__UniqueID_k__BackingField;
		private static readonly IntPtr NativeFieldInfoPtr__value;
		/// <summary>
		/// Handles for the id and value getters, the constructor, the comparison and equality
		/// operators, and both float conversions. All are filled in the static constructor below.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_UniqueID_Private_get_Int64_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Virtual_Final_New_get_Single_0;
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Single_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_GreaterThan_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_LessThan_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_GreaterThanOrEqual_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_LessThanOrEqual_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
		private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_Single_AudioVolumeStruct_0;
		private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_AudioVolumeStruct_Single_0;
		
		#endregion
		#region Constructors And Deconstructors
		
		/// <summary>
		/// A struct's static constructor runs before its first static member access or explicit
		/// constructor call. Creating a default value does not trigger it, so reading the fields of
		/// a zeroed struct performs none of these lookups.
		/// </summary>
		static AudioVolumeStruct()
		{
			Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioVolumeStruct");
			// Runs the native type initialiser so that _lastId holds its initialised value before
			// the getter below reads it.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr);
			AudioVolumeStruct.NativeFieldInfoPtr__lastId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, "_lastId");
			AudioVolumeStruct.NativeFieldInfoPtr__UniqueID_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, "<UniqueID>k__BackingField");
			AudioVolumeStruct.NativeFieldInfoPtr__value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, "_value");
			AudioVolumeStruct.NativeMethodInfoPtr_get_UniqueID_Private_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663422);
			AudioVolumeStruct.NativeMethodInfoPtr_get_Value_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663423);
			AudioVolumeStruct.NativeMethodInfoPtr__ctor_Public_Void_Single_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663424);
			AudioVolumeStruct.NativeMethodInfoPtr_CompareTo_Public_Virtual_Final_New_Int32_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663425);
			AudioVolumeStruct.NativeMethodInfoPtr_op_GreaterThan_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663426);
			AudioVolumeStruct.NativeMethodInfoPtr_op_LessThan_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663427);
			AudioVolumeStruct.NativeMethodInfoPtr_op_GreaterThanOrEqual_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663428);
			AudioVolumeStruct.NativeMethodInfoPtr_op_LessThanOrEqual_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663429);
			AudioVolumeStruct.NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663430);
			AudioVolumeStruct.NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_AudioVolumeStruct_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663431);
			AudioVolumeStruct.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663432);
			AudioVolumeStruct.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663433);
			AudioVolumeStruct.NativeMethodInfoPtr_op_Implicit_Public_Static_Single_AudioVolumeStruct_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663434);
			AudioVolumeStruct.NativeMethodInfoPtr_op_Implicit_Public_Static_AudioVolumeStruct_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioVolumeStruct>.NativeClassPtr, 100663435);
		}
		
		#endregion
		#region Static Methods
		
		/// <summary>
		/// This is a read-only view of the native counter; with no setter, managed code cannot
		/// change it through this type.
		/// </summary>
		public static unsafe long _lastId
		{
			get
			{
				long single;
				// Copies the native static value into the local. The result is a snapshot, and
				// later native changes are not reflected in it.
				IL2CPP.il2cpp_field_static_get_value(AudioVolumeStruct.NativeFieldInfoPtr__lastId, &single);
				return single;
			}
		}
		
		#endregion
	}
}

#endregion
#endregion
