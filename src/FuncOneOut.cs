/*
 * Wraps a native three-parameter generic delegate type, with one wrapper class for each closed set
 * of T, U and V. Its static constructor builds the matching closed native class and resolves
 * against it the handles of the delegate's constructor, Invoke, BeginInvoke and EndInvoke methods.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

public sealed class FuncOneOut<T, U, V> : Il2CppSystem.MulticastDelegate
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

	private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_V_T_byref_U_0;

	private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_T_byref_U_AsyncCallback_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_V_byref_U_IAsyncResult_0;

	static FuncOneOut()
	{
		// Closes the open native FuncOneOut`3 over the native types of T, U and V and takes the
		// resulting class pointer; this needs Il2CppClassPointerStore to already hold a class
		// pointer for each type argument.
		Il2CppClassPointerStore<FuncOneOut<T, U, V>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "FuncOneOut`3"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[3]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<U>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<V>.NativeClassPtr))
		})).TypeHandle.value);
		// Resolved on the closed class, so each instantiation keeps its own handles.
		NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncOneOut<T, U, V>>.NativeClassPtr, 100663446);
		NativeMethodInfoPtr_Invoke_Public_Virtual_New_V_T_byref_U_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncOneOut<T, U, V>>.NativeClassPtr, 100663447);
		NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_T_byref_U_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncOneOut<T, U, V>>.NativeClassPtr, 100663448);
		NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_V_byref_U_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FuncOneOut<T, U, V>>.NativeClassPtr, 100663449);
	}

	/// <summary>
	/// Wraps an existing native delegate object at the given address.
	/// </summary>
	public FuncOneOut(IntPtr pointer)
		: base(pointer)
	{
	}
}
