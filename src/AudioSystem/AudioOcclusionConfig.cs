/*
 * Wraps a native occlusion-settings object so managed code can read and write its fields in place.
 * The static constructor resolves the native class once, runs its class initializer, and caches a
 * handle for each field and for the constructor. Each property adds that field's offset to the
 * object's native address and reads or writes the memory there directly, so changes take effect on
 * the native object at once. Value fields are copied raw, while the one reference field goes
 * through the object pool on reads and a write barrier on writes.
 */
#pragma warning disable CS0105
using AudioSystem;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
using Object = UnityEngine.Object;
#pragma warning restore CS0105

namespace AudioSystem
{
    /// <summary>
    /// The instance holds no managed copies of the settings; all state lives in the native object
    /// whose pointer the base class keeps.
    /// </summary>
    public unsafe class AudioOcclusionConfig : AudioAsset
    {
        /// <summary>
        /// Order matters here: the class pointer must be resolved before class init and before any
        /// field lookup, because every later call takes it as input.
        /// </summary>
        static AudioOcclusionConfig()
        {
            // Looks the class up by assembly name, an empty namespace, and type name; every handle
            // below depends on this result.
            Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioOcclusionConfig");
            // Runs the native class initializer before fields are touched, so static native state
            // is ready before any instance is built or read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr);
            // Field handles are found by their exact native names; accessors turn them into byte
            // offsets on every call rather than caching offsets.
            NativeFieldInfoPtr_BasicOcclusion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "BasicOcclusion");
            NativeFieldInfoPtr_Layers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "Layers");
            NativeFieldInfoPtr_MinDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "MinDistance");
            NativeFieldInfoPtr_MaxDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "MaxDistance");
            NativeFieldInfoPtr_DetectionSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "DetectionSize");
            NativeFieldInfoPtr_UpdateRate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "UpdateRate");
            NativeFieldInfoPtr_QueryTriggerInteraction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "QueryTriggerInteraction");
            NativeFieldInfoPtr_MaterialConfig = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "MaterialConfig");
            NativeFieldInfoPtr_StartOccluded = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "StartOccluded");
            NativeFieldInfoPtr_UseHighShelfFilter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "UseHighShelfFilter");
            NativeFieldInfoPtr_FilterMinGain = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "FilterMinGain");
            NativeFieldInfoPtr_FilterQ = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "FilterQ");
            NativeFieldInfoPtr_FilterFrequency = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, "FilterFrequency");
            // The constructor is located by metadata token instead of by name and is used only by
            // the parameterless constructor.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr, 100663880);
        }

        /// <summary>
        /// Allocates a fresh native object, binds this wrapper to it through the pointer
        /// constructor, then runs the native constructor so the fields get their native defaults.
        /// </summary>
        [CallerCount(0)]
        public AudioOcclusionConfig() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioOcclusionConfig>.NativeClassPtr))
        {
            IntPtr ex;
            // Passes null for the argument list because the native constructor takes none; ex
            // receives any native exception pointer.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out ex);
            // A nonzero ex is rethrown here as a managed exception, so a failed native constructor
            // surfaces to the caller instead of leaving a half-built object unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        /// <summary>
        /// Wraps an object that already exists natively; no native constructor runs, so the fields
        /// keep whatever values the native side holds.
        /// </summary>
        public AudioOcclusionConfig(IntPtr pointer) : base(pointer)
        {
        }

        public bool BasicOcclusion
        {
            get
            {
                // Adds the field offset to the object's base address, casts to bool and
                // dereferences, so the value is read live each time.
                return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BasicOcclusion));
            }
            // A plain store is enough for value fields; no write barrier is used because no object
            // reference is written.
            set
            {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_BasicOcclusion)) = value;
            }
        }

        /// <summary>
        /// LayerMask is a struct copied whole in and out, so changing a returned copy does not
        /// touch the native field until it is assigned back.
        /// </summary>
        public LayerMask Layers
        {
            get
            {
                return *(LayerMask*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Layers));
            }
            set
            {
                *(LayerMask*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Layers)) = value;
            }
        }

        public float MinDistance
        {
            get
            {
                // Reads the current float straight from native memory.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MinDistance));
            }
            // Any float is stored as given; nothing here keeps MinDistance below MaxDistance, so
            // callers must keep that order themselves.
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MinDistance)) = value;
            }
        }

        public float MaxDistance
        {
            get
            {
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxDistance));
            }
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxDistance)) = value;
            }
        }

        /// <summary>
        /// The int is read and written raw; zero or negative values pass through unchanged.
        /// </summary>
        public int DetectionSize
        {
            get
            {
                return *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DetectionSize));
            }
            set
            {
                *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DetectionSize)) = value;
            }
        }

        /// <summary>
        /// As with DetectionSize, the setter stores the value with no range check.
        /// </summary>
        public int UpdateRate
        {
            get
            {
                return *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UpdateRate));
            }
            set
            {
                *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UpdateRate)) = value;
            }
        }

        /// <summary>
        /// The enum is copied at the field offset using its underlying integer size.
        /// </summary>
        public QueryTriggerInteraction QueryTriggerInteraction
        {
            get
            {
                return *(QueryTriggerInteraction*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_QueryTriggerInteraction));
            }
            set
            {
                *(QueryTriggerInteraction*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_QueryTriggerInteraction)) = value;
            }
        }

        public AudioMaterialConfig MaterialConfig
        {
            get
            {
                // Reads the stored object reference as a raw pointer.
                IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaterialConfig));
                // A zero pointer maps to null; otherwise the pool supplies a managed wrapper for
                // that native object.
                return intPtr != IntPtr.Zero ? Il2CppObjectPool.Get<AudioMaterialConfig>(intPtr) : null;
            }
            set
            {
                // The object's base address is needed twice: as the owner for the barrier and to
                // compute the slot address.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores a reference, so it goes through the GC write barrier to keep the
                // collector aware of the new link; a null value stores a zero pointer and clears
                // the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaterialConfig)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public bool StartOccluded
        {
            get
            {
                // Read live from the native object at the StartOccluded offset.
                return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StartOccluded));
            }
            set
            {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StartOccluded)) = value;
            }
        }

        public bool UseHighShelfFilter
        {
            get
            {
                // Read live from the native object at the UseHighShelfFilter offset.
                return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseHighShelfFilter));
            }
            set
            {
                *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_UseHighShelfFilter)) = value;
            }
        }

        public float FilterMinGain
        {
            get
            {
                // Float copied straight from native memory; no units or range are applied here.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterMinGain));
            }
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterMinGain)) = value;
            }
        }

        public float FilterQ
        {
            get
            {
                // Read live at the FilterQ offset with no conversion.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterQ));
            }
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterQ)) = value;
            }
        }

        public float FilterFrequency
        {
            get
            {
                // Read live at the FilterFrequency offset with no conversion.
                return *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterFrequency));
            }
            // Any float is written as given, so out-of-range frequencies are not rejected at this
            // layer.
            set
            {
                *(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilterFrequency)) = value;
            }
        }
        /// <summary>
        /// Field handles are set once in the static constructor and stay fixed; accessors derive
        /// offsets from them.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_BasicOcclusion;

        private static readonly IntPtr NativeFieldInfoPtr_Layers;

        private static readonly IntPtr NativeFieldInfoPtr_MinDistance;

        private static readonly IntPtr NativeFieldInfoPtr_MaxDistance;

        private static readonly IntPtr NativeFieldInfoPtr_DetectionSize;

        private static readonly IntPtr NativeFieldInfoPtr_UpdateRate;

        private static readonly IntPtr NativeFieldInfoPtr_QueryTriggerInteraction;

        private static readonly IntPtr NativeFieldInfoPtr_MaterialConfig;

        private static readonly IntPtr NativeFieldInfoPtr_StartOccluded;

        private static readonly IntPtr NativeFieldInfoPtr_UseHighShelfFilter;

        private static readonly IntPtr NativeFieldInfoPtr_FilterMinGain;

        private static readonly IntPtr NativeFieldInfoPtr_FilterQ;

        private static readonly IntPtr NativeFieldInfoPtr_FilterFrequency;

        /// <summary>
        /// Handle of the native parameterless constructor, invoked only by the managed
        /// parameterless constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
