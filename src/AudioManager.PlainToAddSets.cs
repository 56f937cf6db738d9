/*
 * Declares state on the partial AudioManager component: listener, RTPC provider and sound bank
 * references, four Il2Cpp hash sets of IAudioBehaviour each paired with a ReadOnlyHashSet
 * property, and an Il2Cpp list of AudioSourceController.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime;


public partial class AudioManager : MonoBehaviour
{
    public AudioListenerController ListenerController { get; set; }
    public AudioRTPCXProvider DefaultRTPCXProvider { get; set; }
    public SoundBank GloablSoundBank { get; set; }

    /// <summary>
    /// Each set and its read-only counterpart are separate settable properties, so nothing here
    /// keeps the view pointing at the set; the same holds for the three pairs below.
    /// </summary>
    public Il2CppSystem.Collections.Generic.HashSet<IAudioBehaviour> _toAddUpdateSet { get; set; }
    public ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddUpdateSet { get; set; }

    public Il2CppSystem.Collections.Generic.HashSet<IAudioBehaviour> _toAddFixedUpdateSet { get; set; }
    public ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddFixedUpdateSet { get; set; }

    public Il2CppSystem.Collections.Generic.HashSet<IAudioBehaviour> _toAddLateUpdateSet { get; set; }
    public ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddLateUpdateSet { get; set; }

    public Il2CppSystem.Collections.Generic.HashSet<IAudioBehaviour> _toAddSlowUpdateSet { get; set; }
    public ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddSlowUpdateSet { get; set; }

    /// <summary>
    /// Uses the Il2Cpp list type, like the sets above, rather than the imported
    /// System.Collections.Generic one.
    /// </summary>
    public Il2CppSystem.Collections.Generic.List<AudioSourceController> _outOfFocusPausedASCs { get; set; }
}
