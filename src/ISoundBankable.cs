/*
 * Defines a serializable record pairing a name with an audio asset, plus an empty interface.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundBankEntry(string name, AudioAsset asset)
{
    public string Name = name;
    public AudioAsset Asset = asset;
}

public interface ISoundBankable
{
}
