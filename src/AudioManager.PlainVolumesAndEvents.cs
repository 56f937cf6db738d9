/*
 * Declares AudioManager's shared audio state: category volumes that only the class itself can
 * assign, a player transform, a static volume list, and initialization and camera-change events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class AudioManager : MonoBehaviour
{
    public static event Action OnAudioManagerInitialized;
    public AudioVolume UIVolume { get; private set; }
    public AudioVolume EnvironmentVolume { get; private set; }
    public AudioVolume FoleyVolume { get; private set; }
    
    public AudioVolume GlobalMuteVolume { get; private set; }

    public Transform PlayerTransform { get; set; }
    /// <summary>
    /// Static, so one list is shared by every AudioManager instance.
    /// </summary>
    public static List<IAudioVolume> TempVolumeList { get; private set; } = new();
    public event Action<Camera> OnCameraChanged;
}
