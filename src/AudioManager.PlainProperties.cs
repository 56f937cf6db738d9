/*
 * Exposes the audio manager's subsystem components and its volume channels as public properties
 * that any class can read but only AudioManager itself can assign.
 */
using UnityEngine;

public partial class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Because every setter is private, these stay null until code inside AudioManager assigns
    /// them.
    /// </summary>
    public AudioClock AudioClock { get; private set; }

    public AudioReferenceManager AudioReferenceManager { get; private set; }
    public AudioDynamicReverb AudioDynamicReverb { get; private set; }
    public AudioBasicReverb AudioBasicReverb { get; private set; }
    public SoundBank GloablSoundBank { get; private set; }

    public AudioLogger AudioLogger { get; private set; }
    public AudioOcclusionManager AudioOcclusionManager { get; private set; }
    public AudioGUI AudioGUI { get; private set; }
    public AudioGUI3DDebugText AudioGUI3DDebugText { get; private set; }

    /// <summary>
    /// Master, SFX, music and VO levels are each a separate property of type AudioVolume.
    /// </summary>
    public AudioVolume MasterVolume { get; private set; }
    public AudioVolume SFXVolume { get; private set; }
    public AudioVolume MusicVolume { get; private set; }
    public AudioVolume VOVolume { get; private set; }
}
