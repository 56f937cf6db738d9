/*
 * Wraps a native audio portal component so managed code can read and write its opening amount,
 * open direction, maximum distance and cached transform, and can run its native lifecycle methods.
 * The static constructor resolves the native class once, along with its fields by name and its
 * methods by token, and every member afterwards reuses those handles. Method wrappers call into
 * the native runtime through il2cpp_runtime_invoke and turn any native exception into a managed
 * one. Field properties instead read or write memory directly at the object's address plus the
 * field's offset, so they run no native logic at all.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;
namespace AudioSystem
{

    public unsafe class AudioPortal : MonoBehaviour
    {
        /// <summary>
        /// Native field handle for Opening; only its offset is used, added to the object's address
        /// on every read or write.
        /// </summary>
        private static readonly global::System.IntPtr NativeFieldInfoPtr_Opening;

        private static readonly global::System.IntPtr NativeFieldInfoPtr__openDirection;

        private static readonly global::System.IntPtr NativeFieldInfoPtr_MaxDistance;

        private static readonly global::System.IntPtr NativeFieldInfoPtr__CachedTransform_k__BackingField;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_get_OpenDirection_Public_get_Vector3_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_get_CachedTransform_Public_get_Transform_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_set_CachedTransform_Private_set_Void_Transform_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_OnEnable_Private_Void_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;

        private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Runs once before the type is first used; the class pointer must be stored first because
        /// every field and method lookup below takes it, and the handles found here serve all later
        /// accesses.
        /// </summary>
        static AudioPortal()
        {
            Il2CppClassPointerStore<AudioPortal>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioPortal");
            // Initializes the native class, running its static initializer, before any instance
            // member can touch it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr);
            NativeFieldInfoPtr_Opening = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, "Opening");
            NativeFieldInfoPtr__openDirection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, "_openDirection");
            NativeFieldInfoPtr_MaxDistance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, "MaxDistance");
            // Looked up under the backing-field name of the native CachedTransform property, so
            // the _CachedTransform_k__BackingField property below reaches the stored value without
            // going through the native getter or setter.
            NativeFieldInfoPtr__CachedTransform_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, "<CachedTransform>k__BackingField");
            // Methods are found by metadata token rather than by name, so each token has to belong
            // to this exact native assembly.
            NativeMethodInfoPtr_get_OpenDirection_Public_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663953);
            NativeMethodInfoPtr_get_CachedTransform_Public_get_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663954);
            NativeMethodInfoPtr_set_CachedTransform_Private_set_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663955);
            NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663956);
            NativeMethodInfoPtr_OnEnable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663957);
            NativeMethodInfoPtr_OnDisable_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663958);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr, 100663959);
        }

        public Vector3 OpenDirection
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603008, XrefRangeEnd = 603009, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr value;
                IntPtr* param = null;
                // No arguments are passed, so the argument array is null; the runtime returns the
                // Vector3 boxed, and a native exception arrives in value rather than being thrown.
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_OpenDirection_Public_get_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
                Il2CppException.RaiseExceptionIfNecessary(value);
                // Unboxing gives a pointer into the boxed object, and dereferencing it copies the
                // vector out into the returned value.
                return *(Vector3*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
            }
        }

        public Transform CachedTransform
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr value;
                IntPtr* param = null;
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CachedTransform_Public_get_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
                Il2CppException.RaiseExceptionIfNecessary(value);
                // A zero native pointer means no transform is stored and maps to null; otherwise
                // the object pool supplies a managed wrapper for that native pointer.
                return (!(ptr == IntPtr.Zero)) ? Il2CppObjectPool.Get<Transform>(ptr) : null;
            }
            [CallerCount(67)]
            [CachedScanResults(RefRangeStart = 21461, RefRangeEnd = 21528, XrefRangeStart = 21461, XrefRangeEnd = 21528, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr value2;
                // One-slot argument array on the stack holding the native pointer of the new
                // transform; it only has to live for the duration of this call.
                IntPtr* value3 = stackalloc IntPtr[1];
                value3[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_CachedTransform_Private_set_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)value3, out value2);
                Il2CppException.RaiseExceptionIfNecessary(value2);
            }
        }

        /// <summary>
        /// Runs the native Awake on this object with no arguments and rethrows any native exception
        /// as a managed one.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603009, XrefRangeEnd = 603011, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public void Awake()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value;
            IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
            Il2CppException.RaiseExceptionIfNecessary(value);
        }

        /// <summary>
        /// Runs the native OnEnable on this object in the same way as Awake.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603011, XrefRangeEnd = 603018, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public void OnEnable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value;
            IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnEnable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
            Il2CppException.RaiseExceptionIfNecessary(value);
        }

        /// <summary>
        /// Runs the native OnDisable on this object in the same way as Awake.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603018, XrefRangeEnd = 603026, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public void OnDisable()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value;
            IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDisable_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
            Il2CppException.RaiseExceptionIfNecessary(value);
        }

        /// <summary>
        /// Allocates a fresh native AudioPortal, binds this wrapper to it through the pointer
        /// constructor, and only then runs the native constructor, because that invoke needs the
        /// object pointer the allocation produced.
        /// </summary>
        [CallerCount(0)]
        public unsafe AudioPortal()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioPortal>.NativeClassPtr))
        {
            IntPtr value;
            IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, out value);
            Il2CppException.RaiseExceptionIfNecessary(value);
        }

        /// <summary>
        /// Wraps a native object that already exists; nothing is allocated and no native
        /// constructor runs.
        /// </summary>
        public AudioPortal(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Raw float field accessed at the object's address plus the field offset; no range check
        /// is applied here, so any value, negatives included, is written through to the native
        /// component.
        /// </summary>
        public unsafe float Opening
        {
            get
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Opening);
                return *(float*)(void*)intPtr;
            }
            set
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Opening);
                *(float*)(void*)intPtr = value;
            }
        }

        /// <summary>
        /// Stored direction field, accessed directly; OpenDirection above goes through the native
        /// getter instead, so only that path runs whatever logic the getter contains.
        /// </summary>
        public unsafe Vector3 _openDirection
        {
            get
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__openDirection);
                return *(Vector3*)(void*)intPtr;
            }
            set
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__openDirection);
                *(Vector3*)(void*)intPtr = value;
            }
        }

        /// <summary>
        /// Raw float field accessed the same way as Opening, with no check on the value written.
        /// </summary>
        public unsafe float MaxDistance
        {
            get
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxDistance);
                return *(float*)(void*)intPtr;
            }
            set
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MaxDistance);
                *(float*)(void*)intPtr = value;
            }
        }

        /// <summary>
        /// Reads the transform stored in the backing field without calling the native getter; a
        /// zero pointer maps to null, as it does in CachedTransform.
        /// </summary>
        public unsafe Transform _CachedTransform_k__BackingField
        {
            get
            {
                IntPtr intPtr = (IntPtr)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedTransform_k__BackingField);
                IntPtr cachedTransform_k__BackingField = *(IntPtr*)(void*)intPtr;
                return (!(cachedTransform_k__BackingField == IntPtr.Zero)) ? Il2CppObjectPool.Get<Transform>(cachedTransform_k__BackingField) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A reference write goes through the runtime's write barrier so the native garbage
                // collector records the new reference; the float and vector fields above hold
                // plain values and need no barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CachedTransform_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
