/*
 * Same fields as AnimatorLoopSound minus Asc; a bare serializable record without methods.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Fields;

[Serializable]
public class AnimatorOneshotSound : Il2CppSystem.Object
{
    public AnimatorOneshotSound(IntPtr pointer) : base(pointer)
    {
    }

    public AudioAsset Sound;
    public string AudioTransformName;
    public Transform AudioTransform;
}
