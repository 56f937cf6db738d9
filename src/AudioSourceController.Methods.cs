/*
 * Exposes the native methods of AudioSourceController to managed code as ordinary C# methods, each
 * of which forwards its call into the IL2CPP runtime. Every method takes the same path: it
 * confirms the wrapper has a native object, packs any arguments as native object pointers into a
 * stack buffer (or passes null when there are none), and invokes the target through its
 * method-info pointer field. It then rethrows any native exception as a managed one. Methods
 * declared to return bool or float unbox the returned native object, and they do so only after the
 * exception check. No state lives here beyond the native object and the method-info pointer fields
 * each call reads, so behaviour, side effects and any required call order come from the native
 * implementations.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;

public partial class AudioSourceController : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The CallerCount and CachedScanResults attributes are metadata for the Il2CppInterop tooling;
    /// attributes are inert metadata, so they play no part in what the method body does when it
    /// runs.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603737, XrefRangeEnd = 603738, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Initialize()
    {
        // This line runs only for its check: it throws if this wrapper has no native object, so
        // the failure surfaces before the runtime call is built. The result is discarded because
        // the invoke line converts this again.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // Initialize takes no parameters, so the argument pointer passed to the runtime is null
        // rather than an empty buffer.
        IntPtr* intPtrPtr = null;
        // exc receives a pointer to any exception the native target throws; the invoke call
        // reports it through this out value instead of throwing.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        // A non-zero exc becomes a managed exception here, so callers see native failures as
        // ordinary throws.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 603777, RefRangeEnd = 603779, XrefRangeStart = 603776, XrefRangeEnd = 603777, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool PlayAudioSource()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlayAudioSource_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        // This check must come before the unbox below: when the native method throws, num holds no
        // boxed result to read.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native bool comes back boxed, and its single byte is read directly. Any non-zero
        // value maps to true, so a stored 1 yields true and 0 yields false.
        return *(sbyte*)IL2CPP.il2cpp_object_unbox(num) != 0;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 603779, XrefRangeEnd = 603780, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool PlayAudioSourceScheduled()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // This has the same shape as PlayAudioSource but is bound to its own method-info pointer,
        // so any difference between the two lies in the native code.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PlayAudioSourceScheduled_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(sbyte*)IL2CPP.il2cpp_object_unbox(num) != 0;
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 603782, RefRangeEnd = 603784, XrefRangeStart = 603780, XrefRangeEnd = 603782, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void SetPlaying(SoundCue cue)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // There is one slot for the single parameter. The buffer lives on this stack frame and
        // only has to stay valid for the duration of the invoke call.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(cue);
        // The runtime reads slot 0 as the cue's native object. A null cue reaches the native
        // method as a zero pointer, because Il2CppObjectBaseToPtr does not reject null the way the
        // NotNull variant used for this does.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetPlaying_Private_Void_SoundCue_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(44)]
    [CachedScanResults(RefRangeStart = 603815, RefRangeEnd = 603859, XrefRangeStart = 603784, XrefRangeEnd = 603815, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Stop()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // Stop returns nothing, so after the exception check there is no result to unbox.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Stop_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 603931, RefRangeEnd = 603932, XrefRangeStart = 603929, XrefRangeEnd = 603931, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool Play()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // Play's result is handled like PlayAudioSource's: a boxed bool, read as one byte once the
        // exception check has passed.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Play_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(sbyte*)IL2CPP.il2cpp_object_unbox(num) != 0;
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 604134, RefRangeEnd = 604136, XrefRangeStart = 604124, XrefRangeEnd = 604134, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool SetupAudioSource()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // SetupAudioSource uses the same no-argument, bool-returning pattern, and its result is
        // only trustworthy once the next line has not thrown.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetupAudioSource_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(sbyte*)IL2CPP.il2cpp_object_unbox(num) != 0;
    }

    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 604192, RefRangeEnd = 604195, XrefRangeStart = 604160, XrefRangeEnd = 604192, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void HibernateInternal()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // HibernateInternal passes no arguments and returns nothing, so a native exception raised
        // on the next line is the only outcome visible to the caller.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HibernateInternal_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 604225, RefRangeEnd = 604228, XrefRangeStart = 604217, XrefRangeEnd = 604225, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Hibernate_Attenuation()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // The call is identical in shape to HibernateInternal but targets its own method-info
        // pointer.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Hibernate_Attenuation_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 604247, RefRangeEnd = 604251, XrefRangeStart = 604238, XrefRangeEnd = 604247, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool VirtualizeTest()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // VirtualizeTest hands back the native bool unchanged, read as a byte after the exception
        // check.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_VirtualizeTest_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return *(sbyte*)IL2CPP.il2cpp_object_unbox(num) != 0;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604256, XrefRangeEnd = 604261, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void WakeUp_Attenuation()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // WakeUp_Attenuation forwards with no arguments; anything it changes happens on the native
        // object.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WakeUp_Attenuation_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 604265, RefRangeEnd = 604266, XrefRangeStart = 604261, XrefRangeEnd = 604265, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe float CalculateVolume()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // CalculateVolume takes no inputs here, so the result depends only on the native object's
        // own state.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CalculateVolume_Private_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The boxed single-precision float is read from the unboxed address as four raw bytes, so
        // a native 0.5 comes back as exactly 0.5 with no conversion.
        return *(float*)IL2CPP.il2cpp_object_unbox(num);
    }

    [CallerCount(18)]
    [CachedScanResults(RefRangeStart = 604281, RefRangeEnd = 604299, XrefRangeStart = 604266, XrefRangeEnd = 604281, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void AddVolume(IAudioVolume vol, UnityEngine.Object owner)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // There are two slots, filled in native parameter order: slot 0 holds vol and slot 1 holds
        // owner. Swapping them would hand the runtime objects in the wrong positions.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(vol);
        // owner is converted the same way as vol, so either one reaches the native method as a
        // zero pointer when it is null.
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(owner);
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddVolume_Public_Void_IAudioVolume_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 604314, RefRangeEnd = 604317, XrefRangeStart = 604299, XrefRangeEnd = 604314, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void RemoveVolume(IAudioVolume vol, UnityEngine.Object owner)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // RemoveVolume packs its arguments exactly as AddVolume does, so a vol and owner pair
        // passed to both lands in matching slots on the native side.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(vol);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(owner);
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveVolume_Public_Void_IAudioVolume_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public unsafe void PerformOcclusion()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // PerformOcclusion follows the plain no-argument, void pattern.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PerformOcclusion_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(6)]
    [CachedScanResults(RefRangeStart = 604392, RefRangeEnd = 604398, XrefRangeStart = 604387, XrefRangeEnd = 604392, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void AddEvent(Il2CppSystem.Collections.Generic.List<ASCEvent> eventList, Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        // eventList goes in slot 0 and callback in slot 1, matching the List and Action order in
        // the method-info field's name.
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(eventList);
        // The runtime sees the callback's native delegate object, not the managed Action wrapper
        // around it.
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddEvent_Private_Void_List_1_ASCEvent_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(6)]
    [CachedScanResults(RefRangeStart = 604429, RefRangeEnd = 604435, XrefRangeStart = 604423, XrefRangeEnd = 604429, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void RemoveEvent(Il2CppSystem.Collections.Generic.List<ASCEvent> eventList, Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(eventList);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
        // RemoveEvent mirrors AddEvent's slot layout, so the two stay symmetric for the same list
        // and callback.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveEvent_Private_Void_List_1_ASCEvent_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604435, XrefRangeEnd = 604436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnStop()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // OnStop takes no arguments; any callbacks it runs execute inside the native call, and an
        // exception from them surfaces on the next line.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnStop_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604444, XrefRangeEnd = 604445, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void AddEventOnStop(Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(callback);
        // AddEventOnStop passes only the callback; which list it joins is decided natively, unlike
        // AddEvent, where the caller supplies the list.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddEventOnStop_Public_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604449, XrefRangeEnd = 604450, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void RemoveEventOnStop(Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(callback);
        // This is packed the same way as AddEventOnStop, so the native side receives the callback
        // in the same single slot.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveEventOnStop_Public_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604450, XrefRangeEnd = 604451, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnFadeOut()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // OnFadeOut is a no-argument void call, like OnStop.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnFadeOut_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604456, XrefRangeEnd = 604457, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void AddEventOnFadeOut(Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(callback);
        // AddEventOnFadeOut forwards its single callback in slot 0, as AddEventOnStop does.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddEventOnFadeOut_Public_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604460, XrefRangeEnd = 604461, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void RemoveEventOnFadeOut(Il2CppSystem.Action<AudioSourceController> callback)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(callback);
        // This pairs with AddEventOnFadeOut and uses the identical one-slot layout.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RemoveEventOnFadeOut_Public_Void_Action_1_AudioSourceController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 604461, XrefRangeEnd = 604462, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void OnPause()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtrPtr = null;
        // OnPause forwards with no arguments; once the exception check passes, the call simply
        // returns.
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnPause_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtrPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return;
    }
}
