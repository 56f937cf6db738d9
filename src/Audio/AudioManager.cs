/*
 * Exposes the fields of a native IL2CPP AudioManager object as managed C# properties, reading and
 * writing the object's memory directly instead of keeping a managed copy. Each instance property
 * takes this wrapper's native address, adds the byte offset the runtime reports for the matching
 * field-info pointer, and dereferences the result as the field's type. Object-typed fields come
 * back as pooled managed wrappers, or as null when the stored pointer is zero, and they are
 * written through the runtime's GC write barrier. Static fields go through the runtime's static
 * get and set calls instead of an offset, and several of them have only a getter.
 */
using Il2CppSystem;
using System.Runtime.CompilerServices;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

	public partial class AudioManager : MonoBehaviour
	{
		/// <summary>
		/// Holds a reference to an AudioGUI3DDebugText object. The getter and setter below set the
		/// pattern that every object-typed instance property in this class repeats with its own
		/// field-info pointer.
		/// </summary>
		public unsafe AudioGUI3DDebugText _AudioGUI3DDebugText_k__BackingField
		{
			get
			{
				// The offset is looked up on every access, so nothing is cached. For example, with
				// the object at address A and a reported offset of 0x20, the pointer-sized value
				// at A + 0x20 is read. Il2CppObjectBaseToPtrNotNull throws instead of yielding
				// zero when this wrapper has no native object.
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AudioGUI3DDebugText_k__BackingField));
				// A zero pointer means the native field is empty, so null is returned without
				// touching the pool. Otherwise the pool supplies the managed wrapper for that
				// native address.
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioGUI3DDebugText>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Writing through il2cpp_gc_wbarrier_set_field instead of a raw store lets the
				// runtime's garbage collector record the new reference. Il2CppObjectBaseToPtr maps
				// a null value to zero, so assigning null clears the field.
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AudioGUI3DDebugText_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The AudioVolume properties from here to _GlobalMuteVolume_k__BackingField share one
		/// shape and differ only in which field-info pointer supplies the offset.
		/// </summary>
		public unsafe AudioVolume _MasterVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MasterVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MasterVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _SFXVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SFXVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SFXVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _MusicVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MusicVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MusicVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _VOVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__VOVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__VOVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _UIVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UIVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UIVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _EnvironmentVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EnvironmentVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EnvironmentVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _FoleyVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__FoleyVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__FoleyVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe AudioVolume _GlobalMuteVolume_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GlobalMuteVolume_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<AudioVolume>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GlobalMuteVolume_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Value-typed fields such as this float are read and written in place through a typed
		/// pointer at the field's offset. They need no wrapper and no write barrier because they
		/// hold no object reference.
		/// </summary>
		public unsafe float _prevSlowUpdateTime
		{
			get => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__prevSlowUpdateTime));
			set => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__prevSlowUpdateTime)) = value;
		}

		public unsafe float _slowUpdateDelta
		{
			get => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateDelta));
			set => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateDelta)) = value;
		}

		public unsafe float _slowUpdateTimer
		{
			get => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateTimer));
			set => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateTimer)) = value;
		}

		/// <summary>
		/// The field is stored as a 32-bit int, so the pointer cast must stay int; a cast of
		/// another width would read or overwrite neighbouring bytes.
		/// </summary>
		public unsafe int _slowUpdateChuncks
		{
			get => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateChuncks));
			set => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slowUpdateChuncks)) = value;
		}

		/// <summary>
		/// This property has a getter only: the value is copied out of the class's static storage
		/// into a local, and no setter is offered.
		/// </summary>
		public static unsafe float SLOW_UPDATE_FREQUENCY
		{
			get
			{
				float value;
				// Static fields have no per-object offset, so the runtime copies the value named
				// by the field-info pointer into the local's address.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_SLOW_UPDATE_FREQUENCY, &value);
				return value;
			}
		}

		public static unsafe float VOICE_LIMIT_FADEOUT_TIME
		{
			get
			{
				float value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_VOICE_LIMIT_FADEOUT_TIME, &value);
				return value;
			}
		}

		/// <summary>
		/// Vector3 is a struct of three floats, so the whole struct is copied from or into the
		/// object's memory at the field offset in a single typed dereference.
		/// </summary>
		public unsafe Vector3 _cachedListenerPos
		{
			get => *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cachedListenerPos));
			set => *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cachedListenerPos)) = value;
		}

		/// <summary>
		/// This Camera reference uses the same null-or-pooled read and write-barrier store as the
		/// other object fields.
		/// </summary>
		public unsafe Camera _activeCamera
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__activeCamera));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<Camera>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__activeCamera), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Transform _PlayerTransform_k__BackingField
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PlayerTransform_k__BackingField));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<Transform>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PlayerTransform_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Vector3 _cameraCenterRayFloorIntersect
		{
			get => *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraCenterRayFloorIntersect));
			set => *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraCenterRayFloorIntersect)) = value;
		}

		/// <summary>
		/// The delegate field is itself a native object reference. Reading it returns a pooled
		/// wrapper, and assigning replaces the stored delegate outright rather than combining
		/// handlers.
		/// </summary>
		public unsafe Action<Camera> OnCameraChanged
		{
			get
			{
				nint valuePtr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnCameraChanged));
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<Action<Camera>>(valuePtr);
			}
			set
			{
				nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OnCameraChanged), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// For this static delegate field, the getter copies the stored pointer into a local before
		/// wrapping it, and a zero pointer yields null.
		/// </summary>
		public static unsafe Action OnAudioManagerInitialized
		{
			get
			{
				nint valuePtr;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_OnAudioManagerInitialized, &valuePtr);
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<Action>(valuePtr);
			}
			set
			{
				// The value's native pointer, zero for null, is handed straight to the runtime's
				// static setter; no separate write-barrier call is made here.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_OnAudioManagerInitialized, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// This read-only static float is copied out the same way as the other static constants.
		/// </summary>
		public static unsafe float DSP_TIME_CACHE_FREQUENCY
		{
			get
			{
				float value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DSP_TIME_CACHE_FREQUENCY, &value);
				return value;
			}
		}

		/// <summary>
		/// This float field is read and written in place at its offset, like the other value-typed
		/// fields.
		/// </summary>
		public unsafe float _lastDSPTimeCacheRealTime
		{
			get => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDSPTimeCacheRealTime));
			set => *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDSPTimeCacheRealTime)) = value;
		}

		/// <summary>
		/// A double needs an eight-byte read, so the pointer is typed double; a float cast here
		/// would take only half of the stored bits.
		/// </summary>
		public unsafe double _lastDSPTime
		{
			get => *(double*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDSPTime));
			set => *(double*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDSPTime)) = value;
		}

		/// <summary>
		/// This static list of IAudioVolume entries is shared by the whole class rather than held
		/// per instance. Reading it wraps the stored pointer, or gives null when the pointer is
		/// zero.
		/// </summary>
		public static unsafe Il2CppSystem.Collections.Generic.List<IAudioVolume> _TempVolumeList_k__BackingField
		{
			get
			{
				nint valuePtr;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__TempVolumeList_k__BackingField, &valuePtr);
				return valuePtr == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IAudioVolume>>(valuePtr);
			}
			set
			{
				// Assigning replaces the shared list for every user of the class, and assigning
				// null stores zero.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__TempVolumeList_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
