/*
 * Wraps native audio curve data. AudioRTPC ties an input kind, an output kind and an
 * AnimationCurve together as raw fields read straight from the native object's memory. AudioRTPCX
 * and AudioRTPCY are small pairs of an axis kind and a float, laid out to match the native structs
 * byte for byte. IAudioRTPCXProvider wraps the native interface for objects that supply an X input
 * and exposes their identifier string through virtual dispatch. Each type resolves its native
 * class and member handles once, in its static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace AudioSystem
{
	
	[Serializable]
	public class AudioRTPC : Il2CppSystem.Object
	{
		/// <summary>
		/// The numeric values must equal the native ones because XAxis is read as a raw integer;
		/// for example, a stored 60 reads back as Speed, and a number not listed here reads back as
		/// an unnamed enum value rather than failing.
		/// </summary>
		public enum XAxisType
		{
			ListenerDistance,
			ScreenDistanceX = 10,
			ScreenDistanceY = 20,
			CameraDistance = 30,
			PlayerDistance = 40,
			Distance = 50,
			Speed = 60,
			OcclusionLevel = 70,
			IntersectDistance = 90,
			RandomNumOnPlay = 95,
			VoiceBlock = 100,
			Intensity = 110,
			Angle = 120,
			Time = 130,
			Elevation = 140,
			Scaler = 150,
			FaderVol = 160,
			Spatial = 170,
			Outdoorness = 180
		}

		/// <summary>
		/// Output kinds the curve drives; as in XAxisType, the values are spaced by ten and must
		/// match the native numbers.
		/// </summary>
		public enum YAxisType
		{
			Volume,
			Pitch = 10,
			Panning = 20,
			SpatialBlend = 30,
			Spread = 40
		}

		private static readonly IntPtr NativeFieldInfoPtr_XAxis;

		private static readonly IntPtr NativeFieldInfoPtr_YAxis;

		private static readonly IntPtr NativeFieldInfoPtr_Curve;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XAxisType_YAxisType_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_AudioRTPCY_AudioRTPCX_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetYDefaultValue_Public_Static_Single_YAxisType_0;

		private static readonly IntPtr NativeMethodInfoPtr_ClampYValue_Public_Static_Single_YAxisType_Single_0;

		/// <summary>
		/// Reads the enum straight from native memory at the field offset; a write accepts any
		/// int-sized value, even one outside the listed members.
		/// </summary>
		public unsafe XAxisType XAxis
		{
			get
			{
				IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XAxis);
				return *(XAxisType*)(void*)intPtr;
			}
			set
			{
				IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_XAxis);
				*(XAxisType*)(void*)intPtr = value;
			}
		}

		public unsafe YAxisType YAxis
		{
			get
			{
				IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_YAxis);
				return *(YAxisType*)(void*)intPtr;
			}
			set
			{
				IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_YAxis);
				*(YAxisType*)(void*)intPtr = value;
			}
		}

		/// <summary>
		/// Curve is a reference field, so a zero pointer maps to null on read, and writes go
		/// through the GC write barrier so the native collector sees the new curve.
		/// </summary>
		public unsafe AnimationCurve Curve
		{
			get
			{
				IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Curve);
				IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
				return (!(intPtr2 == IntPtr.Zero)) ? Il2CppObjectPool.Get<AnimationCurve>(intPtr2) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Curve), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Resolves and initializes the class, then looks up the three fields by name and four
		/// methods by token; these handles serve every later access.
		/// </summary>
		static AudioRTPC()
		{
			Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPC");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr);
			NativeFieldInfoPtr_XAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, "XAxis");
			NativeFieldInfoPtr_YAxis = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, "YAxis");
			NativeFieldInfoPtr_Curve = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, "Curve");
			NativeMethodInfoPtr__ctor_Public_Void_XAxisType_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, 100663960);
			NativeMethodInfoPtr_GetValue_Public_AudioRTPCY_AudioRTPCX_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, 100663961);
			NativeMethodInfoPtr_GetYDefaultValue_Public_Static_Single_YAxisType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, 100663962);
			NativeMethodInfoPtr_ClampYValue_Public_Static_Single_YAxisType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPC>.NativeClassPtr, 100663963);
		}

		public AudioRTPC(IntPtr pointer)
			: base(pointer)
		{
		}
	}
	/// <summary>
	/// The explicit layout mirrors the native struct: a four-byte enum at offset 0 and the float at
	/// offset 4, eight bytes in all, so a value can be copied to and from native memory unchanged.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Explicit)]
	public struct AudioRTPCX
	{
		private static readonly IntPtr NativeFieldInfoPtr_Type;

		private static readonly IntPtr NativeFieldInfoPtr_Value;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XAxisType_Single_0;

		[FieldOffset(0)]
		public readonly AudioRTPC.XAxisType Type;

		/// <summary>
		/// Offset 4 holds only because the enum is int-backed; giving XAxisType another underlying
		/// type would misalign Value.
		/// </summary>
		[FieldOffset(4)]
		public readonly float Value;

		/// <summary>
		/// Class and member handles are resolved here, but the fields of a struct value are read
		/// from managed memory directly through the offsets above.
		/// </summary>
		static AudioRTPCX()
		{
			Il2CppClassPointerStore<AudioRTPCX>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCX");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCX>.NativeClassPtr);
			NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCX>.NativeClassPtr, "Type");
			NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCX>.NativeClassPtr, "Value");
			NativeMethodInfoPtr__ctor_Public_Void_XAxisType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCX>.NativeClassPtr, 100663964);
		}
	}
	/// <summary>
	/// Same layout as AudioRTPCX, with an output kind in place of the input kind.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Explicit)]
	public struct AudioRTPCY
	{
		private static readonly IntPtr NativeFieldInfoPtr_Type;

		private static readonly IntPtr NativeFieldInfoPtr_Value;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_YAxisType_Single_0;

		[FieldOffset(0)]
		public readonly AudioRTPC.YAxisType Type;

		[FieldOffset(4)]
		public readonly float Value;

		static AudioRTPCY()
		{
			Il2CppClassPointerStore<AudioRTPCY>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioRTPCY");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioRTPCY>.NativeClassPtr);
			NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCY>.NativeClassPtr, "Type");
			NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioRTPCY>.NativeClassPtr, "Value");
			NativeMethodInfoPtr__ctor_Public_Void_YAxisType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioRTPCY>.NativeClassPtr, 100663965);
		}
	}

	/// <summary>
	/// Wraps the native interface; any native object that implements it can be bound through the
	/// pointer constructor.
	/// </summary>
	public class IAudioRTPCXProvider : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_get_XProviderIdentifier_Public_Abstract_Virtual_New_get_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetX_Public_Abstract_Virtual_New_Boolean_XAxisType_byref_Single_0;

		public unsafe virtual string XProviderIdentifier
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr value;
				IntPtr* param = null;
				// The interface method handle is abstract, so il2cpp_object_get_virtual_method
				// first finds the implementation on the object's actual native class, and only
				// that implementation is invoked.
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_XProviderIdentifier_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
				Il2CppException.RaiseExceptionIfNecessary(value);
				// Converts the returned native string into a managed string.
				return IL2CPP.Il2CppStringToManaged(intPtr);
			}
		}

		public IAudioRTPCXProvider(IntPtr pointer)
			: base(pointer)
		{
		}

		static IAudioRTPCXProvider()
		{
			Il2CppClassPointerStore<IAudioRTPCXProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioRTPCXProvider");
			NativeMethodInfoPtr_get_XProviderIdentifier_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioRTPCXProvider>.NativeClassPtr, 100663966);
			NativeMethodInfoPtr_GetX_Public_Abstract_Virtual_New_Boolean_XAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioRTPCXProvider>.NativeClassPtr, 100663967);
		}
	}
}
