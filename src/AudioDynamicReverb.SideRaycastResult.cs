/*
 * Reads and writes the native ClosestMaterial field by raw pointer at its runtime offset, turning
 * it into a managed PhysicsMaterial.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using UnityEngine;

public partial class AudioDynamicReverb : MonoBehaviour
{
	public sealed partial class SideRaycastResult : Il2CppSystem.ValueType
	{
		public unsafe PhysicsMaterial ClosestMaterial
		{
			get
			{
				// The field's address is the native object pointer plus an offset looked up at
				// runtime.
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ClosestMaterial);
				IntPtr ptr = *(IntPtr*)(void*)intPtr;
				PhysicsMaterial result;
				// A zero pointer yields null; otherwise the object pool returns the managed
				// wrapper.
				if (!(ptr == IntPtr.Zero))
				{
					result = Il2CppObjectPool.Get<PhysicsMaterial>(ptr);
					return result;
				}
				result = null;
				return result;
			}
			set
			{
				IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The write barrier lets the garbage collector see the newly stored reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ClosestMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
