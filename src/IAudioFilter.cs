/*
 * Proxies the native filter interface, so code can query any implementing object's bypass flags
 * through one type. The static constructor finds the interface class and caches method handles by
 * token. Each getter resolves the handle against the wrapped object's runtime class and then
 * invokes it, so the implementing class's own code answers. Native exceptions are rethrown before
 * the boxed bool is unboxed.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

public class IAudioFilter : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_UpdateVariables_Public_Abstract_Virtual_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_ProcessSamples_Public_Abstract_Virtual_New_Void_byref_Il2CppStructArray_1_Single_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InternalBypass_Public_Abstract_Virtual_New_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bypass_Public_Abstract_Virtual_New_set_Void_Boolean_0;

	static IAudioFilter()
	{
		// Only looks up the class pointer. Unlike the two component proxies, no native static
		// initializer is run here.
		Il2CppClassPointerStore<IAudioFilter>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "IAudioFilter");
		IntPtr classPtr = Il2CppClassPointerStore<IAudioFilter>.NativeClassPtr;
		// These handles name the interface's declarations. They can only be called after
		// il2cpp_object_get_virtual_method maps them to an implementation.
		NativeMethodInfoPtr_UpdateVariables_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664396);
		NativeMethodInfoPtr_ProcessSamples_Public_Abstract_Virtual_New_Void_byref_Il2CppStructArray_1_Single_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664397);
		NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664398);
		NativeMethodInfoPtr_set_InternalBypass_Public_Abstract_Virtual_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664399);
		NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664400);
		NativeMethodInfoPtr_set_Bypass_Public_Abstract_Virtual_New_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100664401);
	}

	public virtual unsafe bool InternalBypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Maps the interface getter to the implementation on the wrapped object's runtime
			// class. Invoking the interface handle directly would target an abstract method with
			// no body.
			IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_InternalBypass_Public_Abstract_Virtual_New_get_Boolean_0);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe bool Bypass
	{
		[CallerCount(0)]
		get
		{
			IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Same interface-to-implementation mapping as InternalBypass, applied to the public
			// bypass getter.
			IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Bypass_Public_Abstract_Virtual_New_get_Boolean_0);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out IntPtr exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// The only constructor. Instances are always views over existing native objects, for example
	/// the entries pulled from a mixer's filter list.
	/// </summary>
	public IAudioFilter(IntPtr pointer)
		: base(pointer)
	{
	}
}
