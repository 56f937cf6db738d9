/*
 * Carries four public fields and no logic, so any lookup or playback happens outside this class.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Fields;

[Serializable]
public class AnimatorLoopSound : Il2CppSystem.Object
{
    public AnimatorLoopSound(IntPtr pointer) : base(pointer)
    {
    }

    public AudioAsset Sound;
    public string AudioTransformName;
    public Transform AudioTransform;
    public AudioSourceController Asc;
}
