/*
 * Runs a single audio manager object that owns the audio subsystems and keeps four groups of audio
 * behaviours, one per update kind (per frame, fixed step, late and slow). Each group has a live
 * set plus queues of pending additions and removals. Registration only edits the queues.
 * FixedUpdate, LateUpdate and SlowUpdate drain the queues into the live sets, calling OnEnable or
 * OnDisable on each moved behaviour and rebuilding the public read-only views. Initialize must run
 * first, since it creates the object, assigns Instance and builds every set and subsystem that the
 * static methods and Update reach through Instance. Play checks a sound cue, applies its voice
 * limit, then pulls a controller from the pool and either starts it or schedules it on the cue.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using DradaDor.Audio.Core;
using DradaDor.Events;
using DradaDor.Cameras;
using DradaDor.SceneManagement;
using UnityEngine;
using BrareDor.Math;
using Il2CppSystem.Collections.Generic;
using HashSet = System.Collections.Generic.HashSet<DradaDor.Audio.Core.IAudioBehaviour>;
using List = Il2CppSystem.Collections.Generic.List<DradaDor.Audio.Volumes.IAudioVolume>;
using Action_1_Int = System.Action<int>;
using Action_1_Bool = System.Action<bool>;
using Action_2_IAudioBehaviour = System.Action<DradaDor.Audio.Core.IAudioBehaviour, DradaDor.Audio.Core.IAudioBehaviour>;

public partial class AudioManager : MonoBehaviour
{
    public static AudioManager Instance { get; private set; }

    /// <summary>
    /// Live set for AudioUpdateType.Update; apart from the clearing methods, it changes only when
    /// SlowUpdate drains _toAddUpdateSet and _toRemoveUpdateSet, so a registration shows up here
    /// only after that drain.
    /// </summary>
    private HashSet _updateSet;
    public ReadOnlyHashSet<IAudioBehaviour> UpdateSet => _readonlyUpdateSet;

    /// <summary>
    /// Stored view returned by UpdateSet; it is rebuilt from _updateSet in SlowUpdate after the
    /// drain and first built in Initialize.
    /// </summary>
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyUpdateSet;
    public ReadOnlyHashSet<IAudioBehaviour> FixedUpdateSet => _readonlyFixedUpdateSet;

    /// <summary>
    /// Live fixed-step set; FixedUpdate drains its queues every physics step, and SlowUpdate drains
    /// them as well.
    /// </summary>
    private HashSet _fixedUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyFixedUpdateSet;

    public ReadOnlyHashSet<IAudioBehaviour> LateUpdateSet => _readonlyLateUpdateSet;

    /// <summary>
    /// Live late set, drained by LateUpdate each frame and also by SlowUpdate.
    /// </summary>
    private HashSet _lateUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyLateUpdateSet;

    public ReadOnlyHashSet<IAudioBehaviour> SlowUpdateSet => _readonlySlowUpdateSet;

    /// <summary>
    /// Live slow set; its queues are drained only in SlowUpdate.
    /// </summary>
    private HashSet _slowUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlySlowUpdateSet;
    private Il2CppSystem.Collections.IEnumerator _slowUpdateEnumerator;

    public ReadOnlyHashSet<IAudioBehaviour> ToRemoveUpdateSet => _readonlyToRemoveUpdateSet;

    private HashSet _slowUpdateIterations;
    /// <summary>
    /// Pending removals: RegisterBehaviour takes a behaviour out of here, and DeregisterBehaviour
    /// puts one in only if it is in the live set and not already queued.
    /// </summary>
    private HashSet _toRemoveUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToRemoveFixedUpdateSet => _readonlyToRemoveFixedUpdateSet;

    private HashSet _toRemoveFixedUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveFixedUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToRemoveLateUpdateSet => _readonlyToRemoveLateUpdateSet;

    private HashSet _toRemoveLateUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveLateUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToRemoveSlowUpdateSet => _readonlyToRemoveSlowUpdateSet;

    private HashSet _toRemoveSlowUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveSlowUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToAddUpdateSet => _readonlyToAddUpdateSet;

    /// <summary>
    /// Pending additions; RegisterBehaviour adds each behaviour at most once and logs a warning on
    /// a repeat.
    /// </summary>
    private HashSet _toAddUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToAddFixedUpdateSet => _readonlyToAddFixedUpdateSet;

    private HashSet _toAddFixedUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddFixedUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToAddLateUpdateSet => _readonlyToAddLateUpdateSet;

    private HashSet _toAddLateUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddLateUpdateSet;
    
    public ReadOnlyHashSet<IAudioBehaviour> ToAddSlowUpdateSet => _readonlyToAddSlowUpdateSet;

    private HashSet _toAddSlowUpdateSet;
    private ReadOnlyHashSet<IAudioBehaviour> _readonlyToAddSlowUpdateSet;
    
    public AudioListenerController ListenerController { get; private set; }
    public AudioPool AudioPool { get; private set; }
    public AudioConfig AudioConfig { get; private set; }
    public AudioRTPCXProvider DefaultRTPCXProvider { get; private set; }
    public AudioClock AudioClock { get; private set; }
    public AudioReferenceManager AudioReferenceManager { get; private set; }
    public AudioDynamicReverb AudioDynamicReverb { get; private set; }
    public AudioBasicReverb AudioBasicReverb { get; private set; }
    public SoundBank GloablSoundBank { get; private set; }
    public AudioLogger AudioLogger { get; private set; }
    public AudioOcclusionManager AudioOcclusionManager { get; private set; }
    public AudioGUI AudioGUI { get; private set; }
    public AudioGUI3DDebugText AudioGUI3DDebugText { get; private set; }
    
    public AudioVolume MasterVolume { get; private set; }
    public AudioVolume SFXVolume { get; private set; }
    public AudioVolume MusicVolume { get; private set; }
    public AudioVolume VOVolume { get; private set; }
    public AudioVolume UIVolume { get; private set; }
    public AudioVolume EnvironmentVolume { get; private set; }
    public AudioVolume FoleyVolume { get; private set; }
    public AudioVolume GlobalMuteVolume { get; private set; }

    private float _prevSlowUpdateTime;
    private float _slowUpdateDelta;
    private float _slowUpdateTimer;
    private int _slowUpdateChuncks;
    
    public float SlowUpdateTimer => _slowUpdateTimer;
    public int SlowUpdateChunks => _slowUpdateChuncks;

    private static readonly float SLOW_UPDATE_FREQUENCY;
    private static readonly float VOICE_LIMIT_FADEOUT_TIME;
    
    /// <summary>
    /// Static copy of the listener position, refreshed from ListenerController at the end of
    /// SlowUpdate, so readers get the value from the last drain rather than the live one.
    /// </summary>
    private static Vector3 _cachedListenerPos;
    
    public static Vector3 ListenerPosition { get => _cachedListenerPos; internal set => _cachedListenerPos = value; }

    private Camera _activeCamera;
    public Camera ActiveCamera { get => _activeCamera; set => _activeCamera = value; }

    public Transform PlayerTransform { get; set; }

    /// <summary>
    /// Point found by casting a ray from the active camera along its forward direction to the
    /// ground; recomputed only when Update replaces the active camera.
    /// </summary>
    private Vector3 _cameraCenterRayFloorIntersect;
    public Vector3 CameraCenterRayFloorIntersect => _cameraCenterRayFloorIntersect;

    /// <summary>
    /// Raised from Update with the new camera, except when the new camera sits under the old
    /// camera's transform.
    /// </summary>
    public event Action<Camera> OnCameraChanged;
    public static event Action OnAudioManagerInitialized;

    /// <summary>
    /// Seconds between refreshes of _lastDSPTime, set in Initialize as 1 divided by the configured
    /// DSPTimeCacheFrequency; a setting of 20 gives 0.05 s. At zero or below, Update reads dspTime
    /// every frame.
    /// </summary>
    private static float DSP_TIME_CACHE_FREQUENCY;
    private float _lastDSPTimeCacheRealTime;
    /// <summary>
    /// Last sampled AudioSettings.dspTime, paired with the realtimeSinceStartup of that sample held
    /// in the field above.
    /// </summary>
    private double _lastDSPTime;

    public static List TempVolumeList { get; private set; }

    /// <summary>
    /// Each frame it follows Camera.main, refreshes the cached DSP time, then updates the clock,
    /// reference manager, sound banks, dynamic reverb and volumes in that order. The Doppler
    /// threshold is set last, from the same DSPTimeMoved flag used for the cache.
    /// </summary>
    private void Update()
    {
        // Only a non-null Camera.main that differs from the current camera counts as a change;
        // while the main camera is null, the previous camera is kept.
        if (ActiveCamera != Camera.main && Camera.main != null)
        {
            var oldCam = ActiveCamera;
            ActiveCamera = Camera.main;
            
            // When the new main camera is a descendant of the old camera's transform, listeners
            // are not told; a first camera (oldCam null) always raises the event.
            bool isOnSameCamera = oldCam != null && IsChildOf(oldCam.transform, ActiveCamera.transform);

            if (!isOnSameCamera)
                OnCameraChanged?.Invoke(ActiveCamera);

            _activeCamera = ActiveCamera;
            _cameraCenterRayFloorIntersect = new Ray(
                ActiveCamera.transform.position, ActiveCamera.transform.forward).RayCastToGround();
        }

        // With a period of zero or less, the cache is refreshed every frame. Otherwise it is
        // refreshed only while DSPTimeMoved holds and more than one period of real time has
        // passed. For example, with a 0.05 s period and the last sample at 10.00 s, the first
        // refresh comes on the first frame after 10.05 s.
        if (DSP_TIME_CACHE_FREQUENCY <= 0)
        {
            _lastDSPTime = AudioSettings.dspTime;
        }
        else if (DSPTimeMoved && Time.realtimeSinceStartup - _lastDSPTimeCacheRealTime > DSP_TIME_CACHE_FREQUENCY)
        {
            _lastDSPTime = AudioSettings.dspTime;
            _lastDSPTimeCacheRealTime = Time.realtimeSinceStartup;
        }
        
        AudioClock.Update();
        AudioReferenceManager.Update();
        SoundBank.UpdateAllBanks();
        AudioDynamicReverb.Update();
        AudioVolume.Update();
        
        // While DSP time has not moved, the threshold is raised to float.MaxValue in place of the
        // configured base value.
        AudioConfig.DopplerThreshold = DSPTimeMoved ? AudioConfig.BaseDopplerThreshold : float.MaxValue;

        return;

        // Walks up from child's parent to the root and returns true only if parent is a strict
        // ancestor, so a transform never counts as its own child.
        static bool IsChildOf(Transform parent, Transform child)
        {
            Transform transform = child.parent;
            while (transform != null)
            {
                if (transform == parent) 
                    return true;
                
                transform = transform.parent;
            }

            return false;
        }
    }

    /// <summary>
    /// Drains all four pending-add queues into their live sets, then all four pending-remove
    /// queues. It calls OnEnable or OnDisable and sets each behaviour's IsOn...BehaviourSet flag,
    /// then rebuilds the live read-only views and copies the listener position.
    /// </summary>
    private void SlowUpdate(int iterations)
    {
        {
            // Counts are taken before the loops, and elements are read by index through Fetch.
            int numUpdatesToAdd = _toAddUpdateSet.Count;
            int numFixedUpdatesToAdd = _toAddFixedUpdateSet.Count;
            int numLateUpdatesToAdd = _toAddLateUpdateSet.Count;
            int numSlowUpdatesToAdd = _toAddSlowUpdateSet.Count;

            IAudioBehaviour curRib;
            for (int i = 0; i < numUpdatesToAdd; i++)
            {
                // OnEnable runs before the behaviour joins the live set, and the flag is set last.
                curRib = _toAddUpdateSet.Fetch(i);
                curRib.OnEnable();
                _updateSet.Add(curRib);
                curRib.IsOnUpdateBehaviourSet = true;
            }

            for (int i = 0; i < numFixedUpdatesToAdd; i++)
            {
                curRib = _toAddFixedUpdateSet.Fetch(i);
                curRib.OnEnable();
                _fixedUpdateSet.Add(curRib);
                curRib.IsOnFixedUpdateBehaviourSet = true;
            }
            
            for (int i = 0; i < numLateUpdatesToAdd; i++)
            {
                curRib = _toAddLateUpdateSet.Fetch(i);
                curRib.OnEnable();
                _lateUpdateSet.Add(curRib);
                curRib.IsOnLateUpdateBehaviourSet = true;
            }
            
            for (int i = 0; i < numSlowUpdatesToAdd; i++)
            {
                curRib = _toAddSlowUpdateSet.Fetch(i);
                curRib.OnEnable();
                _slowUpdateSet.Add(curRib);
                curRib.IsOnSlowUpdateBehaviourSet = true;
            }

            _toAddUpdateSet.Clear();
            _toAddSlowUpdateSet.Clear();
        }

        {
            // Removals run after additions here. A behaviour in both the add and the remove queue
            // of a group (for example a live behaviour registered again and then deregistered)
            // ends this pass outside the live set, with OnEnable and then OnDisable called.
            int numUpdatesToRemove = _toRemoveUpdateSet.Count;
            int numFixedUpdatesToRemove = _toRemoveFixedUpdateSet.Count;
            int numLateUpdatesToRemove = _toRemoveLateUpdateSet.Count;
            int numSlowUpdatesToRemove = _toRemoveSlowUpdateSet.Count;

            for (int i = 0; i < numUpdatesToRemove; i++)
            {
                var behaviour = _toRemoveUpdateSet.Fetch(i);
                // OnDisable runs before the behaviour leaves the live set, and the flag is cleared
                // last.
                behaviour.OnDisable();
                _updateSet.Remove(behaviour);
                behaviour.IsOnUpdateBehaviourSet = false;
            }

            for (int i = 0; i < numFixedUpdatesToRemove; i++)
            {
                var behaviour = _toRemoveFixedUpdateSet.Fetch(i);
                behaviour.OnDisable();
                _fixedUpdateSet.Remove(behaviour);
                behaviour.IsOnFixedUpdateBehaviourSet = false;
            }

            for (int i = 0; i < numLateUpdatesToRemove; i++)
            {
                var behaviour = _toRemoveLateUpdateSet.Fetch(i);
                behaviour.OnDisable();
                _lateUpdateSet.Remove(behaviour);
                behaviour.IsOnLateUpdateBehaviourSet = false;
            }
            
            for (int i = 0; i < numSlowUpdatesToRemove; i++)
            {
                var behaviour = _toRemoveSlowUpdateSet.Fetch(i);
                behaviour.OnDisable();
                _slowUpdateSet.Remove(behaviour);
                behaviour.IsOnSlowUpdateBehaviourSet = false;
            }

            _toRemoveUpdateSet.Clear();
            _toRemoveSlowUpdateSet.Clear();
        }

        // The views are rebuilt after both passes so that UpdateSet and the other live getters
        // reflect the drained sets.
        _readonlyUpdateSet = _updateSet.ToReadOnlyCollection();
        _readonlyFixedUpdateSet = _fixedUpdateSet.ToReadOnlyCollection();
        _readonlyLateUpdateSet = _lateUpdateSet.ToReadOnlyCollection();
        _readonlySlowUpdateSet = _slowUpdateSet.ToReadOnlyCollection();
        
        ListenerPosition = ListenerController.Position;
    }

    /// <summary>
    /// Drains the fixed-step queues each physics step, removals first and additions second, then
    /// rebuilds FixedUpdateSet. Because of this order, a behaviour queued for both removal and
    /// addition ends up in the live set, the opposite of the outcome in SlowUpdate.
    /// </summary>
    private void FixedUpdate()
    {
        int numFixedUpdatesToRemove = _toRemoveFixedUpdateSet.Count;

        for (int i = 0; i < numFixedUpdatesToRemove; i++)
        {
            var behaviour = _toRemoveFixedUpdateSet.Fetch(i);
            behaviour.OnDisable();
            _fixedUpdateSet.Remove(behaviour);
            behaviour.IsOnFixedUpdateBehaviourSet = false;
        }
        
        _toRemoveFixedUpdateSet.Clear();

        int numFixedUpdatesToAdd = _toAddFixedUpdateSet.Count;

        for (int i = 0; i < numFixedUpdatesToAdd; i++)
        {
            var behavior = _toAddFixedUpdateSet.Fetch(i);
            behavior.OnEnable();
            _fixedUpdateSet.Add(behavior);
            behavior.IsOnFixedUpdateBehaviourSet = true;
        }

        _toAddFixedUpdateSet.Clear();

        _readonlyFixedUpdateSet = _fixedUpdateSet.ToReadOnlyCollection();
    }

    /// <summary>
    /// Runs the same drain as FixedUpdate for the late group once per frame: removals with
    /// OnDisable, then additions with OnEnable, then a rebuild of the LateUpdateSet view.
    /// </summary>
    private void LateUpdate()
    {
        int numLateUpdatesToRemove = _toRemoveLateUpdateSet.Count;

        for (int i = 0; i < numLateUpdatesToRemove; i++)
        {
            var behaviour = _toRemoveLateUpdateSet.Fetch(i);
            behaviour.OnDisable();
            _lateUpdateSet.Remove(behaviour);
            behaviour.IsOnLateUpdateBehaviourSet = false;
        }

        _toRemoveLateUpdateSet.Clear();

        int numLateUpdatesToAdd = _toAddLateUpdateSet.Count;

        for (int i = 0; i < numLateUpdatesToAdd; i++)
        {
            var behavior = _toAddLateUpdateSet.Fetch(i);
            behavior.OnEnable();
            _lateUpdateSet.Add(behavior);
            behavior.IsOnLateUpdateBehaviourSet = true;
        }

        _toAddLateUpdateSet.Clear();

        _readonlyLateUpdateSet = _lateUpdateSet.ToReadOnlyCollection();
    }

    /// <summary>
    /// Empties every live and pending set without calling OnDisable on the behaviours, disposes the
    /// reference manager and clears Instance, which lets a later Initialize build a new manager.
    /// </summary>
    private void OnDestroy()
    {
        _updateSet.Clear();
        _fixedUpdateSet.Clear();
        _lateUpdateSet.Clear();
        _slowUpdateSet.Clear();
        _toRemoveUpdateSet.Clear();
        _toRemoveFixedUpdateSet.Clear();
        _toRemoveLateUpdateSet.Clear();
        _toRemoveSlowUpdateSet.Clear();
        _toAddUpdateSet.Clear();
        _toAddFixedUpdateSet.Clear();
        _toAddLateUpdateSet.Clear();
        _toAddSlowUpdateSet.Clear();
        AudioReferenceManager.Dispose();
        Instance = null;
    }

    private void OnEditorApplicationFocus(bool _) { }

    /// <summary>
    /// On focus loss it hands over to OnFocusChange to pause; on focus gain it resumes the
    /// controllers collected at that pause.
    /// </summary>
    private void OnApplicationFocus(bool state)
    {
        if (!state)
        {
            OnFocusChange(state);
            return;
        }

        if (_outOfFocusPausedASCs.Count <= 0)
            return;

        for (int i = 0; i < _outOfFocusPausedASCs.Count; ++i)
        {
            AudioSourceController asc = _outOfFocusPausedASCs.Fetch(i);
            // Only controllers still set to PauseWhenOutOfFocus and still holding a stored pause
            // are resumed; the list is emptied either way.
            if (!asc.PauseWhenOutOfFocus || !asc.IsPauseSoundStored)
                continue;

            // Undoes the three steps taken in OnFocusChange: the stored flag is cleared, the log
            // sound resumes, then playback resumes.
            asc.IsPauseSoundStored = false;
            asc.ResumeLogSound();
            asc.Resume();
        }

        _outOfFocusPausedASCs.Clear();
    }

    /// <summary>
    /// Acts only on focus loss and only when at least one controller exists. It iterates an array
    /// taken from All, and for each controller set to pause out of focus it stops the log sound,
    /// pauses with onFocusChange set, flags the stored pause and records the controller for the
    /// resume pass.
    /// </summary>
    private void OnFocusChange(bool state)
    {
        if (state || AudioSourceController.All.Count <= 0)
            return;
        
        var anAscs = AudioSourceController.All.ToArray();

        for (int i = 0; i < anAscs.Length; ++i)
        {
            AudioSourceController asc = anAscs[i];
            if (!asc.PauseWhenOutOfFocus)
                continue;

            asc.StopLogSound();
            asc.Pause(onFocusChange: true);
            asc.IsPauseSoundStored = true;
            _outOfFocusPausedASCs.Add(asc);
        }
    }

    /// <summary>
    /// Controllers paused by focus loss; created in Initialize, filled in OnFocusChange, then
    /// resumed and emptied when focus returns.
    /// </summary>
    private List<AudioSourceController> _outOfFocusPausedASCs;
    
    /// <summary>
    /// Builds the single manager; a second call logs an error and changes nothing. Instance is
    /// assigned before the subsystems are built because later steps read AudioManager.Instance for
    /// the volumes and the DSP period. OnAudioManagerInitialized fires last, once every set,
    /// subsystem and volume and the global bank are ready.
    /// </summary>
    public static void Initialize(AudioConfig config)
    {
        if (Instance != null)
        {
            Debug.LogError("AudioManager already exists.");
            return;
        }

        var gameObject = new GameObject("[AudioManager]");
        // The object is hidden and never saved, and DontDestroyOnLoad keeps it, with every
        // component added below, across scene loads.
        gameObject.hideFlags = HideFlags.HideAndDontSave | HideFlags.DontSaveInBuild;
        var audioMan = gameObject.AddComponent<AudioManager>();
        DontDestroyOnLoad(gameObject);
        
        Instance = audioMan;
        
        // Each set gets its read-only view at once, so the public getters have a view from the
        // start.
        audioMan._updateSet = new HashSet();
        audioMan._readonlyUpdateSet = audioMan._updateSet.ToReadOnlyCollection();
        audioMan._fixedUpdateSet = new HashSet();
        audioMan._readonlyFixedUpdateSet = audioMan._fixedUpdateSet.ToReadOnlyCollection();
        audioMan._lateUpdateSet = new HashSet();
        audioMan._readonlyLateUpdateSet = audioMan._lateUpdateSet.ToReadOnlyCollection();
        audioMan._slowUpdateSet = new HashSet();
        audioMan._readonlySlowUpdateSet = audioMan._slowUpdateSet.ToReadOnlyCollection();
        
        audioMan._toRemoveUpdateSet = new HashSet();
        audioMan._readonlyToRemoveUpdateSet = audioMan._toRemoveUpdateSet.ToReadOnlyCollection();
        audioMan._toRemoveFixedUpdateSet = new HashSet();
        audioMan._readonlyToRemoveFixedUpdateSet = audioMan._toRemoveFixedUpdateSet.ToReadOnlyCollection();
        audioMan._toRemoveLateUpdateSet = new HashSet();
        audioMan._readonlyToRemoveLateUpdateSet = audioMan._toRemoveLateUpdateSet.ToReadOnlyCollection();
        audioMan._toRemoveSlowUpdateSet = new HashSet();
        audioMan._readonlyToRemoveSlowUpdateSet = audioMan._toRemoveSlowUpdateSet.ToReadOnlyCollection();
        
        audioMan._toAddUpdateSet = new HashSet();
        audioMan._readonlyToAddUpdateSet = audioMan._toAddUpdateSet.ToReadOnlyCollection();
        audioMan._toAddFixedUpdateSet = new HashSet();
        audioMan._readonlyToAddFixedUpdateSet = audioMan._toAddFixedUpdateSet.ToReadOnlyCollection();
        audioMan._toAddLateUpdateSet = new HashSet();
        audioMan._readonlyToAddLateUpdateSet = audioMan._toAddLateUpdateSet.ToReadOnlyCollection();
        audioMan._toAddSlowUpdateSet = new HashSet();
        audioMan._readonlyToAddSlowUpdateSet = audioMan._toAddSlowUpdateSet.ToReadOnlyCollection();
        
        audioMan.AudioConfig = config;

        audioMan.ListenerController = gameObject.AddComponent<AudioListenerController>();
        audioMan.DefaultRTPCXProvider = gameObject.AddComponent<AudioRTPCXProvider>();
        audioMan.AudioPool = new AudioPool(config.AudioSourceControllerPoolSize);
        audioMan.AudioClock = new AudioClock();
        audioMan.AudioReferenceManager = new AudioReferenceManager();
        // The dynamic reverb takes a low-pass filter, a reverb zone and a reverb filter added to
        // the manager object; the basic reverb receives the result of its own AddComponent call
        // for a reverb filter.
        audioMan.AudioDynamicReverb = new AudioDynamicReverb(gameObject.AddComponent<AudioLowPassFilter>(), gameObject.AddComponent<AudioReverbZone>(), gameObject.AddComponent<AudioReverbFilter>());
        audioMan.AudioBasicReverb = new AudioBasicReverb(gameObject.AddComponent<AudioReverbFilter>());
        
        AudioManager.Instance.MasterVolume = new AudioVolume();
        AudioManager.Instance.SFXVolume = new AudioVolume();
        AudioManager.Instance.MusicVolume = new AudioVolume();
        AudioManager.Instance.VOVolume = new AudioVolume();
        AudioManager.Instance.UIVolume = new AudioVolume();
        AudioManager.Instance.EnvironmentVolume = new AudioVolume();
        AudioManager.Instance.FoleyVolume = new AudioVolume();
        AudioManager.Instance.GlobalMuteVolume = new AudioVolume();
        
        if (audioMan.GloablSoundBank != null && audioMan.AudioConfig.GlobalSoundBank.IsLoaded)
            audioMan.AudioConfig.GlobalSoundBank.Unload();

        // The configured global bank is loaded first and then exposed as GloablSoundBank.
        audioMan.AudioConfig.GlobalSoundBank.Load();
        audioMan.GloablSoundBank = audioMan.AudioConfig.GlobalSoundBank;

        if (audioMan.AudioLogger == null)
            audioMan.AudioLogger = new AudioLogger();
        
        DSP_TIME_CACHE_FREQUENCY = 1f / AudioManager.Instance.AudioConfig.DSPTimeCacheFrequency;

        audioMan._outOfFocusPausedASCs = new List<AudioSourceController>();
        
        OnAudioManagerInitialized?.Invoke();
    }

    /// <summary>
    /// Queues a behaviour for its update group; it joins the live set only at the next drain.
    /// Registering also cancels a pending removal of the same behaviour, so a deregister followed
    /// by a register before the drain leaves it live, though OnEnable is called on it again. Every
    /// branch reads Instance, so Initialize must have run.
    /// </summary>
    public static void RegisterBehaviour(AudioUpdateType updateType, IAudioBehaviour behaviour)
    {
        switch (updateType)
        {
            case AudioUpdateType.Update:
            {
                if (!Instance._toAddUpdateSet.Contains(behaviour))
                    Instance._toAddUpdateSet.Add(behaviour);
                else
                    Debug.LogWarning("Attempted to register an UpdateBehaviour more than once!");

                if (Instance._toRemoveUpdateSet.Contains(behaviour))
                    Instance._toRemoveUpdateSet.Remove(behaviour);

                // Both views are rebuilt because both queues may have changed.
                Instance._readonlyToAddUpdateSet = Instance._toAddUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveUpdateSet = Instance._toRemoveUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.SlowUpdate:
            {
                if (!Instance._toAddSlowUpdateSet.Contains(behaviour))
                    Instance._toAddSlowUpdateSet.Add(behaviour);
                else
                    Debug.LogWarning("Attempted to register a SlowUpdateBehaviour more than once!");

                if (Instance._toRemoveSlowUpdateSet.Contains(behaviour))
                    Instance._toRemoveSlowUpdateSet.Remove(behaviour);
                
                Instance._readonlyToAddSlowUpdateSet = Instance._toAddSlowUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveSlowUpdateSet = Instance._toRemoveSlowUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.FixedUpdate:
            {
                if (!Instance._toAddFixedUpdateSet.Contains(behaviour))
                    Instance._toAddFixedUpdateSet.Add(behaviour);
                else
                    Debug.LogWarning("Attempted to register a FixedUpdateBehaviour more than once!");

                if (Instance._toRemoveFixedUpdateSet.Contains(behaviour))
                    Instance._toRemoveFixedUpdateSet.Remove(behaviour);
                
                Instance._readonlyToAddFixedUpdateSet = Instance._toAddFixedUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveFixedUpdateSet = Instance._toRemoveFixedUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.LateUpdate:
            {
                if (!Instance._toAddLateUpdateSet.Contains(behaviour))
                    Instance._toAddLateUpdateSet.Add(behaviour);
                else
                    Debug.LogWarning("Attempted to register a LateUpdateBehaviour more than once!");

                if (Instance._toRemoveLateUpdateSet.Contains(behaviour))
                    Instance._toRemoveLateUpdateSet.Remove(behaviour);

                Instance._readonlyToAddLateUpdateSet = Instance._toAddLateUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveLateUpdateSet = Instance._toRemoveLateUpdateSet.ToReadOnlyCollection();
                break;
            }
            // Any value outside the four groups only logs an error, and nothing is queued.
            default:
                Debug.LogError("UpdateMode missing..this shouldn't happen");
                break;
        }
    }

    /// <summary>
    /// A live behaviour not yet queued for removal is queued, so OnDisable runs at the next drain.
    /// Otherwise, one waiting in the add queue is just dropped from it. Anything else logs a
    /// warning, including a second deregister of a live behaviour before the drain. Example: a
    /// register and deregister before any drain leave no trace and call neither OnEnable nor
    /// OnDisable.
    /// </summary>
    public static void DeregisterBehaviour(AudioUpdateType updateType, IAudioBehaviour behaviour)
    {
        switch (updateType)
        {
            case AudioUpdateType.Update:
            {
                bool contains = Instance._updateSet.Contains(behaviour);
                bool containsToAdd = Instance._toAddUpdateSet.Contains(behaviour);

                if (contains && !Instance._toRemoveUpdateSet.Contains(behaviour))
                    Instance._toRemoveUpdateSet.Add(behaviour);
                else if (containsToAdd)
                    Instance._toAddUpdateSet.Remove(behaviour);
                else
                    Debug.LogWarning("Attempted to deregister an UpdateBehaviour that isn't registered!");
                
                Instance._readonlyToAddUpdateSet = Instance._toAddUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveUpdateSet = Instance._toRemoveUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.SlowUpdate:
            {
                bool contains = Instance._slowUpdateSet.Contains(behaviour);
                bool containsToAdd = Instance._toAddSlowUpdateSet.Contains(behaviour);

                if (contains && !Instance._toRemoveSlowUpdateSet.Contains(behaviour))
                    Instance._toRemoveSlowUpdateSet.Add(behaviour);
                else if (containsToAdd)
                    Instance._toAddSlowUpdateSet.Remove(behaviour);
                else
                    Debug.LogWarning("Attempted to deregister a SlowUpdateBehaviour that isn't registered!");
                
                Instance._readonlyToAddSlowUpdateSet = Instance._toAddSlowUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveSlowUpdateSet = Instance._toRemoveSlowUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.FixedUpdate:
            {
                bool contains = Instance._fixedUpdateSet.Contains(behaviour);
                bool containsToAdd = Instance._toAddFixedUpdateSet.Contains(behaviour);

                if (contains && !Instance._toRemoveFixedUpdateSet.Contains(behaviour))
                    Instance._toRemoveFixedUpdateSet.Add(behaviour);
                else if (containsToAdd)
                    Instance._toAddFixedUpdateSet.Remove(behaviour);
                else
                    Debug.LogWarning("Attempted to deregister a FixedUpdateBehaviour that isn't registered!");
                
                Instance._readonlyToAddFixedUpdateSet = Instance._toAddFixedUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveFixedUpdateSet =
                    Instance._toRemoveFixedUpdateSet.ToReadOnlyCollection();
                break;
            }
            case AudioUpdateType.LateUpdate:
            {
                bool contains = Instance._lateUpdateSet.Contains(behaviour);
                bool containsToAdd = Instance._toAddLateUpdateSet.Contains(behaviour);

                if (contains && !Instance._toRemoveLateUpdateSet.Contains(behaviour))
                    Instance._toRemoveLateUpdateSet.Add(behaviour);
                else if (containsToAdd)
                    Instance._toAddLateUpdateSet.Remove(behaviour);
                else
                    Debug.LogWarning("Attempted to deregister a LateUpdateBehaviour that isn't registered!");

                Instance._readonlyToAddLateUpdateSet = Instance._toAddLateUpdateSet.ToReadOnlyCollection();
                Instance._readonlyToRemoveLateUpdateSet =
                    Instance._toRemoveLateUpdateSet.ToReadOnlyCollection();
                break;
            }
            default:
                Debug.LogError("UpdateMode missing..this shouldn't happen");
                break;
        }
    }

    /// <summary>
    /// Empties the live, add and remove sets of the per-frame and late groups only, leaving the
    /// fixed-step and slow groups as they are, and calls no OnDisable.
    /// </summary>
    private void ClearAllSets()
    {
        _updateSet.Clear();
        _lateUpdateSet.Clear();
        
        _toRemoveUpdateSet.Clear();
        _toRemoveLateUpdateSet.Clear();
        
        _toAddUpdateSet.Clear();
        _toAddLateUpdateSet.Clear();
    }

    /// <summary>
    /// Starts one sound cue and returns its controller, or null when it cannot play. The checks run
    /// in order: a voice limit of zero or less, a disabled cue, then an unloaded cue, which is
    /// loaded on the spot instead of failing. When the cue already has as many playing voices as
    /// its limit, voiceLimitBehaviorType decides whether to fade out a voice or give up.
    /// </summary>
    public static AudioSourceController Play(
        SoundCue soundReference,
        Vector3 position = default(Vector3),
        Il2CppSystem.Object source = null,
        IAudioRTPCXProvider rtpcProvider = null,
        bool isUIClip = false,
        Transform positionSource = null,
        double startDelay = 0.0,
        float clipPitch = 1f,
        AudioClip clip = null,
        FuncOneOut<float, float, float> distanceCalculation = null,
        XAxisType distanceXAxis = XAxisType.Time,
        float distanceScale = 1.0f,
        bool play3DInPlaceIfListenerIsInside = true,
        List volumeList = null,
        VoiceLimitBehaviorType voiceLimitBehaviorType = VoiceLimitBehaviorType.PreventIfAllVoicesAreInUse
    )
    {
        int voiceLimit = soundReference.VoiceLimit;

        if (voiceLimit <= 0)
        {
            if (AudioConfig.LogFailToPlay)
                Debug.LogWarning("Could not play a Sound with 0 Voices assigned!");

            return null;
        }
        
        if (!soundReference.Enabled)
        {
            if (AudioConfig.LogFailToPlay)
                Debug.LogWarning($"Sound {soundReference.SoundName} is disabled!");

            return null;
        }

        if (!soundReference.IsLoaded)
        {
            if (AudioConfig.LogIfSoundWasNotLoaded)
                Debug.LogWarning($"Sound {soundReference.SoundName} wasn't loaded! Forcing auto-load..");

            soundReference.Load();
        }

        // Voice limit checks
        int playingClips = soundReference.PlayingVoices.Count;
        AudioSourceController[] playingAscs = null;
        // Example: VoiceLimit 3 with 3 voices playing is at the maximum, so one of the cases below
        // must make room or the call returns null.
        bool isPlayingClipsAtMaximum = playingClips >= voiceLimit;
        AudioSourceController stolenAsc = null;

        if (isPlayingClipsAtMaximum)
        {
            playingAscs = soundReference.PlayingVoices;
            // The oldest playing controller is kept as stolenAsc and passed to the setup below
            // whenever a case lets playback continue.
            var oldestAsc = AudioSourceController.GetOldestSourceController(playingAscs);
            stolenAsc = oldestAsc;

            switch (voiceLimitBehaviorType)
            {
                // Fades the oldest voice over VOICE_LIMIT_FADEOUT_TIME and continues at once
                // without waiting for the fade.
                case VoiceLimitBehaviorType.StopOldest:
                    AudioSourceController.Fadeout(stolenAsc, soundReference, VOICE_LIMIT_FADEOUT_TIME);
                    break;
                // Walks the playing controllers and compares each byte priority with the oldest
                // one's. A voice with a higher priority than the oldest stops the call with null;
                // the first voice whose priority is not higher causes the oldest to be faded and
                // ends the walk.
                case VoiceLimitBehaviorType.LimitPriorityIfNeeded:
                {
                    int numPlayingAscs = playingAscs.Length;

                    byte highestOldestPriority = oldestAsc.Priority;
                    for (int i = 0; i < numPlayingAscs; i++)
                    {
                        AudioSourceController playingAsc = playingAscs[i];
                        byte curPriority = playingAsc.Priority;

                        if (curPriority < highestOldestPriority && curPriority > oldestAsc.Priority)
                            AudioSourceController.Fadeout(playingAsc, soundReference, VOICE_LIMIT_FADEOUT_TIME);
                        else
                        {
                            if (curPriority > oldestAsc.Priority)
                            {
                                if (AudioConfig.LogFailToPlay)
                                    Debug.LogWarning(
                                        $"Sound {playingAsc.Sound.SoundName} was not stolen to play {soundReference.SoundName} since i'ts higher priority!");

                                return null;
                            }

                            AudioSourceController.Fadeout(oldestAsc, soundReference, VOICE_LIMIT_FADEOUT_TIME);
                            break;
                        }
                    }

                    break;
                }
                // Leaves the playing voices alone and returns null.
                case VoiceLimitBehaviorType.PreventIfAllVoicesAreInUse:
                {
                    if (AudioConfig.LogFailToPlay)
                        Debug.LogWarning(
                            $"Sound {soundReference.SoundName} was not played because all voices are in use. Feel free to increase voice limit!");

                    return null;
                }
                default:
                    Debug.LogError("Voice limit behaviour not setup for " + voiceLimitBehaviorType);
                    return null;
            }
        }

        // Video clip setup
        var player = soundReference.VideoPlayer;
        // A cue whose video player is already playing falls through to normal playback. One whose
        // player is not playing has it started (and paused again at once for UI clips), and the
        // call returns null.
        if (player != null)
        {
            if (!player.IsPlaying)
            {
                player.Play();
                if (isUIClip)
                    player.Pause();
                return null;
            }
        }

        AudioClip audioClipOverride = null;
        // Both branches resolve the same way whatever the pitch: an explicit clip wins, otherwise
        // the cue's own clip or playlist is used.
        if (clipPitch == 1.0f && clip == null)
        {
            audioClipOverride = soundReference.AudioClipOrPlaylist;
        }
        else
        {
            if (clip == null)
                audioClipOverride = soundReference.AudioClipOrPlaylist;
            else
                audioClipOverride = clip;
        }
        
        // A failed UID request returns null before any controller is taken from the pool.
        var ascUid = AudioControllerUIDOrHandler.Instance.GetNextAvailableUID(out bool success);
        if (!success)
        {
            Debug.LogWarning($"Tried to play sound {soundReference.SoundName} but it wasn't set to go off. It was killed before it was even played?");
            return null;
        }

        // The pooled controller receives the call's arguments along with the UID, the chosen clip
        // and any stolen voice.
        var asc = AudioManager.Instance.AudioPool.PullFromPool();
        AudioSourceController.SetupAudioSourceController(
            asc,
            ascUid,
            soundReference,
            audioClipOverride,
            position,
            source,
            volumeList,
            rtpcProvider,
            stolenAsc,
            isUIClip,
            startDelay,
            clipPitch,
            distanceCalculation,
            distanceXAxis,
            positionSource,
            play3DInPlaceIfListenerIsInside
        );

        // Play in next audio frame of the group, this is done to sync similar sounds.
        // or immediately if it's just a single clip.
        // But wait till player scene is loaded first, otherwise playing might fail.
        if (!soundReference.IsSingleClip && !isUIClip 
            && soundReference.CurrentSceneLoadState.IsPlayerSceneLoaded)
        {
            // The cue holds the controller until its scheduled start, but the controller is still
            // returned to the caller now.
            soundReference.SetScheduledASC(asc);
        }
        else
        {
            asc.Play();
        }

        return asc;
    }

    /// <summary>
    /// Sets the base decibel level of one of the eight settings volumes. An unknown group only logs
    /// an error, whereas GetAudioSettingsVolume throws.
    /// </summary>
    public static void ChangeAudioSettingsVolume(AudioSettingsGroupType groupType, float volumeInDB)
    {
        switch (groupType)
        {
            case AudioSettingsGroupType.GlobalMuteVolume:
            {
                AudioManager.Instance.GlobalMuteVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.MasterVolume:
            {
                AudioManager.Instance.MasterVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.MusicVolume:
            {
                AudioManager.Instance.MusicVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.SFXVolume:
            {
                AudioManager.Instance.SFXVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.UIVolume:
            {
                AudioManager.Instance.UIVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.VOVolume:
            {
                AudioManager.Instance.VOVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.EnvironmentVolume:
            {
                AudioManager.Instance.EnvironmentVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            case AudioSettingsGroupType.FoleyVolume:
            {
                AudioManager.Instance.FoleyVolume.BaseVolumeInDB = volumeInDB;
                return;
            }
            default:
            {
                Debug.LogError($"Unknown settings audio group {groupType}");
                break;
            }
        }
    }

    /// <summary>
    /// Maps a group to the matching AudioVolume created in Initialize; an unknown group throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static AudioVolume GetAudioSettingsVolume(AudioSettingsGroupType groupType)
    {
        switch (groupType)
        {
            case AudioSettingsGroupType.GlobalMuteVolume:
                return AudioManager.Instance.GlobalMuteVolume;
            case AudioSettingsGroupType.MasterVolume:
                return AudioManager.Instance.MasterVolume;
            case AudioSettingsGroupType.MusicVolume:
                return AudioManager.Instance.MusicVolume;
            case AudioSettingsGroupType.SFXVolume:
                return AudioManager.Instance.SFXVolume;
            case AudioSettingsGroupType.UIVolume:
                return AudioManager.Instance.UIVolume;
            case AudioSettingsGroupType.VOVolume:
                return AudioManager.Instance.VOVolume;
            case AudioSettingsGroupType.EnvironmentVolume:
                return AudioManager.Instance.EnvironmentVolume;
            case AudioSettingsGroupType.FoleyVolume:
                return AudioManager.Instance.FoleyVolume;
            default:
                throw new ArgumentOutOfRangeException(nameof(groupType), groupType, null);
        }
    }

    /// <summary>
    /// Forwards to the AudioLogger only when the sender has LogToAudioLogger set. An unset colour
    /// (the default Color, all components zero) becomes white. A stack trace string is captured
    /// only when stacktrace is true; otherwise null is passed as the path.
    /// </summary>
    public static void Log
    (
        string message, 
        AudioAsset sender, 
        UnityEngine.Object context = null, 
        bool stacktrace = false, 
        Color logColor = default(Color))
    {
        if (!sender.LogToAudioLogger)
            return;
        
        if (logColor == default)
            logColor = Color.white;

        string path = null;
        if(stacktrace)
            path = System.Environment.StackTrace;

        AudioManager.Instance.AudioLogger.Log(message, path, sender, context, logColor);
    }

    /// <summary>
    /// Writes the configured output sample rate and a speaker mode into
    /// UIDetachments.VolumeAndMic.audioSettings, with true mapping to Stereo and false to Mono.
    /// </summary>
    private static void OnAudioDeviceChange(bool isSpeakerMode)
    {
        UIDetachments.VolumeAndMic.audioSettings.outputSampleRate = AudioManager.Instance.AudioConfig.OutputSampleRate;
        UIDetachments.VolumeAndMic.audioSettings.speakerMode = isSpeakerMode ? AudioSpeakerMode.Stereo : AudioSpeakerMode.Mono;
    }

    public void ChangeSpeakerMode(AudioSpeakerMode speaker)
    {
        // Any mode other than Mono, such as Quad, becomes a true flag and so is applied as Stereo.
        bool isSpeakerMode = speaker != AudioSpeakerMode.Mono;
        OnAudioDeviceChange(isSpeakerMode);
    }

    public void KillAllSounds() => AudioSourceController.KillAll();

    /// <summary>
    /// The position argument is not read; every call goes straight to
    /// ForceAscKillFromLocationChange.
    /// </summary>
    private void OnMovingTooFast(Vector3 _)
    {
        AudioSourceController.ForceAscKillFromLocationChange();
    }
}
