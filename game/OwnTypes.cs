/*
 * The game audio code's own types that the repo lacks, written only as the built files use them.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

/// <summary>
/// Base of the occlusion proxies (AudioOcclusion, AudioOcclusionBasic); AudioSourceController
/// holds one as its occlusion. The subclasses override every member with their native call.
/// </summary>
public class AudioOcclusionBase : MonoBehaviour
{
    static AudioOcclusionBase()
    {
        Il2CppClassPointerStore<AudioOcclusionBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioOcclusionBase");
    }

    public AudioOcclusionBase(IntPtr pointer) : base(pointer)
    {
    }

    public virtual float OccLvl => 0f;

    public virtual float VoiceBlockingLvl => 0f;

    public virtual void UpdateOcclusion()
    {
    }

    public virtual void Initialize(AudioOcclusionConfig config)
    {
    }
}

/// <summary>
/// Read-only view of a native HashSet; AudioManager hands its update sets out as these.
/// </summary>
public class ReadOnlyHashSet<T> : Il2CppSystem.Object
{
    public ReadOnlyHashSet(IntPtr pointer) : base(pointer)
    {
    }
}

/// <summary>
/// Element of AudioDynamicReverb._reverbZones (a native struct array).
/// </summary>
public struct DynamicReverbZone
{
}

/// <summary>
/// Element of AudioDynamicReverb._materialConfig (a native reference array).
/// </summary>
public class DynamicReverbMaterial : Il2CppSystem.Object
{
    public DynamicReverbMaterial(IntPtr pointer) : base(pointer)
    {
    }
}

public static class AudioSync
{
    /// <summary>Global debug switch read by AudioReceive.Bypass; off unless a debug build sets it.</summary>
    public const bool DEBUG_BYPASS = false;
}
