/*
 * Wraps native runtime classes nested in AudioSourceController so managed code can read and write
 * their static fields and call their methods through raw pointers. Each of the three runner
 * classes exposes a static Invoke field typed Action<ASCEvent, AudioSourceController> and has a
 * nested __c class holding a singleton in "<>9" and an instance method taking the same two
 * arguments. ASCEvent is a value type whose fields are reached by adding native field offsets to
 * its object pointer. Every static constructor first stores its class pointer, then runs native
 * class initialization, then resolves field and method handles, and every accessor depends on
 * those handles.
 */
using System;

using Il2CppInterop.Common.Attributes;

using Il2CppInterop.Runtime;

using Il2CppInterop.Runtime.InteropTypes.Arrays;

using Il2CppInterop.Runtime.Runtime;

using UnityEngine;



public partial class AudioSourceController : MonoBehaviour

{

    public abstract partial class ActionRunnerSimple : Il2CppSystem.Object

    {

        [ObfuscatedName("AudioSourceController+ActionRunnerSimple+<>c")]

        [Serializable]

        public sealed partial class __c : Il2CppSystem.Object

        {

            /// <summary>
            /// Handle of the native static field "&lt;&gt;9", set once by the static constructor
            /// below and used by any accessor of that field.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___9;



            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;



            private static readonly nint NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0;



            static __c()

            {

                // The nested class is found by name under ActionRunnerSimple's stored class
                // pointer, so that pointer must already be in the store when this runs.
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ActionRunnerSimple>.NativeClassPtr, "<>c");

                // Native class initialization runs before any field is read, so "<>9" and other
                // statics hold their initialized values on first access.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);

                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");

                // Methods are resolved by metadata token rather than by name, so these numbers
                // must match the loaded native metadata.
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664283);

                NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664284);

            }

        }



        /// <summary>
        /// Handle of ActionRunnerSimple's native static Invoke field, resolved in the static
        /// constructor.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_Invoke;



        /// <summary>
        /// The getter copies the native field into a local and returns null for a zero pointer,
        /// otherwise a pooled wrapper; the setter stores the object's pointer, and null stores
        /// zero.
        /// </summary>
        public static unsafe Il2CppSystem.Action<ASCEvent, AudioSourceController> Invoke

        {

            get { nint value; IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Invoke, &value); return value == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ASCEvent, AudioSourceController>>(value); }

            set { IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Invoke, (void*)IL2CPP.Il2CppObjectBaseToPtr(value)); }

        }



        static ActionRunnerSimple()

        {

            // ActionRunnerSimple is looked up as a nested type of AudioSourceController, so the
            // outer class pointer has to be resolved first.
            Il2CppClassPointerStore<ActionRunnerSimple>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "ActionRunnerSimple");

            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionRunnerSimple>.NativeClassPtr);

            NativeFieldInfoPtr_Invoke = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionRunnerSimple>.NativeClassPtr, "Invoke");

        }



        /// <summary>
        /// Binds this wrapper to an existing native object without running any native constructor.
        /// </summary>
        public ActionRunnerSimple(IntPtr pointer)

            : base(pointer)

        {

        }

    }



    /// <summary>
    /// Generic wrapper whose native counterpart is closed over TOwner, so each TOwner has its own
    /// class pointer, static Invoke field and nested __c.
    /// </summary>
    public abstract class ActionRunner<TOwner> : Il2CppSystem.Object where TOwner : class

    {

        [ObfuscatedName("AudioSourceController+ActionRunner`1+<>c")]

        [Serializable]

        public sealed class __c : Il2CppSystem.Object

        {

            private static readonly nint NativeFieldInfoPtr___9;



            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;



            private static readonly nint NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0;



            static __c()

            {

                // Builds the closed nested class: gets the open "<>c" type under this closed
                // runner, applies TOwner's native type with MakeGenericType, and turns the
                // resulting type handle back into a class pointer. For ActionRunner<X> this yields
                // "<>c" closed over X, not the open definition.
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ActionRunner<TOwner>>.NativeClassPtr, "<>c"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) })).TypeHandle.value);

                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);

                // Because the class pointer is per closed type, this field handle is also per
                // TOwner.
                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");

                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664279);

                NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664280);

            }



            /// <summary>
            /// Reads the "&lt;&gt;9" static field; a zero pointer yields null, otherwise the object
            /// pool returns a wrapper for that pointer.
            /// </summary>
            public static unsafe __c __9

            {

                get

                {

                    nint value;

                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);

                    return (value != 0) ? Il2CppObjectPool.Get<__c>(value) : null;

                }

                set

                {

                    // A null value writes a zero pointer into the native static field.
                    IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));

                }

            }



            /// <summary>
            /// Allocates a new native object, binds this wrapper to it through the pointer
            /// constructor, then runs the native constructor on it.
            /// </summary>
            [CallerCount(0)]

            public unsafe __c()

                : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))

            {

                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);

                // A native exception caught by the invoke is rethrown here as a managed exception.
                Il2CppException.RaiseExceptionIfNecessary(exc);

            }



            /// <summary>
            /// Calls the native method with e and c, marshalled into a two-slot pointer array.
            /// </summary>
            [CallerCount(0)]

            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603684, XrefRangeEnd = 603695, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]

            public unsafe void __cctor_b__1_0(ASCEvent e, AudioSourceController c)

            {

                // The result is discarded; the call only throws when this wrapper has no native
                // object.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                // The argument array lives on the stack, so it is valid only during this call.
                IntPtr* ptr = stackalloc IntPtr[2];

                *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(e));

                // c goes through the nullable conversion, so a null controller is passed as a zero
                // pointer, while e above must be non-null because it is unboxed.
                ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(c);

                // Slot 0 holds a pointer to e's unboxed data, as value-type arguments are passed
                // by address, and slot 1 holds c's object pointer.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);

                Il2CppException.RaiseExceptionIfNecessary(exc);

            }



            /// <summary>
            /// Used when wrapping an existing native object, such as one returned by the object
            /// pool.
            /// </summary>
            public __c(IntPtr pointer)

                : base(pointer)

            {

            }

        }



        private static readonly nint NativeFieldInfoPtr_Invoke;



        /// <summary>
        /// Same pattern as ActionRunnerSimple.Invoke, but the field handle belongs to the closed
        /// ActionRunner&lt;TOwner&gt; class.
        /// </summary>
        public static unsafe Il2CppSystem.Action<ASCEvent, AudioSourceController> Invoke

        {

            get { nint value; IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Invoke, &value); return value == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ASCEvent, AudioSourceController>>(value); }

            set { IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Invoke, (void*)IL2CPP.Il2CppObjectBaseToPtr(value)); }

        }



        static ActionRunner()

        {

            // Closes the native "ActionRunner`1" definition over TOwner's native type; TOwner's
            // class pointer must already be in its store for this to resolve.
            Il2CppClassPointerStore<ActionRunner<TOwner>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "ActionRunner`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)) })).TypeHandle.value);

            // Runs the native static initializer of the closed class before Invoke is read.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionRunner<TOwner>>.NativeClassPtr);

            NativeFieldInfoPtr_Invoke = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionRunner<TOwner>>.NativeClassPtr, "Invoke");

        }



        /// <summary>
        /// Wraps an existing native ActionRunner&lt;TOwner&gt; object.
        /// </summary>
        public ActionRunner(IntPtr pointer)

            : base(pointer)

        {

        }

    }



    /// <summary>
    /// Two-parameter variant: the native class is closed over both TOwner and UData, giving one
    /// class pointer and one Invoke field per pair.
    /// </summary>
    public abstract class ActionRunnerWithData<TOwner, UData> : Il2CppSystem.Object where TOwner : class

    {

        [ObfuscatedName("AudioSourceController+ActionRunnerWithData`2+<>c")]

        [Serializable]

        public sealed class __c : Il2CppSystem.Object

        {

            private static readonly nint NativeFieldInfoPtr___9;



            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;



            private static readonly nint NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0;



            static __c()

            {

                // Type arguments go in the order TOwner then UData, matching the two-parameter
                // native definition; swapping them would resolve a different closed class.
                Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ActionRunnerWithData<TOwner, UData>>.NativeClassPtr, "<>c"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]

                {

                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),

                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))

                })).TypeHandle.value);

                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);

                NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");

                // These tokens differ from the other two runners' because each nested class has
                // its own methods.
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664275);

                NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100664276);

            }



            public static unsafe __c __9

            {

                get

                {

                    nint value;

                    IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);

                    // Zero means the native static field is unset, and null is returned instead of
                    // a wrapper.
                    return (value != 0) ? Il2CppObjectPool.Get<__c>(value) : null;

                }

                set

                {

                    IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));

                }

            }



            [CallerCount(0)]

            public unsafe __c()

                : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))

            {

                // The native constructor runs after the wrapper is bound, so failures surface
                // through exc on the next line.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);

                Il2CppException.RaiseExceptionIfNecessary(exc);

            }



            [CallerCount(0)]

            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603677, XrefRangeEnd = 603684, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]

            public unsafe void __cctor_b__1_0(ASCEvent e, AudioSourceController c)

            {

                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                // Same marshalling as ActionRunner<TOwner>.__c: the unboxed address of e, then c's
                // pointer or zero.
                IntPtr* ptr = stackalloc IntPtr[2];

                *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(e));

                ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(c);

                // Uses the handle resolved for this closed class, so the call reaches the method
                // of the matching TOwner and UData instance.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__1_0_Internal_Void_ASCEvent_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);

                Il2CppException.RaiseExceptionIfNecessary(exc);

            }



            /// <summary>
            /// Wraps an existing native object.
            /// </summary>
            public __c(IntPtr pointer)

                : base(pointer)

            {

            }

        }



        private static readonly nint NativeFieldInfoPtr_Invoke;



        /// <summary>
        /// Each closed ActionRunnerWithData&lt;TOwner, UData&gt; reads and writes its own native
        /// static Invoke field.
        /// </summary>
        public static unsafe Il2CppSystem.Action<ASCEvent, AudioSourceController> Invoke

        {

            get { nint value; IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Invoke, &value); return value == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Action<ASCEvent, AudioSourceController>>(value); }

            set { IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Invoke, (void*)IL2CPP.Il2CppObjectBaseToPtr(value)); }

        }



        static ActionRunnerWithData()

        {

            // Closes the native "ActionRunnerWithData`2" definition over both type arguments'
            // native types before storing the pointer.
            Il2CppClassPointerStore<ActionRunnerWithData<TOwner, UData>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioSourceController>.NativeClassPtr, "ActionRunnerWithData`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]

            {

            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOwner>.NativeClassPtr)),

            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UData>.NativeClassPtr))

            })).TypeHandle.value);

            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionRunnerWithData<TOwner, UData>>.NativeClassPtr);

            NativeFieldInfoPtr_Invoke = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionRunnerWithData<TOwner, UData>>.NativeClassPtr, "Invoke");

        }



        /// <summary>
        /// Wraps an existing native ActionRunnerWithData object.
        /// </summary>
        public ActionRunnerWithData(IntPtr pointer)

            : base(pointer)

        {

        }

    }



    public sealed partial class ASCEvent : Il2CppSystem.ValueType

    {

        /// <summary>
        /// Owner is a reference field of the native value; the getter returns null when the stored
        /// pointer is zero.
        /// </summary>
        public unsafe Il2CppSystem.Object Owner

        {

            get

            {

                // The field's address is the object pointer plus the native field offset; the
                // NotNull conversion throws if this wraps nothing.
                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Owner));

                if (*(nint*)(void*)num != 0)

                {

                    return Il2CppObjectPool.Get<Il2CppSystem.Object>(*(nint*)(void*)num);

                }

                return null;

            }

            set

            {

                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                // Stores go through the GC write barrier so the garbage collector sees the new
                // reference; a null value stores zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Owner)), IL2CPP.Il2CppObjectBaseToPtr(value));

            }

        }



        /// <summary>
        /// Action follows the same pointer-plus-offset read and barrier write as Owner.
        /// </summary>
        public unsafe Il2CppSystem.Object Action

        {

            get

            {

                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action));

                if (*(nint*)(void*)num != 0)

                {

                    return Il2CppObjectPool.Get<Il2CppSystem.Object>(*(nint*)(void*)num);

                }

                return null;

            }

            set

            {

                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action)), IL2CPP.Il2CppObjectBaseToPtr(value));

            }

        }



        /// <summary>
        /// RefData is also a reference field read at its offset, with null for a zero pointer.
        /// </summary>
        public unsafe Il2CppSystem.Object RefData

        {

            get

            {

                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RefData));

                if (*(nint*)(void*)num != 0)

                {

                    return Il2CppObjectPool.Get<Il2CppSystem.Object>(*(nint*)(void*)num);

                }

                return null;

            }

            set

            {

                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                // The write barrier is needed here as for the other reference fields.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_RefData)), IL2CPP.Il2CppObjectBaseToPtr(value));

            }

        }



        /// <summary>
        /// ValData is stored inline, so the getter returns a copy and the setter overwrites the
        /// bytes at the offset.
        /// </summary>
        public unsafe Storage16 ValData

        {

            get

            {

                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ValData));

                return *(Storage16*)(void*)num;

            }

            set

            {

                // No write barrier is used, because the value is copied into place rather than
                // stored as an object reference.
                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ValData));

                *(Storage16*)(void*)num = value;

            }

        }



        /// <summary>
        /// Runner holds a delegate of the same Action&lt;ASCEvent, AudioSourceController&gt; type
        /// as the runners' static Invoke fields.
        /// </summary>
        public unsafe Il2CppSystem.Action<ASCEvent, AudioSourceController> Runner

        {

            get

            {

                nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Runner));

                if (*(nint*)(void*)num != 0)

                {

                    // A non-zero pointer is wrapped as a typed delegate through the object pool.
                    return Il2CppObjectPool.Get<Il2CppSystem.Action<ASCEvent, AudioSourceController>>(*(nint*)(void*)num);

                }

                return null;

            }

            set

            {

                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                // Setting null writes zero through the barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Runner)), IL2CPP.Il2CppObjectBaseToPtr(value));

            }

        }

    }

}
