/*
 * Gives managed code a handle on a native audio-event object that lives in the IL2CPP runtime, so
 * it can read the object's state, call some of its playback and update helpers, and read or write
 * its raw fields. The static constructor runs once. It resolves the native class, then looks up
 * each field by name and each method by token, and caches all the handles. Every property getter
 * and method puts its arguments in a small stack array, calls il2cpp_runtime_invoke on this
 * object's native pointer, and turns any native exception into a managed throw before it converts
 * the result. The underscore accessors skip native code: they read or write memory at the field's
 * offset from the object's base address. Four nested wrappers carry per-play state for scatter,
 * minigun and layer playback, plus one captured layer container used by a layer callback.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// The wrapper's only per-instance state is the native object pointer held by its base type, and
/// every value comes from or goes to native memory. Two wrappers over the same pointer therefore
/// always see the same data, and writes made through one are visible through the other.
/// </summary>
[Serializable]
public class AudioEvent : Il2CppSystem.Object
{
	/// <summary>
	/// Handles to the native instance fields. The static constructor fills each one once by exact
	/// field name. The underscore accessors later turn a handle into a byte offset on every access,
	/// so each handle must belong to this class's native field of the same name.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__asset;

	private static readonly IntPtr NativeFieldInfoPtr__defaultOwner;

	private static readonly IntPtr NativeFieldInfoPtr__xProvider;

	private static readonly IntPtr NativeFieldInfoPtr__scatterRuntime;

	private static readonly IntPtr NativeFieldInfoPtr__minigunRuntime;

	private static readonly IntPtr NativeFieldInfoPtr__layerRuntime;

	/// <summary>
	/// Handle for the native list of source controllers; the PlayingControllers getter and the
	/// _playingControllers accessor both reach this list, one through a native call and one by raw
	/// memory.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__playingControllers;

	private static readonly IntPtr NativeFieldInfoPtr__audioVolumes;

	private static readonly IntPtr NativeFieldInfoPtr__getXFunc;

	/// <summary>
	/// The five scriptable parameter fields are plain floats in native memory, read and written in
	/// place by the matching underscore accessors without any write barrier.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__scriptableVolume;

	private static readonly IntPtr NativeFieldInfoPtr__scriptablePitch;

	private static readonly IntPtr NativeFieldInfoPtr__scriptablePan;

	private static readonly IntPtr NativeFieldInfoPtr__scriptableSpatialBlend;

	private static readonly IntPtr NativeFieldInfoPtr__scriptableSpread;

	/// <summary>
	/// Handle for the native hibernation flag. The Hibernating getter reads it through a native
	/// call, and _hibernating reads the same byte directly.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__hibernating;

	/// <summary>
	/// Handles to native methods, looked up by metadata token rather than by name, so each pins one
	/// exact overload. Every wrapper below passes one of them to il2cpp_runtime_invoke to choose
	/// the native method it runs.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Asset_Public_get_AudioAsset_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_XProviderOverride_Public_get_IAudioRTPCXProvider_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScatterRuntime_Public_get_ScatterRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MinigunRuntime_Public_get_MinigunRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayerRuntime_Public_get_LayerRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PlayingControllers_Public_get_List_1_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AudioVolumes_Public_get_List_1_IAudioVolume_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsPlaying_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsPlayingAndNotAllFadingOut_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsPlayingAndNotAnyFadingOut_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsFadingOut_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScriptableVolume_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ScriptableVolume_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScriptablePitch_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ScriptablePitch_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScriptablePan_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ScriptablePan_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScriptableSpatialBlend_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ScriptableSpatialBlend_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_ScriptableSpread_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_ScriptableSpread_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Hibernating_Public_get_Boolean_0;

	/// <summary>
	/// Handle for the native constructor. Its name lists the native parameter types in order, and
	/// the allocating constructor below fills its four argument slots in that same order.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_AudioAsset_Object_IAudioRTPCXProvider_FuncOneOut_3_XAxisType_Single_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioLateUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioSlowUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioFixedUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_AudioUpdate_Public_Virtual_Final_New_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Boolean_Vector3_Object_Transform_Boolean_Single_Func_1_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Stop_Public_Void_Boolean_Boolean_Boolean_Single_Boolean_Boolean_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Pause_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Resume_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayCue_Private_Void_ISoundCueProvider_Vector3_Object_Transform_Boolean_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayRandomContainer_Private_Void_AudioRandomContainer_Vector3_Object_Transform_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayScatterContainer_Private_Void_AudioScatterContainer_Transform_Object_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayScatter_Private_Void_ScatterRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_DrawScatterGizmosRuntime_Public_Void_AudioScatterContainer_ScatterRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayMinigunContainer_Private_Void_AudioMinigunContainer_Transform_Object_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayMinigun_Private_Void_MinigunRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateMinigun_Private_Void_MinigunRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_DrawMinigunGizmosRuntime_Public_Void_AudioMinigunContainer_MinigunRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_DecideHibernation_Private_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayLayerContainer_Private_Void_AudioLayerContainer_Vector3_Func_1_Single_Object_Transform_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_PlayLayer_Private_Void_AudioLayerContainer_AudioLayer_LayerType_Vector3_Object_Transform_Boolean_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateLayerContainer_Private_Void_LayerRuntimeInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_ApplyScriptableParameters_Private_Void_AudioSourceController_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddVolume_Public_Void_IAudioVolume_Object_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_RemoveVolume_Public_Void_IAudioVolume_Object_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_SeekTo_Public_Void_Single_0;

	/// <summary>
	/// Handles for native static helpers. Their wrappers pass IntPtr.Zero as the instance, so the
	/// native side gets no this object and works only from the pointers in the argument array.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_1;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_2;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_MinigunRuntimeInfo_AudioSourceController_PDM_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_3;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_1;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_2;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_0;

	private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_1;

	/// <summary>
	/// Runs once before the type is first used. It finds the native class named AudioEvent, with an
	/// empty namespace, in AudioSystem.dll, runs the native class initializer, and caches every
	/// field and method handle. The class pointer has to be stored first, because each later lookup
	/// reads it back from Il2CppClassPointerStore, and so do the nested types' static constructors.
	/// </summary>
	static AudioEvent()
	{
		Il2CppClassPointerStore<AudioEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioEvent");
		// Runs the native static initializer now, so native static state is ready before any
		// wrapped method or static field read can touch it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr);
		// Field lookups use the exact native field names, leading underscores included. A misspelt
		// name here only shows up when the accessor that relies on it is used.
		AudioEvent.NativeFieldInfoPtr__asset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_asset");
		AudioEvent.NativeFieldInfoPtr__defaultOwner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_defaultOwner");
		AudioEvent.NativeFieldInfoPtr__xProvider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_xProvider");
		AudioEvent.NativeFieldInfoPtr__scatterRuntime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scatterRuntime");
		AudioEvent.NativeFieldInfoPtr__minigunRuntime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_minigunRuntime");
		AudioEvent.NativeFieldInfoPtr__layerRuntime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_layerRuntime");
		AudioEvent.NativeFieldInfoPtr__playingControllers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_playingControllers");
		AudioEvent.NativeFieldInfoPtr__audioVolumes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_audioVolumes");
		AudioEvent.NativeFieldInfoPtr__getXFunc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_getXFunc");
		AudioEvent.NativeFieldInfoPtr__scriptableVolume = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scriptableVolume");
		AudioEvent.NativeFieldInfoPtr__scriptablePitch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scriptablePitch");
		AudioEvent.NativeFieldInfoPtr__scriptablePan = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scriptablePan");
		AudioEvent.NativeFieldInfoPtr__scriptableSpatialBlend = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scriptableSpatialBlend");
		AudioEvent.NativeFieldInfoPtr__scriptableSpread = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_scriptableSpread");
		AudioEvent.NativeFieldInfoPtr__hibernating = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "_hibernating");
		// Each method handle comes from a fixed numeric token. The tokens have to match the loaded
		// AudioSystem.dll, and pairing a token with the wrong pointer field would make a wrapper
		// invoke a different native method with mismatched arguments.
		AudioEvent.NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663592U);
		AudioEvent.NativeMethodInfoPtr_get_Asset_Public_get_AudioAsset_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663593U);
		AudioEvent.NativeMethodInfoPtr_get_XProviderOverride_Public_get_IAudioRTPCXProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663594U);
		AudioEvent.NativeMethodInfoPtr_get_ScatterRuntime_Public_get_ScatterRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663595U);
		AudioEvent.NativeMethodInfoPtr_get_MinigunRuntime_Public_get_MinigunRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663596U);
		AudioEvent.NativeMethodInfoPtr_get_LayerRuntime_Public_get_LayerRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663597U);
		AudioEvent.NativeMethodInfoPtr_get_PlayingControllers_Public_get_List_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663598U);
		AudioEvent.NativeMethodInfoPtr_get_AudioVolumes_Public_get_List_1_IAudioVolume_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663599U);
		AudioEvent.NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663600U);
		AudioEvent.NativeMethodInfoPtr_get_IsPlaying_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663601U);
		AudioEvent.NativeMethodInfoPtr_get_IsPlayingAndNotAllFadingOut_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663602U);
		AudioEvent.NativeMethodInfoPtr_get_IsPlayingAndNotAnyFadingOut_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663603U);
		AudioEvent.NativeMethodInfoPtr_get_IsFadingOut_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663604U);
		AudioEvent.NativeMethodInfoPtr_get_ScriptableVolume_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663605U);
		AudioEvent.NativeMethodInfoPtr_set_ScriptableVolume_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663606U);
		AudioEvent.NativeMethodInfoPtr_get_ScriptablePitch_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663607U);
		AudioEvent.NativeMethodInfoPtr_set_ScriptablePitch_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663608U);
		AudioEvent.NativeMethodInfoPtr_get_ScriptablePan_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663609U);
		AudioEvent.NativeMethodInfoPtr_set_ScriptablePan_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663610U);
		AudioEvent.NativeMethodInfoPtr_get_ScriptableSpatialBlend_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663611U);
		AudioEvent.NativeMethodInfoPtr_set_ScriptableSpatialBlend_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663612U);
		AudioEvent.NativeMethodInfoPtr_get_ScriptableSpread_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663613U);
		AudioEvent.NativeMethodInfoPtr_set_ScriptableSpread_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663614U);
		AudioEvent.NativeMethodInfoPtr_get_Hibernating_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663615U);
		// The constructor's handle. The allocating constructor invokes it on memory that
		// il2cpp_object_new has just allocated.
		AudioEvent.NativeMethodInfoPtr__ctor_Public_Void_AudioAsset_Object_IAudioRTPCXProvider_FuncOneOut_3_XAxisType_Single_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663616U);
		AudioEvent.NativeMethodInfoPtr_AudioLateUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663617U);
		AudioEvent.NativeMethodInfoPtr_AudioSlowUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663618U);
		AudioEvent.NativeMethodInfoPtr_AudioFixedUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663619U);
		AudioEvent.NativeMethodInfoPtr_AudioUpdate_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663620U);
		AudioEvent.NativeMethodInfoPtr_Play_Public_Boolean_Vector3_Object_Transform_Boolean_Single_Func_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663621U);
		AudioEvent.NativeMethodInfoPtr_Stop_Public_Void_Boolean_Boolean_Boolean_Single_Boolean_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663622U);
		AudioEvent.NativeMethodInfoPtr_Pause_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663623U);
		AudioEvent.NativeMethodInfoPtr_Resume_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663624U);
		AudioEvent.NativeMethodInfoPtr_PlayCue_Private_Void_ISoundCueProvider_Vector3_Object_Transform_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663625U);
		AudioEvent.NativeMethodInfoPtr_PlayRandomContainer_Private_Void_AudioRandomContainer_Vector3_Object_Transform_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663626U);
		AudioEvent.NativeMethodInfoPtr_PlayScatterContainer_Private_Void_AudioScatterContainer_Transform_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663627U);
		AudioEvent.NativeMethodInfoPtr_PlayScatter_Private_Void_ScatterRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663628U);
		AudioEvent.NativeMethodInfoPtr_DrawScatterGizmosRuntime_Public_Void_AudioScatterContainer_ScatterRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663629U);
		AudioEvent.NativeMethodInfoPtr_PlayMinigunContainer_Private_Void_AudioMinigunContainer_Transform_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663630U);
		AudioEvent.NativeMethodInfoPtr_PlayMinigun_Private_Void_MinigunRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663631U);
		AudioEvent.NativeMethodInfoPtr_UpdateMinigun_Private_Void_MinigunRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663632U);
		AudioEvent.NativeMethodInfoPtr_DrawMinigunGizmosRuntime_Public_Void_AudioMinigunContainer_MinigunRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663633U);
		AudioEvent.NativeMethodInfoPtr_DecideHibernation_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663634U);
		AudioEvent.NativeMethodInfoPtr_PlayLayerContainer_Private_Void_AudioLayerContainer_Vector3_Func_1_Single_Object_Transform_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663635U);
		AudioEvent.NativeMethodInfoPtr_PlayLayer_Private_Void_AudioLayerContainer_AudioLayer_LayerType_Vector3_Object_Transform_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663636U);
		AudioEvent.NativeMethodInfoPtr_UpdateLayerContainer_Private_Void_LayerRuntimeInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663637U);
		AudioEvent.NativeMethodInfoPtr_ApplyScriptableParameters_Private_Void_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663638U);
		AudioEvent.NativeMethodInfoPtr_AddVolume_Public_Void_IAudioVolume_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663639U);
		AudioEvent.NativeMethodInfoPtr_RemoveVolume_Public_Void_IAudioVolume_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663640U);
		AudioEvent.NativeMethodInfoPtr_GetX_Public_Virtual_Final_New_Boolean_XAxisType_byref_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663641U);
		AudioEvent.NativeMethodInfoPtr_SeekTo_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663642U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663643U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663644U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_2 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663645U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_MinigunRuntimeInfo_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663646U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_3 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663647U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663648U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663649U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_2 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663650U);
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663651U);
		// The last handle for the outer class. The nested types' static constructors resolve their
		// own handles separately, starting from this class's pointer.
		AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_1 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, 100663652U);
	}

	/// <summary>
	/// Virtual getter backed by a native call; the native method it invokes comes from the cached
	/// handle, not from this managed override.
	/// </summary>
	public virtual unsafe bool Initialized
	{
		[CallerCount(0)]
		get
		{
			// The return value of this first call is dropped. The call is made for its argument
			// check, so a bad wrapper fails before anything is invoked, and the same call is
			// repeated as the invoke's instance argument.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			// The getter takes no arguments, so the argument array is null. intPtr receives the
			// native exception object, or zero when the call succeeds.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_Initialized_Public_Virtual_Final_New_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			// Turns a non-zero native exception into a managed throw. It must come before the
			// unbox below, which would otherwise read a result that was never produced.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// il2cpp_runtime_invoke returns value-type results boxed, so the box is unboxed to a
			// pointer to its payload, and that payload is read as a bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Fetches the native asset reference through the native getter rather than by reading the
	/// _asset field directly, so any logic inside the native getter runs.
	/// </summary>
	public unsafe AudioAsset Asset
	{
		[CallerCount(18)]
		[CachedScanResults(RefRangeStart = 5, RefRangeEnd = 23, XrefRangeStart = 5, XrefRangeEnd = 23, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_Asset_Public_get_AudioAsset_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero native reference becomes null. Any other pointer is handed to the object
			// pool, which returns the wrapper for that native object.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioAsset>(intPtr2);
		}
	}

	/// <summary>
	/// Same pattern as Asset but typed as the interface wrapper, so callers get an
	/// IAudioRTPCXProvider view of whatever native object is returned.
	/// </summary>
	public unsafe IAudioRTPCXProvider XProviderOverride
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 897, RefRangeEnd = 906, XrefRangeStart = 897, XrefRangeEnd = 906, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_XProviderOverride_Public_get_IAudioRTPCXProvider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IAudioRTPCXProvider>(intPtr2);
		}
	}

	/// <summary>
	/// Returns the scatter state object through the native getter; the result is the nested
	/// ScatterRuntimeInfo wrapper, or null when the native side holds no state.
	/// </summary>
	public unsafe AudioEvent.ScatterRuntimeInfo ScatterRuntime
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 439, RefRangeEnd = 442, XrefRangeStart = 439, XrefRangeEnd = 442, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScatterRuntime_Public_get_ScatterRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.ScatterRuntimeInfo>(intPtr2);
		}
	}

	/// <summary>
	/// Returns the minigun state object through the native getter. Its fields can then be read and
	/// written through the MinigunRuntimeInfo wrapper.
	/// </summary>
	public unsafe AudioEvent.MinigunRuntimeInfo MinigunRuntime
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 15190, RefRangeEnd = 15199, XrefRangeStart = 15190, XrefRangeEnd = 15199, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_MinigunRuntime_Public_get_MinigunRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.MinigunRuntimeInfo>(intPtr2);
		}
	}

	/// <summary>
	/// Returns the layer state object through the native getter, wrapped as LayerRuntimeInfo, or
	/// null for a zero reference.
	/// </summary>
	public unsafe AudioEvent.LayerRuntimeInfo LayerRuntime
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 5219, RefRangeEnd = 5220, XrefRangeStart = 5219, XrefRangeEnd = 5220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_LayerRuntime_Public_get_LayerRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.LayerRuntimeInfo>(intPtr2);
		}
	}

	/// <summary>
	/// Returns the native list of source controllers wrapped as an interop list, so reads and
	/// writes through it act on native list storage.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<AudioSourceController> PlayingControllers
	{
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 17435, RefRangeEnd = 17436, XrefRangeStart = 17435, XrefRangeEnd = 17436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_PlayingControllers_Public_get_List_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioSourceController>>(intPtr2);
		}
	}

	/// <summary>
	/// Returns the native list of volumes in the same way; a zero reference gives null, not an
	/// empty list.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<IAudioVolume> AudioVolumes
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_AudioVolumes_Public_get_List_1_IAudioVolume_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IAudioVolume>>(intPtr2);
		}
	}

	/// <summary>
	/// Virtual string getter; the result is a native string object that has to be converted before
	/// managed code can use it.
	/// </summary>
	public virtual unsafe string XProviderIdentifier
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600062, XrefRangeEnd = 600063, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_XProviderIdentifier_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Converts the returned native string into a managed string. No unboxing is needed,
			// because a string is a reference and not a boxed value.
			return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
	}

	/// <summary>
	/// Plain bool from the native getter. Like every value-type result, it arrives boxed and is
	/// unboxed after the exception check.
	/// </summary>
	public unsafe bool IsPlaying
	{
		[CallerCount(11)]
		[CachedScanResults(RefRangeStart = 600063, RefRangeEnd = 600074, XrefRangeStart = 600063, XrefRangeEnd = 600063, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_IsPlaying_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Each call runs the native getter again and caches nothing, so the value reflects the native
	/// state at the moment of the call.
	/// </summary>
	public unsafe bool IsPlayingAndNotAllFadingOut
	{
		[CallerCount(13)]
		[CachedScanResults(RefRangeStart = 600076, RefRangeEnd = 600089, XrefRangeStart = 600074, XrefRangeEnd = 600076, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_IsPlayingAndNotAllFadingOut_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Same call-and-unbox pattern as the other playback checks; only the native method handle
	/// differs.
	/// </summary>
	public unsafe bool IsPlayingAndNotAnyFadingOut
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 600091, RefRangeEnd = 600093, XrefRangeStart = 600089, XrefRangeEnd = 600091, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_IsPlayingAndNotAnyFadingOut_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Reads a native bool through the native getter. A native exception is thrown here as managed
	/// before any unboxing.
	/// </summary>
	public unsafe bool IsFadingOut
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 600095, RefRangeEnd = 600097, XrefRangeStart = 600093, XrefRangeEnd = 600095, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_IsFadingOut_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Only a getter is wrapped. Managed code can still write the value through the
	/// _scriptableVolume accessor, which stores straight into memory and runs no native setter.
	/// </summary>
	public unsafe float ScriptableVolume
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScriptableVolume_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The float result arrives boxed; unboxing gives a pointer to four bytes, which are
			// read as a float.
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Same getter pattern as ScriptableVolume, returning the native pitch value as a float.
	/// </summary>
	public unsafe float ScriptablePitch
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 27193, RefRangeEnd = 27196, XrefRangeStart = 27193, XrefRangeEnd = 27196, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScriptablePitch_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Dereferences the unboxed payload as a float. The exception check above guarantees a
			// result exists before this read.
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Reads the pan value through the native getter. Writing goes through _scriptablePan, which
	/// bypasses native code.
	/// </summary>
	public unsafe float ScriptablePan
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScriptablePan_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Native getter for spatial blend, returned as a float after unboxing.
	/// </summary>
	public unsafe float ScriptableSpatialBlend
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScriptableSpatialBlend_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Native getter for spread, returned as a float after unboxing.
	/// </summary>
	public unsafe float ScriptableSpread
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_ScriptableSpread_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Reads the hibernation flag through the native getter. The _hibernating accessor reads the
	/// same field without a call.
	/// </summary>
	public unsafe bool Hibernating
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_get_Hibernating_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Allocates a native object with il2cpp_object_new and passes its pointer to the IntPtr
	/// constructor, which binds this wrapper to it. It then runs the native constructor with the
	/// four arguments. If the native constructor throws, the managed constructor throws too, and no
	/// caller receives the wrapper.
	/// </summary>
	[CallerCount(49)]
	[CachedScanResults(RefRangeStart = 600141, RefRangeEnd = 600190, XrefRangeStart = 600110, XrefRangeEnd = 600141, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioEvent(AudioAsset asset, UnityEngine.Object defaultOwner = null, IAudioRTPCXProvider xProvider = null, FuncOneOut<AudioRTPC.XAxisType, float, bool> getXFunc = null) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr))
	{
		IntPtr intPtr;
		// Four argument slots, one per native constructor parameter, in declaration order.
		// Swapping two slots would hand the native code an object of the wrong type in that
		// position.
		void** ptr = stackalloc void*[4];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(asset);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(defaultOwner);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(xProvider);
		// The delegate is passed as a native object pointer like the others. The native side
		// receives the interop delegate's underlying object, not a managed delegate.
		ptr[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(getXFunc);
		// The constructor returns nothing, so the invoke's result is ignored and only the
		// exception pointer matters.
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr__ctor_Public_Void_AudioAsset_Object_IAudioRTPCXProvider_FuncOneOut_3_XAxisType_Single_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Runs the native pause on this object. It takes no arguments and returns nothing, so the
	/// invoke's result is discarded after the exception check.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600410, XrefRangeEnd = 600471, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Pause()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Pause_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Runs the native resume, following the same no-argument pattern as Pause. Any native
	/// exception is rethrown as managed.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600471, XrefRangeEnd = 600511, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Resume()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Resume_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Exposes as public a native method whose handle name marks it private. The scatter state
	/// object passed in is the one the native method reads and updates.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 600572, RefRangeEnd = 600573, XrefRangeStart = 600551, XrefRangeEnd = 600572, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void PlayScatter(AudioEvent.ScatterRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// One argument slot, holding the native pointer of the scatter state object.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_PlayScatter_Private_Void_ScatterRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Passes two pointers, the scatter container first and then the state object, matching the
	/// order in the native signature.
	/// </summary>
	[CallerCount(0)]
	public unsafe void DrawScatterGizmosRuntime(AudioScatterContainer sctr, AudioEvent.ScatterRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(sctr);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_DrawScatterGizmosRuntime_Public_Void_AudioScatterContainer_ScatterRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Forwards the minigun state object to the native method through a one-slot argument array.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600589, XrefRangeEnd = 600613, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void PlayMinigun(AudioEvent.MinigunRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_PlayMinigun_Private_Void_MinigunRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Same one-argument pattern as PlayMinigun. The wrapper does no checks of its own beyond the
	/// instance check, so the state object's validity is left to the native side.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600613, XrefRangeEnd = 600639, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void UpdateMinigun(AudioEvent.MinigunRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_UpdateMinigun_Private_Void_MinigunRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Passes the minigun container and then its state object, in the native parameter order.
	/// </summary>
	[CallerCount(0)]
	public unsafe void DrawMinigunGizmosRuntime(AudioMinigunContainer container, AudioEvent.MinigunRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(container);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_DrawMinigunGizmosRuntime_Public_Void_AudioMinigunContainer_MinigunRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Runs the native hibernation decision and returns its bool. Whether the native call also
	/// changes the _hibernating field cannot be seen from this wrapper.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 600641, RefRangeEnd = 600644, XrefRangeStart = 600639, XrefRangeEnd = 600641, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool DecideHibernation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_DecideHibernation_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// The bool result is unboxed only after the exception check, because a failed call leaves
		// no valid box to read.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
	}

	/// <summary>
	/// Forwards a layer state object to the native update method. It is usually the object that
	/// LayerRuntime or _layerRuntime returns, though any LayerRuntimeInfo wrapper is accepted.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 600777, RefRangeEnd = 600778, XrefRangeStart = 600753, XrefRangeEnd = 600777, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void UpdateLayerContainer(AudioEvent.LayerRuntimeInfo info)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_UpdateLayerContainer_Private_Void_LayerRuntimeInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Passes one source controller to the native method, which applies this event's scriptable
	/// parameter values to it.
	/// </summary>
	[CallerCount(0)]
	public unsafe void ApplyScriptableParameters(AudioSourceController controller)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_ApplyScriptableParameters_Private_Void_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Static native helper. Because no instance exists, the event itself travels as the first
	/// argument rather than as this.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600838, XrefRangeEnd = 600841, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_0(AudioEvent audioEvent, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(audioEvent);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		// IntPtr.Zero is the instance argument, which is how a static native method is invoked.
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_0, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Second helper with the same two-argument shape; only the handle, and so the native method
	/// that runs, differs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_1(AudioEvent audioEvent, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(audioEvent);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_1, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Third helper with the same shape; callers choose among these only by the suffix number in
	/// the name.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_2(AudioEvent audioEvent, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(audioEvent);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_2, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Three arguments in this order: the event, the minigun state object, then the controller.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600841, XrefRangeEnd = 600846, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioEvent_MinigunRuntimeInfo_AudioSourceController_PDM_0(AudioEvent audioEvent, AudioEvent.MinigunRuntimeInfo info, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[3];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(audioEvent);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_MinigunRuntimeInfo_AudioSourceController_PDM_0, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Fourth event-and-controller helper, invoked statically like the ones above.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_3(AudioEvent audioEvent, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(audioEvent);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioEvent_AudioSourceController_PDM_3, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Static helper taking a layer state object, a layer and a controller, in that order.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600846, XrefRangeEnd = 600851, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_0(AudioEvent.LayerRuntimeInfo info, AudioLayer layer, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[3];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(layer);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_0, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Same three-argument shape as the helper above, dispatched to a different native method
	/// through its own handle.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_1(AudioEvent.LayerRuntimeInfo info, AudioLayer layer, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[3];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(layer);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_1, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Third helper with the layer-info, layer and controller shape.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600851, XrefRangeEnd = 600862, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_2(AudioEvent.LayerRuntimeInfo info, AudioLayer layer, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[3];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(layer);
		ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_LayerRuntimeInfo_AudioLayer_AudioSourceController_PDM_2, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Static helper taking a layer container and a controller.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600862, XrefRangeEnd = 600867, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_0(AudioLayerContainer layerContainer, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(layerContainer);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_0, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Second container-and-controller helper, with the same marshalling as the one above.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600867, XrefRangeEnd = 600874, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe void Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_1(AudioLayerContainer layerContainer, AudioSourceController controller)
	{
		IntPtr intPtr;
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(layerContainer);
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
		IL2CPP.il2cpp_runtime_invoke(AudioEvent.NativeMethodInfoPtr_Method_Internal_Static_Void_AudioLayerContainer_AudioSourceController_PDM_1, IntPtr.Zero, ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Binds a wrapper to an existing native object without running any native constructor. The
	/// allocating constructor uses it to attach to freshly allocated memory.
	/// </summary>
	public AudioEvent(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Underscore accessors bypass native methods. They find the field's byte offset through its
	/// handle on each access and read or write at the object's address plus that offset.
	/// </summary>
	public unsafe AudioAsset _asset
	{
		get
		{
			// For an object at address A and a field offset of 16, the native reference is read
			// from A+16; that pointer is then mapped to null or to a wrapper.
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__asset)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioAsset>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through il2cpp_gc_wbarrier_set_field, so the native garbage
			// collector records the new reference; a plain memory write could let the collector
			// miss it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__asset)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Owner reference accessor; the getter and setter follow the same offset-read and
	/// barrier-write pattern as _asset.
	/// </summary>
	public unsafe UnityEngine.Object _defaultOwner
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__defaultOwner)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UnityEngine.Object>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__defaultOwner)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Stores or loads the provider reference under the interface type, using the same
	/// barrier-guarded write.
	/// </summary>
	public unsafe IAudioRTPCXProvider _xProvider
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__xProvider)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IAudioRTPCXProvider>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__xProvider)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the stored scatter state reference. Replacing it here changes what the
	/// native ScatterRuntime getter returns afterwards.
	/// </summary>
	public unsafe AudioEvent.ScatterRuntimeInfo _scatterRuntime
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scatterRuntime)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.ScatterRuntimeInfo>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scatterRuntime)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe AudioEvent.MinigunRuntimeInfo _minigunRuntime
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__minigunRuntime)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.MinigunRuntimeInfo>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__minigunRuntime)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe AudioEvent.LayerRuntimeInfo _layerRuntime
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__layerRuntime)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<AudioEvent.LayerRuntimeInfo>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__layerRuntime)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the list reference. Setting it swaps the whole list object, while the
	/// PlayingControllers getter only reads it.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<AudioSourceController> _playingControllers
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__playingControllers)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioSourceController>>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__playingControllers)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the volume list reference; writing null stores a zero reference.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.List<IAudioVolume> _audioVolumes
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__audioVolumes)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<IAudioVolume>>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__audioVolumes)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Holds a delegate reference; it is written with the same write barrier as any other object
	/// reference.
	/// </summary>
	public unsafe FuncOneOut<AudioRTPC.XAxisType, float, bool> _getXFunc
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__getXFunc)));
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<FuncOneOut<AudioRTPC.XAxisType, float, bool>>(intPtr);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__getXFunc)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Value fields are read and written in place as raw floats. No barrier is needed, because no
	/// object reference is stored.
	/// </summary>
	public unsafe float _scriptableVolume
	{
		get
		{
			return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableVolume)));
		}
		// Writes the float straight into native memory, so any native setter logic, such as
		// clamping or change handling, is not run.
		set
		{
			*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableVolume))) = value;
		}
	}

	public unsafe float _scriptablePitch
	{
		get
		{
			return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptablePitch)));
		}
		set
		{
			*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptablePitch))) = value;
		}
	}

	public unsafe float _scriptablePan
	{
		get
		{
			return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptablePan)));
		}
		set
		{
			*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptablePan))) = value;
		}
	}

	public unsafe float _scriptableSpatialBlend
	{
		get
		{
			return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableSpatialBlend)));
		}
		set
		{
			*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableSpatialBlend))) = value;
		}
	}

	public unsafe float _scriptableSpread
	{
		get
		{
			return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableSpread)));
		}
		set
		{
			*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__scriptableSpread))) = value;
		}
	}

	/// <summary>
	/// Read and written as a C# bool in place. The nested types' flags instead read a signed byte
	/// and compare it to zero.
	/// </summary>
	public unsafe bool _hibernating
	{
		get
		{
			return *(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__hibernating)));
		}
		set
		{
			*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.NativeFieldInfoPtr__hibernating))) = value;
		}
	}

	/// <summary>
	/// Per-play state for scatter playback: timing values, the next position, a center transform,
	/// an owner and two flags. PlayScatter and DrawScatterGizmosRuntime take an instance of it, and
	/// the outer class holds one in _scatterRuntime.
	/// </summary>
	public class ScatterRuntimeInfo : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_NextInterval;

		private static readonly IntPtr NativeFieldInfoPtr_CurrentTime;

		private static readonly IntPtr NativeFieldInfoPtr_NextPos;

		private static readonly IntPtr NativeFieldInfoPtr_AlwaysCenter;

		private static readonly IntPtr NativeFieldInfoPtr_CenterTransform;

		private static readonly IntPtr NativeFieldInfoPtr_Owner;

		private static readonly IntPtr NativeFieldInfoPtr_RTPC;

		private static readonly IntPtr NativeFieldInfoPtr_isPlaying;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Resolves this class as a nested type of AudioEvent's native class, so it depends on the
		/// outer class pointer already being set. The nested name must match exactly.
		/// </summary>
		static ScatterRuntimeInfo()
		{
			Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "ScatterRuntimeInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr);
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextInterval = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "NextInterval");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CurrentTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "CurrentTime");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextPos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "NextPos");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_AlwaysCenter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "AlwaysCenter");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CenterTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "CenterTransform");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_Owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "Owner");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_RTPC = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "RTPC");
			AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_isPlaying = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, "isPlaying");
			// Only the constructor is resolved for this type; every field is reached through its
			// handle rather than through native methods.
			AudioEvent.ScatterRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr, 100663653U);
		}

		/// <summary>
		/// Allocates a native instance and runs its parameterless native constructor, so the fields
		/// start from whatever values that constructor gives them.
		/// </summary>
		[CallerCount(0)]
		public unsafe ScatterRuntimeInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioEvent.ScatterRuntimeInfo>.NativeClassPtr))
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.ScatterRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Wraps an existing native instance without running any constructor.
		/// </summary>
		public ScatterRuntimeInfo(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Float field read and written directly at its offset; no native code runs on access.
		/// </summary>
		public unsafe float NextInterval
		{
			get
			{
				return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextInterval)));
			}
			set
			{
				*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextInterval))) = value;
			}
		}

		public unsafe float CurrentTime
		{
			get
			{
				return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CurrentTime)));
			}
			set
			{
				*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CurrentTime))) = value;
			}
		}

		/// <summary>
		/// Copies a three-float Vector3 out of native memory or into it. The managed and native
		/// layouts match, so the struct is moved as one block.
		/// </summary>
		public unsafe Vector3 NextPos
		{
			get
			{
				return *(Vector3*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextPos)));
			}
			set
			{
				*(Vector3*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_NextPos))) = value;
			}
		}

		public unsafe bool AlwaysCenter
		{
			get
			{
				// Reads the byte as signed and treats any non-zero value as true, so a stored 1
				// and a stored 255 both read as true. The setter stores a C# bool.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_AlwaysCenter))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_AlwaysCenter))) = value;
			}
		}

		public unsafe Transform CenterTransform
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CenterTransform)));
				Transform result;
				// A zero pointer becomes null. Otherwise the pool supplies a Transform wrapper for
				// the native object.
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Transform>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores the transform reference through the write barrier, as every reference
				// field here does.
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_CenterTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UnityEngine.Object Owner
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_Owner)));
				UnityEngine.Object result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<UnityEngine.Object>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Owner reference written with a barrier; passing null stores a zero reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_Owner)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe bool RTPC
		{
			get
			{
				// Same signed-byte read as AlwaysCenter: any non-zero byte reads as true.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_RTPC))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_RTPC))) = value;
			}
		}

		public unsafe bool isPlaying
		{
			get
			{
				// Playing flag read through the same byte comparison. Writes land directly in
				// native memory.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_isPlaying))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.ScatterRuntimeInfo.NativeFieldInfoPtr_isPlaying))) = value;
			}
		}
	}

	/// <summary>
	/// Per-play state for minigun playback: a center transform, timing, two Vector3 lists, an owner
	/// and two flags. PlayMinigun, UpdateMinigun and DrawMinigunGizmosRuntime take an instance of
	/// it.
	/// </summary>
	public class MinigunRuntimeInfo : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_CenterTransform;

		private static readonly IntPtr NativeFieldInfoPtr_NextInterval;

		private static readonly IntPtr NativeFieldInfoPtr_CurrentTime;

		private static readonly IntPtr NativeFieldInfoPtr_NextTargetPositions;

		private static readonly IntPtr NativeFieldInfoPtr_PositionProgresses;

		private static readonly IntPtr NativeFieldInfoPtr_Owner;

		private static readonly IntPtr NativeFieldInfoPtr_RTPC;

		private static readonly IntPtr NativeFieldInfoPtr_isPlaying;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Resolves this nested class from AudioEvent's class pointer, runs its native initializer
		/// and caches its field handles and constructor.
		/// </summary>
		static MinigunRuntimeInfo()
		{
			Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "MinigunRuntimeInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr);
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CenterTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "CenterTransform");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextInterval = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "NextInterval");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CurrentTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "CurrentTime");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextTargetPositions = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "NextTargetPositions");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_PositionProgresses = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "PositionProgresses");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_Owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "Owner");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_RTPC = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "RTPC");
			AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_isPlaying = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, "isPlaying");
			AudioEvent.MinigunRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr, 100663654U);
		}

		/// <summary>
		/// Allocates and constructs a native instance through the parameterless native constructor.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600034, XrefRangeEnd = 600040, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe MinigunRuntimeInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioEvent.MinigunRuntimeInfo>.NativeClassPtr))
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.MinigunRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Binds to an existing native instance, for example one returned by MinigunRuntime.
		/// </summary>
		public MinigunRuntimeInfo(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe Transform CenterTransform
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CenterTransform)));
				Transform result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Transform>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CenterTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe float NextInterval
		{
			get
			{
				// Float read at the field's offset; each access looks the offset up again instead
				// of caching it.
				return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextInterval)));
			}
			set
			{
				*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextInterval))) = value;
			}
		}

		public unsafe float CurrentTime
		{
			get
			{
				return *(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CurrentTime)));
			}
			set
			{
				*(float*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_CurrentTime))) = value;
			}
		}

		public unsafe Il2CppSystem.Collections.Generic.List<Vector3> NextTargetPositions
		{
			get
			{
				// Reads the list reference; a zero pointer gives null rather than an empty list.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextTargetPositions)));
				Il2CppSystem.Collections.Generic.List<Vector3> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Replacing the list reference changes which list native code sees through this
				// object from then on.
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_NextTargetPositions)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Il2CppSystem.Collections.Generic.List<Vector3> PositionProgresses
		{
			get
			{
				// Second Vector3 list, read the same way; nothing in this wrapper ties its length
				// to NextTargetPositions.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_PositionProgresses)));
				Il2CppSystem.Collections.Generic.List<Vector3> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<Vector3>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_PositionProgresses)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UnityEngine.Object Owner
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_Owner)));
				UnityEngine.Object result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<UnityEngine.Object>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_Owner)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe bool RTPC
		{
			get
			{
				// Flag read as a signed byte compared with zero, matching the scatter type.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_RTPC))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_RTPC))) = value;
			}
		}

		public unsafe bool isPlaying
		{
			get
			{
				// Playing flag read with the same non-zero test.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_isPlaying))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.MinigunRuntimeInfo.NativeFieldInfoPtr_isPlaying))) = value;
			}
		}
	}

	/// <summary>
	/// Per-play state for layer playback: a world position, a transform to follow, an owner, an
	/// RTPC flag, two dictionaries keyed by layer, an intensity delegate, a last-played time and a
	/// played event. A static list is shared by every instance.
	/// </summary>
	public class LayerRuntimeInfo : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_WorldPos;

		private static readonly IntPtr NativeFieldInfoPtr_FollowTransform;

		private static readonly IntPtr NativeFieldInfoPtr_Owner;

		private static readonly IntPtr NativeFieldInfoPtr_RTPC;

		private static readonly IntPtr NativeFieldInfoPtr_Loops;

		private static readonly IntPtr NativeFieldInfoPtr_IntensityVolumes;

		private static readonly IntPtr NativeFieldInfoPtr_IntensityFunc;

		private static readonly IntPtr NativeFieldInfoPtr_LastPlayedTime;

		private static readonly IntPtr NativeFieldInfoPtr_OnLayerPlayed;

		/// <summary>
		/// Handle for a static field. Its accessor goes through the static get and set calls rather
		/// than through an instance offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_S_ToRemove;

		private static readonly IntPtr NativeMethodInfoPtr_add_OnLayerPlayed_Public_add_Void_Action_1_AudioSourceController_0;

		private static readonly IntPtr NativeMethodInfoPtr_remove_OnLayerPlayed_Public_rem_Void_Action_1_AudioSourceController_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnLayerPlay_Internal_Void_AudioSourceController_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Resolves the nested class and caches its field handles and the four method handles: add,
		/// remove, the internal play handler and the constructor.
		/// </summary>
		static LayerRuntimeInfo()
		{
			Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "LayerRuntimeInfo");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr);
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_WorldPos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "WorldPos");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_FollowTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "FollowTransform");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "Owner");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_RTPC = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "RTPC");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Loops = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "Loops");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityVolumes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "IntensityVolumes");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityFunc = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "IntensityFunc");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_LastPlayedTime = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "LastPlayedTime");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_OnLayerPlayed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "OnLayerPlayed");
			AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_S_ToRemove = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, "S_ToRemove");
			AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_add_OnLayerPlayed_Public_add_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, 100663655U);
			AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_remove_OnLayerPlayed_Public_rem_Void_Action_1_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, 100663656U);
			AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_OnLayerPlay_Internal_Void_AudioSourceController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, 100663657U);
			AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr, 100663658U);
		}

		/// <summary>
		/// Runs the native event add accessor for OnLayerPlayed. The OnLayerPlayed property below
		/// can also replace the stored delegate outright, without going through this accessor.
		/// </summary>
		[SpecialName]
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600040, XrefRangeEnd = 600046, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void add_OnLayerPlayed(Il2CppSystem.Action<AudioSourceController> value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
			// The argument array is cast to void** for the invoke; it holds the native pointer of
			// the delegate being added.
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_add_OnLayerPlayed_Public_add_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Runs the native event remove accessor with the given delegate.
		/// </summary>
		[SpecialName]
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600046, XrefRangeEnd = 600049, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void remove_OnLayerPlayed(Il2CppSystem.Action<AudioSourceController> value)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_remove_OnLayerPlayed_Public_rem_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Invokes the native internal handler with a source controller; the handle name marks the
		/// native method as internal, but it is public here.
		/// </summary>
		[CallerCount(0)]
		public unsafe void OnLayerPlay(AudioSourceController asc)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(asc);
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr_OnLayerPlay_Internal_Void_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Allocates and constructs a native instance. Whether the dictionaries and the list start
		/// out created depends on the native constructor.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600049, XrefRangeEnd = 600059, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe LayerRuntimeInfo() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioEvent.LayerRuntimeInfo>.NativeClassPtr))
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.LayerRuntimeInfo.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Binds to an existing native instance, such as the one LayerRuntime returns.
		/// </summary>
		public LayerRuntimeInfo(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe Vector3 WorldPos
		{
			get
			{
				// Copies the Vector3 position straight out of native memory; the setter writes it
				// back in one block.
				return *(Vector3*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_WorldPos)));
			}
			set
			{
				*(Vector3*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_WorldPos))) = value;
			}
		}

		public unsafe Transform FollowTransform
		{
			get
			{
				// Reads the transform reference; a zero pointer gives null.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_FollowTransform)));
				Transform result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Transform>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_FollowTransform)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UnityEngine.Object Owner
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Owner)));
				UnityEngine.Object result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<UnityEngine.Object>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Owner)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe bool RTPC
		{
			get
			{
				// RTPC flag: any non-zero byte reads as true.
				return *(sbyte*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_RTPC))) != 0;
			}
			set
			{
				*(bool*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_RTPC))) = value;
			}
		}

		public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioSourceController> Loops
		{
			get
			{
				// Reads the dictionary that maps each layer to a source controller; the wrapper
				// returned operates on native dictionary storage.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Loops)));
				Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioSourceController> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioSourceController>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Replacing the dictionary reference is recorded through the write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_Loops)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioVolume> IntensityVolumes
		{
			get
			{
				// Dictionary from layer to volume, read and written in the same way as Loops.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityVolumes)));
				Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioVolume> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<AudioLayer, AudioVolume>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityVolumes)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Il2CppSystem.Func<float> IntensityFunc
		{
			get
			{
				// Reads the stored Func delegate reference; a zero pointer gives null.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityFunc)));
				Il2CppSystem.Func<float> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Func<float>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_IntensityFunc)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe double LastPlayedTime
		{
			get
			{
				// An eight-byte double, unlike the float fields, so the pointer is cast to double*
				// to read the full width.
				return *(double*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_LastPlayedTime)));
			}
			set
			{
				*(double*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_LastPlayedTime))) = value;
			}
		}

		public unsafe Il2CppSystem.Action<AudioSourceController> OnLayerPlayed
		{
			get
			{
				// Direct access to the delegate that backs the event. Setting it replaces every
				// registered handler at once, unlike add_OnLayerPlayed and remove_OnLayerPlayed.
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_OnLayerPlayed)));
				Il2CppSystem.Action<AudioSourceController> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Action<AudioSourceController>>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_OnLayerPlayed)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe static Il2CppSystem.Collections.Generic.List<AudioSourceController> S_ToRemove
		{
			get
			{
				IntPtr intPtr;
				// Static fields have no instance offset; il2cpp_field_static_get_value copies the
				// stored object pointer into the local through its address.
				IL2CPP.il2cpp_field_static_get_value(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_S_ToRemove, (void*)(&intPtr));
				Il2CppSystem.Collections.Generic.List<AudioSourceController> result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<AudioSourceController>>(intPtr);
				}
				return result;
			}
			set
			{
				// Stores the list's native object pointer through the static set call; passing
				// null stores a zero pointer.
				IL2CPP.il2cpp_field_static_set_value(AudioEvent.LayerRuntimeInfo.NativeFieldInfoPtr_S_ToRemove, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}

	/// <summary>
	/// Holds one captured AudioLayerContainer for a layer callback that maps an
	/// AudioRandomContainer to an int. The wrapper's class name differs from the native one, and
	/// both the attribute and the static constructor use the native name.
	/// </summary>
	[ObfuscatedName("AudioEvent+<>c__DisplayClass81_0")]
	public sealed class __c__DisplayClass81_0 : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr_layerContainer;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__PlayLayer_b__6_Internal_Int32_AudioRandomContainer_0;

		/// <summary>
		/// Looks the class up by its native nested name, which contains angle brackets and cannot
		/// be used as a C# identifier.
		/// </summary>
		static __c__DisplayClass81_0()
		{
			Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AudioEvent>.NativeClassPtr, "<>c__DisplayClass81_0");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr);
			AudioEvent.__c__DisplayClass81_0.NativeFieldInfoPtr_layerContainer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr, "layerContainer");
			AudioEvent.__c__DisplayClass81_0.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr, 100663660U);
			AudioEvent.__c__DisplayClass81_0.NativeMethodInfoPtr__PlayLayer_b__6_Internal_Int32_AudioRandomContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr, 100663661U);
		}

		/// <summary>
		/// Allocates a native instance and runs its parameterless native constructor;
		/// layerContainer has to be set afterwards before the callback can use it.
		/// </summary>
		[CallerCount(0)]
		public unsafe __c__DisplayClass81_0() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioEvent.__c__DisplayClass81_0>.NativeClassPtr))
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_runtime_invoke(AudioEvent.__c__DisplayClass81_0.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Runs the native callback on this object with one container argument and returns the int
		/// it produces.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 600059, XrefRangeEnd = 600062, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe int _PlayLayer_b__6(AudioRandomContainer container)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(container);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(AudioEvent.__c__DisplayClass81_0.NativeMethodInfoPtr__PlayLayer_b__6_Internal_Int32_AudioRandomContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The int result arrives boxed; it is unboxed and read only after the exception check.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		public __c__DisplayClass81_0(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// The captured container reference that the callback reads, stored and loaded like the
		/// other reference fields, with a write barrier on set.
		/// </summary>
		public unsafe AudioLayerContainer layerContainer
		{
			get
			{
				IntPtr intPtr = *(IntPtr*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AudioEvent.__c__DisplayClass81_0.NativeFieldInfoPtr_layerContainer)));
				AudioLayerContainer result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<AudioLayerContainer>(intPtr);
				}
				return result;
			}
			set
			{
				IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)obj + IL2CPP.il2cpp_field_get_offset(AudioEvent.__c__DisplayClass81_0.NativeFieldInfoPtr_layerContainer)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
