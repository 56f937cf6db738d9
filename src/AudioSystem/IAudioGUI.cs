/*
 * Wraps a native IL2CPP object so that managed code can call its two virtual members, the
 * Identifier getter and DrawGUI, through the IL2CPP runtime. The static constructor runs first. It
 * finds the native class in AudioSystem.dll and resolves both method handles by token. Each later
 * call looks up the override for the object's actual native class, invokes it, and turns any
 * native exception into a managed one.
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
    public unsafe class IAudioGUI : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        /// <summary>
        /// Binds the wrapper to a native object that already exists and does not allocate one, so
        /// the pointer must come from the IL2CPP runtime.
        /// </summary>
        public IAudioGUI(IntPtr pointer) : base(pointer) { }

        private static readonly IntPtr NativeMethodInfoPtr_get_Identifier_Public_Abstract_Virtual_New_get_String_0;
        public virtual String Identifier
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr __exception;
                var __params = (void**) null;
                // There are no arguments, so the argument array is null. The virtual lookup on the
                // object's own class makes a native subclass override run instead of the declared
                // abstract member.
                var __retval = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Identifier_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, out __exception);
                Il2CppException.RaiseExceptionIfNecessary(__exception);
                return IL2CPP.Il2CppStringToManaged(__retval);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_DrawGUI_Public_Abstract_Virtual_New_Void_0;
        [CallerCount(0)]
        public virtual void DrawGUI()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exception;
            var __params = (void**) null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_DrawGUI_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, out __exception);
            Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        static IAudioGUI()
        {
            Il2CppClassPointerStore<IAudioGUI>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioGUI");
            // Both handles are fixed once here, and every Identifier or DrawGUI call on any
            // instance reuses them.
            NativeMethodInfoPtr_get_Identifier_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioGUI>.NativeClassPtr, 100663450);
            NativeMethodInfoPtr_DrawGUI_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAudioGUI>.NativeClassPtr, 100663451);
        }
    }
}
