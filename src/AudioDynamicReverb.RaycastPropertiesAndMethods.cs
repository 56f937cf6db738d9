/*
 * Forwards each property accessor and method of this component to its counterpart in the IL2CPP
 * runtime by calling il2cpp_runtime_invoke with a method pointer and the native pointer of this
 * object. Four private helpers at the end hold the shared call patterns: no arguments and no
 * result, one object argument, a boxed float result, and a Vector3 array result. Some accessors
 * spell the same steps out inline instead. Every call hands any native exception to
 * Il2CppException.RaiseExceptionIfNecessary before its result is read, so a native failure
 * surfaces as a managed exception instead of a meaningless return value.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;

public partial class AudioDynamicReverb : MonoBehaviour
{
	public unsafe Il2CppStructArray<Vector2> DirectionOffsetsSmoothed
	{
		[CallerCount(1)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			nint* args = null;
			// A getter takes no arguments, so a null argument array is passed; the returned nint
			// is either a pointer to the native array object or 0.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DirectionOffsetsSmoothed_Public_get_Il2CppStructArray_1_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero pointer means the native property returned null; any other pointer goes
			// through Il2CppObjectPool, which hands back a managed wrapper for that native object.
			return result == 0 ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector2>>(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			// One slot holds the native pointer of the new array; Il2CppObjectBaseToPtr yields 0
			// for a null value, so assigning null passes null on to the native setter.
			nint* args = stackalloc nint[1];
			args[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_DirectionOffsetsSmoothed_Private_set_Void_Il2CppStructArray_1_Vector2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Read-only; the native getter returns a boxed float, which InvokeSingle unboxes. The two
	/// properties below follow the same path.
	/// </summary>
	public unsafe float SideToTopFillRatio
	{
		[CallerCount(0)]
		get
		{
			return InvokeSingle(NativeMethodInfoPtr_get_SideToTopFillRatio_Public_get_Single_0);
		}
	}

	public unsafe float SideFillsAvg
	{
		[CallerCount(0)]
		get
		{
			return InvokeSingle(NativeMethodInfoPtr_get_SideFillsAvg_Public_get_Single_0);
		}
	}

	public unsafe float SideFillsMultiplied
	{
		[CallerCount(0)]
		get
		{
			return InvokeSingle(NativeMethodInfoPtr_get_SideFillsMultiplied_Public_get_Single_0);
		}
	}

	public unsafe Il2CppStructArray<float> EchoRatioFlat
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			nint* args = null;
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_EchoRatioFlat_Public_get_Il2CppStructArray_1_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result == 0 ? null : Il2CppObjectPool.Get<Il2CppStructArray<float>>(result);
		}
		[CallerCount(3)]
		set
		{
			// The setter goes through the shared one-argument helper, while the getter above
			// repeats the wrapping steps of InvokeVector3Array for float elements.
			InvokeWithObject(NativeMethodInfoPtr_set_EchoRatioFlat_Private_set_Void_Il2CppStructArray_1_Single_0, value);
		}
	}

	public unsafe Il2CppStructArray<Vector3> RandomPoints
	{
		[CallerCount(0)]
		get
		{
			return InvokeVector3Array(NativeMethodInfoPtr_get_RandomPoints_Public_get_Il2CppStructArray_1_Vector3_0);
		}
		[CallerCount(1)]
		set
		{
			InvokeWithObject(NativeMethodInfoPtr_set_RandomPoints_Private_set_Void_Il2CppStructArray_1_Vector3_0, value);
		}
	}

	public unsafe Il2CppStructArray<Vector3> RandomPointsUpwards
	{
		[CallerCount(0)]
		get
		{
			return InvokeVector3Array(NativeMethodInfoPtr_get_RandomPointsUpwards_Public_get_Il2CppStructArray_1_Vector3_0);
		}
		[CallerCount(0)]
		set
		{
			InvokeWithObject(NativeMethodInfoPtr_set_RandomPointsUpwards_Private_set_Void_Il2CppStructArray_1_Vector3_0, value);
		}
	}

	public unsafe Il2CppStructArray<Vector3> RandomPointsEcho
	{
		[CallerCount(0)]
		get
		{
			return InvokeVector3Array(NativeMethodInfoPtr_get_RandomPointsEcho_Public_get_Il2CppStructArray_1_Vector3_0);
		}
		[CallerCount(1)]
		set
		{
			InvokeWithObject(NativeMethodInfoPtr_set_RandomPointsEcho_Private_set_Void_Il2CppStructArray_1_Vector3_0, value);
		}
	}

	public unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			nint* args = null;
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The native call returns the bool boxed as an object, so the value is read through
			// the unboxed data pointer rather than from result itself.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// Passes the config object's native pointer as the single argument; nothing comes back.
	/// </summary>
	[CallerCount(0)]
	public void Initialize(DynamicReverbConfig config)
	{
		InvokeWithObject(NativeMethodInfoPtr_Initialize_Public_Void_DynamicReverbConfig_0, config);
	}

	[CallerCount(0)]
	public void OnDestroy()
	{
		InvokeVoid(NativeMethodInfoPtr_OnDestroy_Private_Void_0);
	}

	[CallerCount(1)]
	public void UpdateReverb()
	{
		InvokeVoid(NativeMethodInfoPtr_UpdateReverb_Public_Void_0);
	}

	[CallerCount(1)]
	public void RaycastsReverb()
	{
		InvokeVoid(NativeMethodInfoPtr_RaycastsReverb_Private_Void_0);
	}

	[CallerCount(1)]
	public void CalculateReverb()
	{
		InvokeVoid(NativeMethodInfoPtr_CalculateReverb_Private_Void_0);
	}

	[CallerCount(0)]
	public void EnterReverbZone(ReverbZone reverbZone)
	{
		// Like the other one-argument calls, a null zone reaches the native method as a null
		// pointer instead of failing here.
		InvokeWithObject(NativeMethodInfoPtr_EnterReverbZone_Public_Void_ReverbZone_0, reverbZone);
	}

	[CallerCount(2)]
	public void ExitReverbZone(ReverbZone reverbZone)
	{
		InvokeWithObject(NativeMethodInfoPtr_ExitReverbZone_Public_Void_ReverbZone_0, reverbZone);
	}

	[CallerCount(4)]
	public void CalculateReverbOverride()
	{
		InvokeVoid(NativeMethodInfoPtr_CalculateReverbOverride_Private_Void_0);
	}

	[CallerCount(1)]
	public void UpdateEcho()
	{
		InvokeVoid(NativeMethodInfoPtr_UpdateEcho_Public_Void_0);
	}

	[CallerCount(1)]
	public void RaycastEcho()
	{
		InvokeVoid(NativeMethodInfoPtr_RaycastEcho_Private_Void_0);
	}

	[CallerCount(0)]
	public void CalculateEcho()
	{
		InvokeVoid(NativeMethodInfoPtr_CalculateEcho_Private_Void_0);
	}

	[CallerCount(1)]
	public void CalculatePortals()
	{
		InvokeVoid(NativeMethodInfoPtr_CalculatePortals_Public_Void_0);
	}

	/// <summary>
	/// Shared path for native methods with no arguments and no result: resolve this object's
	/// pointer, invoke with a null argument array, then rethrow any native exception.
	/// </summary>
	private unsafe void InvokeVoid(nint method)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		nint* args = null;
		IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Same as InvokeVoid but with one reference argument. The stack-allocated slot stays valid
	/// until this method returns, which covers the whole invoke call.
	/// </summary>
	private unsafe void InvokeWithObject(nint method, Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase argument)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		nint* args = stackalloc nint[1];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(argument);
		IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	private unsafe float InvokeSingle(nint method)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		nint* args = null;
		nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// IL2CPP boxes value-type returns, so the float is read from behind il2cpp_object_unbox.
		// This step comes after the exception check, because the result is only meaningful when no
		// exception was raised.
		return *(float*)IL2CPP.il2cpp_object_unbox(result);
	}

	private unsafe Il2CppStructArray<Vector3> InvokeVector3Array(nint method)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exception;
		nint* args = null;
		nint result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// Same null rule as the other array getters: 0 becomes null, and any other pointer becomes
		// a pooled wrapper typed for Vector3 elements.
		return result == 0 ? null : Il2CppObjectPool.Get<Il2CppStructArray<Vector3>>(result);
	}
}
