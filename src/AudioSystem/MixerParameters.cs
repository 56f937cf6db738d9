/*
 * Exposes the static string fields of the native MixerParameters class to managed code, with one
 * read-write property per field. The static constructor locates the class in AudioSystem.dll,
 * forces its native static initialization and resolves each field handle by name. Every property
 * then reads or writes the native field directly through the IL2CPP runtime and keeps no managed
 * copy in between. A value written from either the managed or the native side is therefore seen by
 * the other on its next access. The handles must be in place before any property is touched, and
 * the static constructor guarantees that.
 */
using Il2CppInterop.Runtime.Runtime;

using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

namespace AudioSystem
{
    /// <summary>
    /// Every member shown is static, so callers use the properties through the type name and need
    /// no instance. The single constructor only wraps a native pointer the caller already holds.
    /// </summary>
    public abstract unsafe class MixerParameters : Il2CppSystem.Object
    {
        /// <summary>
        /// Takes an existing native object pointer and does not create a native instance.
        /// </summary>
        public MixerParameters(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Set once by the static constructor and readonly afterwards. Every get and set of
        /// DRY_LEVEL passes this handle to the runtime.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_DRY_LEVEL;
        public static string DRY_LEVEL
        {
            get
            {
                IntPtr __result;
                // The runtime copies the field's raw content, a pointer to a native string object,
                // into the uninitialized local. Taking the local's address is why the class is
                // declared unsafe.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DRY_LEVEL, &__result);
                // Converts the native string to a managed one on each read, so a change made to
                // the field by native code shows up on the next get.
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                // Builds a native string from the managed value and stores its pointer in the
                // static field. That replaces the value for every native reader at once, because a
                // static field has one slot shared by all code.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DRY_LEVEL, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Each property has its own handle, so reading or writing ROOM never touches any other
        /// field of the class.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_ROOM;
        public static string ROOM
        {
            get
            {
                // The same two-step read as DRY_LEVEL: the runtime fills the local with the
                // field's pointer, then that pointer is converted to a managed string.
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ROOM, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                // The assignment takes effect immediately in native memory; nothing is buffered on
                // the managed side to flush later.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ROOM, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ROOM_HF;
        public static string ROOM_HF
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ROOM_HF, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ROOM_HF, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ROOM_LF;
        public static string ROOM_LF
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ROOM_LF, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ROOM_LF, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_DECAY_TIME;
        /// <summary>
        /// DECAY_TIME is typed as string like every other field here, and nothing in this class
        /// converts it to or from a number.
        /// </summary>
        public static string DECAY_TIME
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DECAY_TIME, &__result);
                // No caching happens here: two gets with a native write between them can return
                // different strings.
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DECAY_TIME, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_DECAY_HF_RATIO;
        public static string DECAY_HF_RATIO
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DECAY_HF_RATIO, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                // Writing DECAY_HF_RATIO leaves DECAY_TIME and the other fields unchanged, because
                // each setter writes through its own handle only.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DECAY_HF_RATIO, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_REFLECTIONS;
        public static string REFLECTIONS
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_REFLECTIONS, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_REFLECTIONS, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_REFLECT_DELAY;
        /// <summary>
        /// The getter and setter of REFLECT_DELAY follow the same read-pointer and write-pointer
        /// pattern as every other property, so a change to that pattern has to be made in all
        /// nineteen.
        /// </summary>
        public static string REFLECT_DELAY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_REFLECT_DELAY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_REFLECT_DELAY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_REVERB;
        public static string REVERB
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_REVERB, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                // The setter does no validation of the value; whatever string is passed is
                // converted and written as given.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_REVERB, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_REVERB_DELAY;
        public static string REVERB_DELAY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_REVERB_DELAY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_REVERB_DELAY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_HF_REFERENCE;
        public static string HF_REFERENCE
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_HF_REFERENCE, &__result);
                // The conversion goes from the runtime's string representation to a .NET string,
                // so callers get an ordinary managed string.
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_HF_REFERENCE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_LF_REFERENCE;
        public static string LF_REFERENCE
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_LF_REFERENCE, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_LF_REFERENCE, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_DIFFUSION;
        public static string DIFFUSION
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DIFFUSION, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DIFFUSION, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_DENSITY;
        public static string DENSITY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DENSITY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DENSITY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ECHO_DELAY;
        /// <summary>
        /// The ECHO_ properties use the same mechanism as the reverb-named ones above. The names
        /// only select which native field the handle points at.
        /// </summary>
        public static string ECHO_DELAY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ECHO_DELAY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ECHO_DELAY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ECHO_DECAY;
        public static string ECHO_DECAY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ECHO_DECAY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ECHO_DECAY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ECHO_CHANNELS;
        /// <summary>
        /// ECHO_CHANNELS is a string field like the rest, not an integer count, as far as this
        /// wrapper is concerned.
        /// </summary>
        public static string ECHO_CHANNELS
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ECHO_CHANNELS, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ECHO_CHANNELS, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ECHO_DRY;
        public static string ECHO_DRY
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ECHO_DRY, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ECHO_DRY, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr_ECHO_WET;
        public static string ECHO_WET
        {
            get
            {
                IntPtr __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_ECHO_WET, &__result);
                return IL2CPP.Il2CppStringToManaged(__result);
            }

            set
            {
                // This is the final setter in the class and works like all the others: convert,
                // then store the pointer in the static field.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_ECHO_WET, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Runs before the first access to any property. The class pointer is fetched first because
        /// every field lookup below takes it as input.
        /// </summary>
        static MixerParameters()
        {
            Il2CppClassPointerStore<MixerParameters>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "MixerParameters");
            // Makes the runtime run the native class's static initializer if it has not run yet.
            // Without this, a get could read the fields before they are assigned and see unset
            // values.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr);
            // Each handle is found by its exact native field name, so a name mismatch affects only
            // the property that uses that handle.
            NativeFieldInfoPtr_DRY_LEVEL = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "DRY_LEVEL");
            NativeFieldInfoPtr_ROOM = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ROOM");
            NativeFieldInfoPtr_ROOM_HF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ROOM_HF");
            NativeFieldInfoPtr_ROOM_LF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ROOM_LF");
            NativeFieldInfoPtr_DECAY_TIME = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "DECAY_TIME");
            NativeFieldInfoPtr_DECAY_HF_RATIO = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "DECAY_HF_RATIO");
            NativeFieldInfoPtr_REFLECTIONS = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "REFLECTIONS");
            NativeFieldInfoPtr_REFLECT_DELAY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "REFLECT_DELAY");
            NativeFieldInfoPtr_REVERB = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "REVERB");
            NativeFieldInfoPtr_REVERB_DELAY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "REVERB_DELAY");
            NativeFieldInfoPtr_HF_REFERENCE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "HF_REFERENCE");
            NativeFieldInfoPtr_LF_REFERENCE = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "LF_REFERENCE");
            NativeFieldInfoPtr_DIFFUSION = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "DIFFUSION");
            NativeFieldInfoPtr_DENSITY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "DENSITY");
            NativeFieldInfoPtr_ECHO_DELAY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ECHO_DELAY");
            NativeFieldInfoPtr_ECHO_DECAY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ECHO_DECAY");
            NativeFieldInfoPtr_ECHO_CHANNELS = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ECHO_CHANNELS");
            NativeFieldInfoPtr_ECHO_DRY = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ECHO_DRY");
            // After this last lookup every property has its handle, so any property may be used
            // once the constructor returns.
            NativeFieldInfoPtr_ECHO_WET = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MixerParameters>.NativeClassPtr, "ECHO_WET");
        }
    }
}
