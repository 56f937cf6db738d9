/*
 * Manages one pooled playback voice: a SoundCue's settings are copied onto a Unity AudioSource and
 * then adjusted each frame by volume, fade, hibernation and filter logic. Play(cue, ...) records
 * the cue and its assets through SetPlaying, picks a clip and gets the chain of volumes, then
 * SetupController copies the cue fields and calls SetupAudioSource, which rolls the random pan,
 * spread and scriptable values and writes them to the source. The audio loop drives four ticks:
 * AudioUpdate moves the source and pushes pitch and volume, AudioLateUpdate recomputes the volume
 * product and runs the hibernation test, and AudioFixedUpdate counts down a fade-out and returns
 * the instance to the pool. Three hibernation flags, six event lists and the ordering of
 * AudioState are shared by most methods, and ResetController puts every field back to its pooled
 * default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Profiling;

public partial class AudioSourceController : MonoBehaviour
{
    /// <summary>
    /// Receives the cue's global placement in Play, is moved to FollowTransform in AudioUpdate, and
    /// is detached from its parent in Stop.
    /// </summary>
    protected Transform _cachedTransform;
    /// <summary>
    /// Becomes true on the first AudioLateUpdate; until then PlayAudioSource and
    /// PlayAudioSourceScheduled return true without starting the AudioSource.
    /// </summary>
    private bool _initialized = false;

    /// <summary>
    /// The Unity source that SetupAudioSource configures and that every play, pause, stop and seek
    /// call here acts on.
    /// </summary>
    private AudioSource _audioSource;
    private AudioSourceRefs _audioSourceRefs;
    /// <summary>
    /// Set by SetPlaying; SetupController, SetupAudioSource, CalculateVolume and the RTPC code
    /// dereference Cue with !, so SetPlaying must run before any of them.
    /// </summary>
    private SoundCue? _currentCue;
    /// <summary>
    /// A copy of the cue's AudioAssets; SetupAudioSource reads its last element for the scriptable
    /// values, so it must not be empty when setup runs.
    /// </summary>
    private List<AudioAsset> _originAssets = new();

    /// <summary>
    /// Code here compares AudioState by order: IsPlaying means any state after Scheduled, and
    /// SetScheduledStartTime refuses once State is past Scheduled.
    /// </summary>
    public AudioState State { get; private set; }
    public int Priority { get; private set; } = 0;
    /// <summary>
    /// A set, so adding the same volume twice keeps one entry; SetupController replaces its
    /// contents only when it is handed a non-null list.
    /// </summary>
    public readonly HashSet<IAudioVolume> _chainOfVolume = new();
    private object _owner;
    private Transform _followTransform;

    // Initialization Params
    private AudioClip _clip;
    /// <summary>
    /// Taken from the cue's AudioBus in SetupController; its Mixer becomes the source's output
    /// group.
    /// </summary>
    private AudioBus _bus;
    /// <summary>
    /// Copied from Cue.Loop in SetupController and written to AudioSource.loop.
    /// </summary>
    private bool _loop;
    /// <summary>
    /// Seeded from cue.FinalVolume by SetupController, then recomputed as a product in
    /// AudioLateUpdate and written to AudioSource.volume on every AudioUpdate.
    /// </summary>
    private float _finalVolume = 0;

    // Service Params
    private float _attenuationVol = 1;
    /// <summary>
    /// These multipliers start at 1 so that they leave the product in AudioLateUpdate unchanged
    /// until a service alters them; ResetController sets them back to 1.
    /// </summary>
    private float _fadeVol = 1;
    private float _rtpcVol = 1;
    private float _hibernationVol = 1;
    private float _audioSettingsVol = 1;

    /// <summary>
    /// Rolled from the last origin asset's volume range in SetupAudioSource and used as one factor
    /// of the final volume; ResetController sets it to 0.
    /// </summary>
    public float ScriptableVolume { get; set; }
    float _pitch = 0;
    /// <summary>
    /// The base pitch scaled by SyncPitchMultiplier; with the multiplier at its default of 1 the
    /// base value is used as it is.
    /// </summary>
    public float Pitch => _pitch * SyncPitchMultiplier;

    public float ScriptablePitch { get; set; }
    float _pan = 0;
    public float Pan => _pan;

    public float ScriptablePan { get; set; }
    float _spatialBlend = 0;
    public float SpatialBlend => _spatialBlend;

    public float ScriptableSpatialBlend { get; set; }
    float _spread = 0;
    public float Spread => _spread;

    public float ScriptableSpread { get; set; }
    float _doppler = 0;
    public float Doppler => _doppler;

    float _playHead = 0;
    public float PlayHead => _playHead;

    /// <summary>
    /// True while _playHeadOffset is nonzero; HibernateInternal sets the offset when it stops a
    /// playing source, and SetupController sets it back to 0.
    /// </summary>
    public bool PlayHeadMoving => Mathf.Abs(_playHeadOffset) > 0f;
    private float _playHeadOffset = 0;
    private float _lastPlayHead = 0;

    public float FadeTimer => _fadeTimer;
    /// <summary>
    /// Counts down in AudioFixedUpdate while Fading_Out, and the controller is returned to the pool
    /// when it reaches 0; FadeOut sets it and _targetFadeOutTime to the same value.
    /// </summary>
    private float _fadeTimer = 0;

    public float TargetFadeInTime => _targetFadeInTime;
    float _targetFadeInTime = 0;

    public float TargetFadeOutTime => _targetFadeOutTime;
    float _targetFadeOutTime = 0;

    public double ScheduledStartDSPTime => _scheduledStartDSPTime;
    /// <summary>
    /// -1 means no scheduled start; PlayInternal takes the scheduled path only when this is 0 or
    /// more.
    /// </summary>
    private double _scheduledStartDSPTime = -1;

    public double ScheduledEndDSPTime => _scheduledEndDSPTime;
    /// <summary>
    /// -1 means no scheduled end; PlayAudioSourceScheduled sets an end time only when this is above
    /// 0.
    /// </summary>
    private double _scheduledEndDSPTime = -1;

    public double PlayedDSPTime => _playedDSPTime;
    public AudioOcclusionBase Occlusion => _occlusion;

    private double _playedDSPTime = 0;
    /// <summary>
    /// Taken from the cue in Play; PerformOcclusion does nothing while it is null.
    /// </summary>
    private AudioOcclusionBase? _occlusion = null;

    /// <summary>
    /// Receives each filter, with its mixer index, in AddFilter and gives it up in RemoveFilter.
    /// </summary>
    private AudioFilterMixer _filterMixer;
    private List<IAudioFilter> _filters = new();
    private List<UnityFilterBase> _unityFilterWrappers = new();
    /// <summary>
    /// Kept so that filters added later by AddFilter take the same synthesizer and bypass settings
    /// as the existing ones.
    /// </summary>
    private bool _filterSynthesizerMode;
    private bool _bypassFilters;

    public Transform CachedTransform => _cachedTransform;
    public bool Initialized => _initialized;
    public AudioSource AudioSource => _audioSource;
    public AudioSourceRefs AudioSourceRefs => _audioSourceRefs;
    public SoundCue? Cue => _currentCue;
    public List<AudioAsset> OriginAssets => _originAssets;
    public HashSet<IAudioVolume> ChainOfVolume => _chainOfVolume;
    public object Owner => _owner;
    public Transform FollowTransform
    {
        get => _followTransform;
        internal set => _followTransform = value;
    }

    public AudioClip Clip => _clip;
    public AudioBus Bus => _bus;
    public bool Loop => _loop;
    public float FinalVolume => _finalVolume;

    public float AttenuationVol => _attenuationVol;
    public float FadeVol => _fadeVol;
    public float RTPCVol => _rtpcVol;
    public float HibernationVol => _hibernationVol;
    public float AudioSettingsVol => _audioSettingsVol;

    public AudioFilterMixer FilterMixer => _filterMixer;
    public List<IAudioFilter> Filters => _filters;
    public List<UnityFilterBase> UnityFilterWrappers => _unityFilterWrappers;

    public bool FilterSynthesizerMode
    {
        get { return _filterSynthesizerMode; }
        // Pushes the new value to every current filter before storing it; AddFilter copies the
        // stored field onto new filters, so old and new filters agree.
        set
        {
            foreach (var filter in _filters)
                filter.SynthesizerMode = value;

            _filterSynthesizerMode = value;
        }
    }

    public bool BypassFilters
    {
        get { return _bypassFilters; }
        // Same pattern as FilterSynthesizerMode: every current filter is updated first, then the
        // field that AddFilter copies from.
        set
        {
            foreach (var filter in _filters)
                filter.Bypass = value;

            _bypassFilters = value;
        }
    }

    /// <summary>
    /// Defaults to 1, and ResetController sets it back to 1.
    /// </summary>
    public float SyncPitchMultiplier { get; set; } = 1f;
    /// <summary>
    /// Set by Play on each call; RTPC and _getXFunc are updated there only when this is non-null.
    /// </summary>
    public IAudioRTPCXProvider? XProvider { get; set; }

    public bool RTPC { get; set; }

    public bool UpdatingAttenuation { get; set; }

    /// <summary>
    /// Empty string when no provider is set.
    /// </summary>
    public string XProviderIdentifier => XProvider?.IdentifierName ?? string.Empty;

    /// <summary>
    /// Depends on the enum order: true for Scheduled's successors only, so a scheduled controller
    /// does not yet count as playing.
    /// </summary>
    public bool IsPlaying => State > AudioState.Scheduled;
    /// <summary>
    /// Narrower than IsPlaying: only Played and Fading_Out count, which is what WakeUp_Attenuation
    /// and PlayAudioSourceScheduled check.
    /// </summary>
    public bool IsActuallyPlaying => State == AudioState.Played || State == AudioState.Fading_Out;
    public bool IsScheduledToPlay => State == AudioState.Scheduled;
    public bool IsFadingOut => State == AudioState.Fading_Out;

    /// <summary>
    /// True if any one of the three flags below is set; the wake-up methods clear the flags one at
    /// a time and check this property again after each.
    /// </summary>
    public bool IsHibernating => Hibernated_VoiceLimiting || Hibernated_Forced || Hibernated_Attenuation;

    public bool Hibernated_VoiceLimiting { get; private set; } // controller enters this state if its priority is lower than threshold or player's limit are overflown.
    public bool Hibernated_Forced { get; private set; } // controller enters this state if player requests hibernation.
    /// <summary>
    /// Set by VirtualizeTest through Hibernate_Attenuation when the final volume drops to
    /// HIBERNATE_THRESHOLD or below.
    /// </summary>
    public bool Hibernated_Attenuation { get; private set; }

    private float _hibernationFadeTimer = 0;

    /// <summary>
    /// Used by GetX; when it is null, GetX reports success with a value of 0.
    /// </summary>
    private FuncOneOut<XAxisType, float, bool>? _getXFunc = null;
    /// <summary>
    /// ResetController clears these lists instead of replacing them; AddEvent, RemoveEvent and
    /// TriggerEvents all ignore a null list.
    /// </summary>
    private List<ASCEvent>? _onStop = new();
    private List<ASCEvent>? _onFadeOut = new();
    private List<ASCEvent>? _onPlay = new();
    private List<ASCEvent>? _onPause = new();
    private List<ASCEvent>? _onHibernate = new();
    private List<ASCEvent>? _onWakeUp = new();
    /// <summary>
    /// Equals 0.005: a final volume of 0.004 hibernates in VirtualizeTest, while 0.006 does not.
    /// </summary>
    private const float HIBERNATE_THRESHOLD = 0.5f / 100f; // 0.5% of the audible volume

    /// <summary>
    /// Looks for a scene object by name, adds a new controller component to it and hands that
    /// component to the pool; when the object is missing the ?. yields null, and that null is what
    /// AddNewInstance receives.
    /// </summary>
    public void Initialize()
    {
        var gObject = GameObject.Find("AudioSourceControllerPool");

        var controller = gObject?.AddComponent<AudioSourceController>();
        AudioSourceControllerPoolManager.Pool.AddNewInstance(controller);
    }

    /// <summary>
    /// Runs the filters' late tick on every call, but recomputes the volume only when something has
    /// set UpdatingAttenuation.
    /// </summary>
    public void AudioLateUpdate(float dt)
    {
        _initialized = true;

        // Calculate attenuation
        foreach (var filter in _filters)
            filter.AudioLateUpdate(dt);

        if (UpdatingAttenuation)
        {
            _attenuationVol = CalculateVolume();
            // Example: attenuation 0.8, fade 1, RTPC 0.5, hibernation 1, scriptable 0.9, settings
            // 1 gives 0.8 × 0.5 × 0.9 = 0.36.
            _finalVolume = AttenuationVol * FadeVol * RTPCVol * HibernationVol * ScriptableVolume * AudioSettingsVol;

            // The flag stays set only while both voice-limiting and forced hibernation are active;
            // otherwise a single recompute uses up the request.
            if (!(Hibernated_VoiceLimiting && Hibernated_Forced))
                UpdatingAttenuation = false;

            // Run after the new product so the threshold check sees the current final volume; it
            // may set Hibernated_Attenuation.
            VirtualizeTest();
        }
    }
    public void AudioSlowUpdate(float dt)
    {
        foreach (var filter in _filters)
            filter.AudioSlowUpdate(dt);
    }
    /// <summary>
    /// Besides ticking the filters, this drives the fade-out: the timer drops by dt each fixed
    /// step, so a 2 s fade at dt 0.02 ends after 100 steps.
    /// </summary>
    public void AudioFixedUpdate(float dt)
    {
        foreach (var filter in _filters)
            filter.AudioFixedUpdate(dt);

        if (State == AudioState.Fading_Out)
        {
            _fadeTimer -= dt;
            if (_fadeTimer <= 0)
            {
                // The controller is unregistered from the RTPC providers before it goes back to
                // the pool, and the early return keeps the rest of this tick off the returned
                // instance.
                IAudioRTPCXProvider.UnregisterAudioSourceController(this, false);
                AudioSourceControllerPoolManager.ReturnInstance(this);
                return;
            }
        }
    }

    /// <summary>
    /// A scheduled controller skips the whole update, including position following and the volume
    /// push, until its start is reached.
    /// </summary>
    public void AudioUpdate(float dt)
    {
        // Check if we're scheduled
        if (IsScheduledToPlay)
            return;

        Profiler.BeginSample("AudioSourceController.AudioUpdate");

        Profiler.BeginSample("AudioSourceController.AudioUpdate_UpdatePosition");

        // Cached the follow-transform, change source position
        if (FollowTransform)
        {
            _cachedTransform.position = FollowTransform.position;
            _cachedTransform.rotation = FollowTransform.rotation;
        }
        Profiler.EndSample();

        Profiler.BeginSample("AudioSourceController.AudioUpdate_DoUpdate");
        // DoUpdate runs only after a hibernation has left a playhead offset and while the state is
        // past Scheduled.
        if (PlayHeadMoving && IsPlaying)
            DoUpdate(dt);

        // Apply RTPC volumes
        _audioSource.volume = FinalVolume;
        Profiler.EndSample();

        // Profiler samples are nested: the outer sample opened at the top is closed last, and each
        // inner Begin needs its own End.
        Profiler.BeginSample("AudioSourceController.AudioUpdate_PerformOcclusion & PlayFilters");
        PerformOcclusion();

        foreach (var filter in _filters)
            filter.Play();
        Profiler.EndSample();

        Profiler.EndSample();
    }

    private void DoUpdate(float dt)
    {
        _audioSource.pitch = Pitch;
        // Holds the pitch at the smallest positive float; a computed pitch of 0 or below becomes
        // float.Epsilon.
        _audioSource.pitch = Mathf.Max(float.Epsilon, _audioSource.pitch);

    }

    /// <summary>
    /// Binds the cue first through SetPlaying, because every later step reads Cue and
    /// _originAssets; it returns false after calling Stop when no clip is found or the setup fails.
    /// </summary>
    internal bool Play(SoundCue cue, Vector3 position, object owner, IAudioRTPCXProvider? xProvider = null,
        bool rtpc = false,
        Transform? followTransform = null, double scheduledTime = -1, float playHeadPosition = 0,
        AudioClip? forceClip = null, FuncOneOut<XAxisType, float, bool>? getXFunc = null,
        bool getChainOfVolume = true, List<IAudioVolume>? chainOfVolume = null, bool suppressPlaybackEvents = false)
    {
        XProvider = xProvider;
        SetPlaying(cue);

        if (XProvider != null)
        {
            RTPC = rtpc;
            _getXFunc = getXFunc;
        }

        _occlusion = cue.Occlusion;

        cue.MoveAudioSourceToGlobal(_cachedTransform);
        cue.DoOnPlayActions(position);

        Profiler.BeginSample("SelectAudioClip");
        _owner = owner;
        // A forced clip bypasses the cue's selection; the owner is stored first and is passed to
        // SelectAudioClip.
        var audioClip = forceClip ?? cue.SelectAudioClip(owner);

        // Unity's bool conversion treats a null or destroyed clip as missing; the profiler sample
        // is closed before the early return to keep Begin and End paired.
        if (!audioClip)
        {
            Profiler.EndSample();
            Debug.LogWarning("Failed to play the associated audioClip!");
            Stop();
            return false;
        }
        Profiler.EndSample();

        Profiler.BeginSample("GetChainOfVolumes");
        // When getChainOfVolume is true the caller's list is replaced by the cue's chain at this
        // position; otherwise the given list is used, and a null list leaves the current set as it
        // is.
        if (getChainOfVolume)
            chainOfVolume = cue.GetChainOfVolumes(position, 0);
        Profiler.EndSample();

        _playHead = playHeadPosition;
        FollowTransform = followTransform;

        // Stored for PerformFade, which ramps the fade-in while _fadeTimer is below this time.
        _targetFadeInTime = cue.FadeInTime.Value;

        float finalVolume = cue.FinalVolume;

        // The last argument is checkLimit, which is true only when no scheduled start is pending
        // (-1); when it is true, SetupController sets UpdatingAttenuation.
        if (!SetupController(finalVolume, audioClip, chainOfVolume!, _scheduledStartDSPTime == -1))
        {
            Stop();
            return false;
        }

        return SetupController(finalVolume, audioClip, chainOfVolume!);
    }


    /// <summary>
    /// PlayInternal reads the result inverted: false means the source was told to play, and true
    /// means nothing happened because AudioLateUpdate has not yet run.
    /// </summary>
    private bool PlayAudioSource()
    {
        if (!_initialized)
            return true;

        _audioSource.Play();

        return false;
    }
    /// <summary>
    /// Returns true and does nothing before initialization or while the state is Played or
    /// Fading_Out; otherwise it hands the start time to Unity and returns false.
    /// </summary>
    private bool PlayAudioSourceScheduled()
    {
        if (!_initialized || IsActuallyPlaying)
            return true;

        double clipLength = _clip.length;
        double startDSP = _scheduledStartDSPTime;
        double endDSP = _scheduledEndDSPTime;

        if (endDSP > 0)
        {
            // The end is rebuilt from start plus length, which equals endDSP: with start 10.0 and
            // end 12.5 the length is 2.5 and the end is set at 12.5.
            double remainingDSP = endDSP - startDSP;

            _audioSource.PlayScheduled(startDSP);
            _audioSource.SetScheduledEndTime(startDSP + remainingDSP);
        }
        else
            _audioSource.PlayScheduled(startDSP);

        return false;
    }

    // Called for first time to prepare this controller.
    private void SetPlaying(SoundCue cue)
    {
        // The old asset list is cleared and refilled from the cue, so assets from a previous cue
        // do not remain.
        _currentCue = cue;
        _originAssets!.Clear();
        _originAssets!.AddRange(cue.AudioAssets);
    }

    /*
     *   Trigger stop playback of this controller.
     */
    public void Stop()
    {
        // All three hibernation flags are cleared first so that IsHibernating is false by the time
        // the stop handlers run.
        Hibernated_VoiceLimiting =
            Hibernated_Attenuation =
            Hibernated_Forced = false;

        IAudioRTPCXProvider.UnregisterAudioSourceController(this, false);

        // Stop leaves State as it is and does not return the instance to the pool; only the
        // source, the RTPC registration, the handlers and the parent link are dealt with.
        if (_audioSource.isPlaying)
            _audioSource.Stop();

        OnStop();

        // Checks the transform and its parent with Unity's bool conversion before detaching, so a
        // destroyed or parentless transform is left alone.
        if (_cachedTransform && _cachedTransform.parent)
            _cachedTransform.parent = null;
    }


    /* 
     *   Used to stop playback of this controller instance with fade-out using local SFX volume of audio controller only.
     *   
     *   When fade is done, AudioSourceController will be seen as stopped instance, it will be reset, automatically removed from AudioManager and its original pool.
     */
    public void FadeOut(float fadeOutTime)
    {
        // A fade-out request is ignored while any hibernation flag is set; a time of 0 or below
        // makes the next AudioFixedUpdate return the instance to the pool at once.
        if (Hibernated_VoiceLimiting || Hibernated_Forced || Hibernated_Attenuation)
            return;

        State = AudioState.Fading_Out;

        _targetFadeOutTime = fadeOutTime;
        _fadeTimer = fadeOutTime;

        OnFadeOut();
    }

    public void Pause(bool pause)
    {
        // Ignored under voice limiting; pausing fires the pause handlers before the source pauses,
        // and resuming sets State to Played even if it was Fading_Out before.
        if (Hibernated_VoiceLimiting)
            return;

        if (pause)
        {
            OnPause();

            _audioSource.Pause();
            State = AudioState.Paused;
        }
        else
        {
            _audioSource.UnPause();
            State = AudioState.Played;
        }
    }

    /// <summary>
    /// Replays with the current setup; PlayInternal's own _onPlay call is skipped because State is
    /// already Played and suppression is on, so the OnPlay below fires the handlers once.
    /// </summary>
    public bool Play()
    {
        if (Hibernated_VoiceLimiting)
            return false;

        if (!PlayInternal(true))
        {
            Stop();
            return false;
        }


        OnPlay();

        return true;
    }

    internal bool PlayInternal(bool suppressPlaybackEvents = false, double overrideOffset = 0, bool checkLimit = true)
    {
        // The null chain keeps the existing set of volumes, and the stored final volume and clip
        // are applied again.
        if (!SetupController(_finalVolume, _clip, null!, checkLimit))
            return false;

        // The path depends on whether a scheduled start exists; the body runs only when the chosen
        // helper returns false, meaning the source was really started.
        if (_scheduledStartDSPTime < 0 ? !PlayAudioSource() : !PlayAudioSourceScheduled())
        {
            State = AudioState.Played;
            // Records the start time as the current DSP time plus overrideOffset; SetupController
            // has just set it to -1.
            _playedDSPTime = AudioSettings.dspTime + overrideOffset;

            TriggerEvents(_onPlay!, suppressPlaybackEvents);
        }

        // Returns true whenever the setup succeeded, even if the start was skipped because the
        // controller is not yet initialized.
        return true;
    }

    /// <summary>
    /// Copies the cue's loop, priority, bus and doppler, clears the playhead bookkeeping and filter
    /// data, registers with the XProvider, and returns SetupAudioSource's result.
    /// </summary>
    private bool SetupController(float finalVolume, AudioClip audioClip, List<IAudioVolume> chainOfVolume, bool checkLimit = true)
    {
        _finalVolume = finalVolume;
        _clip = audioClip;
        _loop = Cue!.Loop.Value;
        if (chainOfVolume != null)
        {
            _chainOfVolume.Clear();
            _chainOfVolume.UnionWith(chainOfVolume);
        }
        Priority = Cue!.GetPriority();
        _bus = Cue!.AudioBus.Value;
        _doppler = Cue!.Doppler.Value;
        _lastPlayHead = 0;
        _playHeadOffset = 0;
        // Stays -1 until PlayInternal starts the source and writes the real start time.
        _playedDSPTime = -1;

        _filters!.ForEach(x => x!.ResetData());

        if (checkLimit)
            UpdatingAttenuation = true;

        // Registration passes the current RTPC flag, which Play has set from its argument when a
        // provider was given.
        XProvider?.RegisterController(this, RTPC);

        return SetupAudioSource();
    }
    /// <summary>
    /// A partial reset only clears the clip, stops the source and unregisters; a full reset also
    /// returns the cue to SoundCuePool and puts every field back to its default.
    /// </summary>
    private void ResetController(bool fullReset)
    {
        ResetAudioSource(fullReset);

        if (!fullReset)
            return;

        // Must happen before _currentCue is nulled below, since Cue reads that field.
        SoundCuePool.ReturnInstance(Cue!);

        _chainOfVolume.Clear();

        _currentCue = null;
        _originAssets.Clear();
        XProvider = null;

        _clip = null;
        _owner = null;
        FollowTransform = null;
        _bus = null;

        // The scriptable values, timers, playhead values and doppler all go to 0.
        _fadeTimer =
            _targetFadeInTime =
            _targetFadeOutTime =
        ScriptableVolume =
        ScriptablePitch =
        ScriptablePan =
        ScriptableSpatialBlend =
        ScriptableSpread =
        _playHead =
        _lastPlayHead =
        _playHeadOffset =
        _doppler = 0;

        Priority = 0;

        _playedDSPTime = 0;
        _scheduledStartDSPTime =
            _scheduledEndDSPTime = -1;

        // The volume multipliers and the pitch multiplier go back to 1 so the product in
        // AudioLateUpdate starts out neutral.
        _attenuationVol =
            _rtpcVol =
            _hibernationVol =
            _audioSettingsVol =
            SyncPitchMultiplier =
            _fadeVol =
            _finalVolume = 1;

        _loop =
        RTPC =
        UpdatingAttenuation =
        Hibernated_VoiceLimiting =
        Hibernated_Attenuation =
        Hibernated_Forced =
        _filterSynthesizerMode = false;

        _onStop?.Clear();
        _onFadeOut?.Clear();
        _onPlay?.Clear();
        _onPause?.Clear();
        _onHibernate?.Clear();
        _onWakeUp?.Clear();

        // Walks backwards because RemoveFilter removes entries from _filters, so a forward index
        // would skip elements.
        for (int i = _filters.Count - 1; i >= 0; i--)
            RemoveFilter(_filters[i]);
        _filters.Clear();
        _unityFilterWrappers.Clear();

        State = AudioState.Stopped;
    }

    /// <summary>
    /// Rejects a negative playhead; on success the source carries the cue's settings and freshly
    /// rolled random values.
    /// </summary>
    private bool SetupAudioSource()
    {
        if (PlayHead < 0)
        {
            Debug.LogWarning("Playhead cannot be a negative number.");
            return false;
        }

        _pan = Cue!.PanRange.GetRandomInRange();
        _spatialBlend = Cue!.SpatialBlendRange.GetRandomInRange();
        _spread = Cue!.SpreadRange.GetRandomInRange();

        // Every scriptable value comes from the last origin asset, so a cue with several assets
        // uses the ranges of its final one.
        ScriptableVolume = _originAssets[_originAssets.Count - 1]!._volumeRange.GetRandomInRange();
        ScriptablePitch = _originAssets[_originAssets.Count - 1]!._pitchRange.GetRandomInRange();
        ScriptablePan = _originAssets[_originAssets.Count - 1]!._panRange.GetRandomInRange();
        ScriptableSpatialBlend = _originAssets[_originAssets.Count - 1]!._spatialBlendRange.GetRandomInRange();
        ScriptableSpread = _originAssets[_originAssets.Count - 1]!._spreadRange.GetRandomInRange();

        _audioSource.clip = _clip;
        _audioSource.playOnAwake = false;
        _audioSource.loop = _loop;
        _audioSource.pitch = Pitch;
        // Starts at the attenuation value alone; the next AudioUpdate replaces it with
        // FinalVolume.
        _audioSource.volume = AttenuationVol;
        _audioSource.spatialBlend = SpatialBlend;
        _audioSource.spread = Spread;
        _audioSource.dopplerLevel = Doppler;
        _audioSource.outputAudioMixerGroup = Bus.Mixer;
        _audioSource.rolloffMode = Cue!.RolloffMode.Value;
        _audioSource.minDistance = Cue!.ClampedMinDistance;
        _audioSource.maxDistance = Cue!.ClampedMaxDistance;
        _audioSource.bypassEffects = Cue!.BypassEffects.Value;
        _audioSource.bypassListenerEffects = Cue!.BypassListenerEffects.Value;
        _audioSource.bypassReverbZones = Cue!.BypassReverbZones.Value;
        _audioSource.panStereo = Cue!.StereoPan.Value;

        // The four custom curves are set only for Custom rolloff, and in that case the spatial
        // blend and spread curves are replaced as well.
        if (Cue!.RolloffMode.Value == AudioRolloffMode.Custom)
        {
            _audioSource.SetCustomCurve(AudioSourceCurveType.CustomRolloff, Cue!.RolloffCurve.Value);
            _audioSource.SetCustomCurve(AudioSourceCurveType.ReverbZoneMix, Cue!.ReverbZoneCurve.Value);
            _audioSource.SetCustomCurve(AudioSourceCurveType.SpatialBlend, Cue!.SpatialCurve.Value);
            _audioSource.SetCustomCurve(AudioSourceCurveType.Spread, Cue!.SpreadCurve.Value);
        }
        return true;
    }
    /// <summary>
    /// Clears the stored clip field, stops the source without checking isPlaying, and passes
    /// fullReset on to the RTPC unregistration.
    /// </summary>
    public void ResetAudioSource(bool fullReset)
    {
        _clip = null;
        _audioSource.Stop();

        IAudioRTPCXProvider.UnregisterAudioSourceController(this, fullReset);
    }

    /// <summary>
    /// Fires the hibernate handlers and, if the source is playing, records how far its time is from
    /// PlayHead: PlayHead 0 with the source at 3.2 s gives an offset of -3.2, which makes
    /// PlayHeadMoving true.
    /// </summary>
    private void HibernateInternal()
    {
        TriggerEvents(_onHibernate!);

        if (_audioSource.isPlaying)
        {
            _playHeadOffset = PlayHead - (float)_audioSource.time;
            _audioSource.Stop();
        }
    }
    /// <summary>
    /// Sets the forced flag after stopping the source; waking clears the attenuation flag through
    /// WakeUpInternal and then the forced flag, without restarting the source here.
    /// </summary>
    public void Hibernate_Force(bool hibernate)
    {
        if (hibernate)
        {
            HibernateInternal();

            Hibernated_Forced = true;
        }
        else
        {
            WakeUpInternal(false, false);

            Hibernated_Forced = false;
        }
    }
    /// <summary>
    /// The same pattern for voice limiting; WakeUp_VoiceLimiting calls this with false and then
    /// restarts the source itself.
    /// </summary>
    internal void Hibernate_VoiceLimiting(bool hibernate)
    {
        if (hibernate)
        {
            HibernateInternal();

            Hibernated_VoiceLimiting = true;
        }
        else
        {
            WakeUpInternal(false, false);

            Hibernated_VoiceLimiting = false;
        }
    }
    private void Hibernate_Attenuation()
    {
        HibernateInternal();

        Hibernated_Attenuation = true;
    }

    /// <summary>
    /// Returns true when nothing keeps the controller hibernating; unless hibernateAttenuation is
    /// set it clears the attenuation flag, and it returns false when attenuation still holds or
    /// when VirtualizeTest hibernates the controller again; it never clears the forced or
    /// voice-limiting flags.
    /// </summary>
    private bool WakeUpInternal(bool hibernateAttenuation, bool checkForVirtualization)
    {
        if (!IsHibernating)
            return true;

        if (!hibernateAttenuation)
            Hibernated_Attenuation = false;

        if (!IsHibernating)
            return true;

        if (hibernateAttenuation && Hibernated_Attenuation)
            return false;

        if (checkForVirtualization && VirtualizeTest())
            return false;

        return true;
    }
    /// <summary>
    /// After the gate, a voice-limited controller goes through WakeUp_VoiceLimiting and its restart
    /// logic; any other controller goes through WakeUp_Attenuation.
    /// </summary>
    public bool WakeUp(bool hibernateAttenuation, bool checkForVirtualization)
    {
        if (!WakeUpInternal(hibernateAttenuation, checkForVirtualization))
            return false;

        if (Hibernated_VoiceLimiting)
            return WakeUp_VoiceLimiting(hibernateAttenuation, false);

        WakeUp_Attenuation();

        return true;
    }
    /// <summary>
    /// A true result means the controller should stay silent: with no listeners it returns true
    /// without setting a flag, and otherwise it hibernates only when FinalVolume is at or below the
    /// threshold.
    /// </summary>
    private bool VirtualizeTest()
    {
        if (AudioAlgorithm.TotalListeners <= 0)
            return true;

        float normalizedVol = FinalVolume;

        if (normalizedVol <= HIBERNATE_THRESHOLD)
        {
            Hibernate_Attenuation();
            return true;
        }

        return false;
    }
    /// <summary>
    /// Applies the same gates as WakeUpInternal; TriggerEvents suppresses only the _onPlay and
    /// _onPause lists, so the wake-up handlers run whatever suppressPlaybackEvents says.
    /// </summary>
    internal bool WakeUp_VoiceLimiting(bool hibernateAttenuation, bool suppressPlaybackEvents)
    {
        if (!IsHibernating)
            return true;

        if (!hibernateAttenuation)
            Hibernated_Attenuation = false;

        if (!IsHibernating)
            return true;

        if (hibernateAttenuation && Hibernated_Attenuation)
            return false;

        TriggerEvents(_onWakeUp!, suppressPlaybackEvents);

        Hibernate_VoiceLimiting(false);

        if (_audioSource.isPlaying)
            return true;

        // The scheduled helper runs only when the immediate helper returns false, which is after
        // it has called Play.
        return PlayAudioSource() || PlayAudioSourceScheduled();
    }
    public void WakeUp_Attenuation()
    {
        // Cleared before the check below so that IsHibernating reflects only the other two flags.
        Hibernated_Attenuation = false; // MUST BE FIRST

        if (!WakeUpInternal(false, false) || IsHibernating)
            return;

        TriggerEvents(_onWakeUp!);

        // Restarts the source only if it is silent while the state says it should be sounding.
        if (!_audioSource.isPlaying && IsActuallyPlaying)
            PlayAudioSource();

    }
    /// <summary>
    /// Multiplies the cue's volume algorithm by its volume iterator, both evaluated for this
    /// controller: 0.5 and 0.8 give 0.4.
    /// </summary>
    private float CalculateVolume()
    {
        return Cue!.VolumeAlgorithm.GetVolume(this) * Cue!.VolumeIterator.GetVolume(this);
    }
    /// <summary>
    /// Each call notifies the volume through ChainCheck with true, even when the set already held
    /// it.
    /// </summary>
    public void AddVolume(IAudioVolume volume, object provider)
    {
        _chainOfVolume.Add(volume);

        volume.ChainCheck(this, true, provider);
    }
    /// <summary>
    /// The mirror of AddVolume: the volume is notified with false even if it was not in the set.
    /// </summary>
    public void RemoveVolume(IAudioVolume volume, object provider)
    {
        _chainOfVolume.Remove(volume);

        volume.ChainCheck(this, false, provider);
    }

    /// <summary>
    /// Builds the fade volume in two parts: a fade-in or fade-out ramp from _fadeTimer, then the
    /// first fade zone in the chain whose result is not 1; _fadeVol stores their product.
    /// </summary>
    private void PerformFade(float fadeVol, float dt, out float finalFadeVol, out AudioVolume fadeProvider)
    {
        fadeProvider = null!;

        finalFadeVol = fadeVol;

        float fadeMin = 0;
        float fadeMax = 1;

        // Setup fade in/out
        if (_targetFadeInTime > 0)
        {
            // For fade in. defualt state = Scheduled or Played
            if (_targetFadeInTime > _fadeTimer)
            {
                // The ratio passed in is elapsed over target: a 2 s fade-in with the timer at 0.5
                // passes 0.25 to MapClamp01 with the range 0 to 1.
                fadeVol = FadeFactor.MapClamp01(_fadeTimer / _targetFadeInTime, fadeMin, fadeMax);
                UpdatingAttenuation = true;
            }
        }
        else
        {
            // For fade out (only while actually playing)
            if (State == AudioState.Fading_Out)
            {
                fadeVol = FadeFactor.MapClamp01(_fadeTimer / _targetFadeOutTime, fadeMin, fadeMax);
                UpdatingAttenuation = true;
            }
        }

        // always check our chain of volumes for custom fade behaviours from fade zones.
        try
        {
            // Only volumes marked as fade providers are asked, in set order; each receives the
            // result of the previous one, and the loop ends at the first value other than 1.
            foreach (var vol in _chainOfVolume.Where(x => x.FadeProvider))
            {
                finalFadeVol =
                    vol.DoFade(finalFadeVol, dt,
                        out fadeMin, out fadeMax,
                        out bool setupAttenuation);

                // Check if this volume affects our attenuation / fade
                if (finalFadeVol != 1)
                {
                    if (setupAttenuation)
                        UpdatingAttenuation = true;

                    fadeProvider = (AudioVolume)vol;
                    break;
                }
            }
        }
        finally { }

        // For example, a ramp value of 0.5 and a zone value of 0.8 give a fade volume of 0.4.
        _fadeVol = fadeVol * finalFadeVol;
    }

    /// <summary>
    /// The RTPC factor stays 1 unless RTPC is on and a value is found; the value is normalized into
    /// the cue's defined range, run through the curve and scaled by the predefined volume.
    /// </summary>
    private void PerformRTPC(bool rtpc, float finalAttenVol)
    {
        float rtpcVol = 1;

        if (rtpc && GetRTPCValue(YAxisType.Define, out float _value))
        {
            var rtpcNormalized = (float)CachedMath.Normalize(_value, Cue!.DefinedRange);
            UpdatingAttenuation = true;
            rtpcVol =
                Cue!.RTPCVolumeCurve.Value.Evaluate(rtpcNormalized) *
                Cue!.PreDefinedVol.Value;
        }

        // Evaluate our final attenuation + rtpc.
        _attenuationVol = finalAttenVol;
        _rtpcVol = rtpcVol;
    }

    /// <summary>
    /// Fails when the cue has RTPC off, when no provider is set, or when the provider returns no
    /// value; in the first two cases yAxis stays 0.
    /// </summary>
    private bool GetRTPCValue(YAxisType yAxisType, out float yAxis)
    {
        yAxis = 0;

        if (!Cue!.RTPC.Value)
            return false;

        if (XProvider == null || !XProvider.GetByXValue(yAxisType, out yAxis))
            return false;

        return true;
    }
    private void PerformOcclusion()
    {
        _occlusion?.Play(this);
    }
    /// <summary>
    /// Skips null entries, chooses the call shape from HasData and HasOwner, and invokes each
    /// action through DynamicInvoke with the matching argument list.
    /// </summary>
    private void TriggerEvents(List<ASCEvent>? events, bool suppressPlaybackEvents = false)
    {
        if (events == null)
            return;

        for (int i = 0; i < events.Count; i++)
        {
            var evt = events[i];

            if (evt == null)
                continue;

            // Suppression applies only to the play and pause lists, and only while the state is
            // past Scheduled.
            if (IsPlaying && suppressPlaybackEvents && (events == _onPlay || events == _onPause))
                continue;

            if (events[i].HasData)
                events[i].CachedAction.DynamicInvoke(events[i].CachedOwner, events[i].CachedUData, this);
            else if (events[i].HasOwner)
                events[i].CachedAction.DynamicInvoke(events[i].CachedOwner, this);
            else
                events[i].CachedAction.DynamicInvoke(this);

            // One-shot entries are removed after they run, and the index steps back so the entry
            // that moves into this slot is not skipped.
            if (evt.Once)
            {
                events.Remove(evt);
                i--;
            }
        }
    }

    private void AddEvent<TOwner, TUData>(List<ASCEvent>? newOnEvent, TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class
    {
        if (newOnEvent == null)
            return;

        newOnEvent.Add(new()
        {
            CachedUData = uData,
            CachedAction = eventToCall,
            CachedOwner = owner,
            DataType = ASCEvent.DataAccess.WithData,
        });
    }
    private void AddEvent<TOwner>(List<ASCEvent>? newOnEvent, TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class
    {
        if (newOnEvent == null)
            return;

        newOnEvent.Add(new()
        {
            CachedAction = eventToCall,
            CachedOwner = owner,
            DataType = ASCEvent.DataAccess.WithOwner,
        });
    }
    private void AddEvent(List<ASCEvent>? newOnEvent, Action<AudioSourceController> eventToCall)
    {
        if (newOnEvent == null)
            return;

        newOnEvent.Add(new()
        {
            CachedAction = eventToCall,
            DataType = ASCEvent.DataAccess.None,
        });
    }



    /// <summary>
    /// The index advances only when nothing is removed, so entries that shift into the slot are
    /// still checked; null entries are dropped along the way.
    /// </summary>
    private void RemoveEvent<TOwner, TUData>(List<ASCEvent>? newOnEvent, TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class
    {
        if (newOnEvent == null)
            return;

        int index = 0;
        while (index < newOnEvent.Count)
        {
            var existing = newOnEvent[index];

            if (existing == null)
                newOnEvent.RemoveAt(index);
            else
            {
                // Only entries stored with user data can match, so a handler added without data is
                // never removed by this overload.
                if (existing.HasData && existing.Compare(owner, uData, eventToRemove))
                    newOnEvent.RemoveAt(index);
                else
                    index++;
            }
        }
    }
    private void RemoveEvent<TOwner>(List<ASCEvent>? newOnEvent, TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class
    {
        if (newOnEvent == null)
            return;

        int index = 0;
        while (index < newOnEvent.Count)
        {
            var existing = newOnEvent[index];

            if (existing == null)
                newOnEvent.RemoveAt(index);
            else
            {
                // Matches only owner entries that carry no data, which keeps this overload apart
                // from the with-data one.
                if (existing.HasOwner && !existing.HasData && existing.Compare(owner, eventToRemove))
                    newOnEvent.RemoveAt(index);
                else
                    index++;
            }
        }
    }
    private void RemoveEvent(List<ASCEvent>? newOnEvent, Action<AudioSourceController> eventToRemove)
    {
        if (newOnEvent == null)
            return;

        int index = 0;
        while (index < newOnEvent.Count)
        {
            var existing = newOnEvent[index];

            if (existing == null)
                newOnEvent.RemoveAt(index);
            else
            {
                // Matches only plain entries that have neither an owner nor data.
                if (!existing.HasOwner && !existing.HasData && existing.Compare(eventToRemove))
                    newOnEvent.RemoveAt(index);
                else
                    index++;
            }
        }
    }

    /*
     *      OnStop
     */
    private void OnStop() => TriggerEvents(_onStop);

    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Stop().
     */
    public void AddEventOnStop<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onStop, owner, eventToCall);
    /* 
        * User can use this function to assign any events after any activity of the AudioSourceController - Stop().
        */
    public void AddEventOnStop<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onStop, owner, uData, eventToCall);
    /* 
      * User can use this function to assign any events after any activity of the AudioSourceController - Stop().
      */
    public void AddEventOnStop(Action<AudioSourceController> eventToCall) => AddEvent(_onStop, eventToCall);

    /// <summary>
    /// Removes every matching entry, not only the first one, because the RemoveEvent helpers scan
    /// the whole list.
    /// </summary>
    public void RemoveEventOnStop<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onStop, owner, eventToRemove);

    public void RemoveEventOnStop<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onStop, owner, uData, eventToRemove);

    public void RemoveEventOnStop(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onStop, eventToRemove);


    /*  OnFadeOut   */
    private void OnFadeOut() => TriggerEvents(_onFadeOut);

    /* 
      * User can use this function to assign any events after any activity of the AudioSourceController - FadeOut(...).
      */
    public void AddEventOnFadeOut<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onFadeOut, owner, eventToCall);
    /* 
      * User can use this function to assign any events after any activity of the AudioSourceController - FadeOut(...).
      */
    public void AddEventOnFadeOut<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onFadeOut, owner, uData, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - FadeOut(...).
     */
    public void AddEventOnFadeOut(Action<AudioSourceController> eventToCall) => AddEvent(_onFadeOut, eventToCall);

    /// <summary>
    /// The fade-out handlers run from FadeOut, after the state and timers are set and only when no
    /// hibernation flag stopped the call.
    /// </summary>
    public void RemoveEventOnFadeOut<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onFadeOut, owner, eventToRemove);

    public void RemoveEventOnFadeOut<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onFadeOut, owner, uData, eventToRemove);

    public void RemoveEventOnFadeOut(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onFadeOut, eventToRemove);



    /*  OnPause   */
    private void OnPause() => TriggerEvents(_onPause);

    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Pause().
     */
    public void AddEventOnPause<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onPause, owner, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Pause().
     */
    public void AddEventOnPause<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onPause, owner, uData, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Pause().
     */
    public void AddEventOnPause(Action<AudioSourceController> eventToCall) => AddEvent(_onPause, eventToCall);

    /// <summary>
    /// Pause handlers run before the source pauses, and only on pausing, not on resuming.
    /// </summary>
    public void RemoveEventOnPause<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onPause, owner, eventToRemove);

    public void RemoveEventOnPause<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onPause, owner, uData, eventToRemove);

    public void RemoveEventOnPause(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onPause, eventToRemove);



    /*  OnPlay   */
    private void OnPlay() => TriggerEvents(_onPlay);

    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Play().
     */
    public void AddEventOnPlay<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onPlay, owner, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Play().
     */
    public void AddEventOnPlay<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onPlay, owner, uData, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - Play().
     */
    public void AddEventOnPlay(Action<AudioSourceController> eventToCall) => AddEvent(_onPlay, eventToCall);

    /// <summary>
    /// Play handlers can also run from PlayInternal, where suppression may skip them while the
    /// controller is playing.
    /// </summary>
    public void RemoveEventOnPlay<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onPlay, owner, eventToRemove);

    public void RemoveEventOnPlay<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onPlay, owner, uData, eventToRemove);

    public void RemoveEventOnPlay(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onPlay, eventToRemove);


    /*  OnHibernate   */
    private void OnHibernate() => TriggerEvents(_onHibernate);

    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - hibernation.
     */
    public void AddEventOnHibernate<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onHibernate, owner, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - hibernation.
     */
    public void AddEventOnHibernate<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onHibernate, owner, uData, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - hibernation.
     */
    public void AddEventOnHibernate(Action<AudioSourceController> eventToCall) => AddEvent(_onHibernate, eventToCall);

    /// <summary>
    /// Hibernate handlers run from HibernateInternal before the source is stopped, so they can
    /// still read its playing time.
    /// </summary>
    public void RemoveEventOnHibernate<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onHibernate, owner, eventToRemove);

    public void RemoveEventOnHibernate<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onHibernate, owner, uData, eventToRemove);

    public void RemoveEventOnHibernate(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onHibernate, eventToRemove);


    /*  OnWakeUp   */
    private void OnWakeUp() => TriggerEvents(_onWakeUp);

    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - WakeUp(...).
     */
    public void AddEventOnWakeUp<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onWakeUp, owner, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - WakeUp(...).
     */
    public void AddEventOnWakeUp<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToCall) where TOwner : class => AddEvent(_onWakeUp, owner, uData, eventToCall);
    /* 
     * User can use this function to assign any events after any activity of the AudioSourceController - WakeUp(...).
     */
    public void AddEventOnWakeUp(Action<AudioSourceController> eventToCall) => AddEvent(_onWakeUp, eventToCall);

    /// <summary>
    /// Wake-up handlers run from WakeUp_VoiceLimiting and WakeUp_Attenuation once their hibernation
    /// checks have passed.
    /// </summary>
    public void RemoveEventOnWakeUp<TOwner>(TOwner owner, Action<TOwner, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onWakeUp, owner, eventToRemove);

    public void RemoveEventOnWakeUp<TOwner, TUData>(TOwner owner, TUData uData, Action<TOwner, TUData, AudioSourceController> eventToRemove) where TOwner : class => RemoveEvent(_onWakeUp, owner, uData, eventToRemove);

    public void RemoveEventOnWakeUp(Action<AudioSourceController> eventToRemove) => RemoveEvent(_onWakeUp, eventToRemove);

    /// <summary>
    /// With no X function it returns true and a value of 0; otherwise the function's result and
    /// value are passed through.
    /// </summary>
    public bool GetX(XAxisType type, out float value)
    {
        value = 0;

        if (_getXFunc == null)
            return true;

        return _getXFunc(type, out value);
    }

    private void OnScheduledStartTimeReached(double time)
    {
        // Rewinds the source to 0 before PlayInternal runs with its defaults, so handlers are not
        // suppressed and checkLimit is true.
        _audioSource.time = 0;

        PlayInternal();
    }

    /// <summary>
    /// Refused once the state is past Scheduled; a relative time is added to the current DSP time,
    /// so 0.5 at a DSP time of 100.0 schedules the start for 100.5.
    /// </summary>
    public bool SetScheduledStartTime(double time, bool relative = true, bool overrideEvent = false, bool setupAttenuation = true)
    {
        if (State > AudioState.Scheduled)
            return false;

        if (setupAttenuation)
        {
            // Respects attenuation hibernation and runs the virtualization test, so a voice too
            // quiet to hear cannot be scheduled.
            if (!WakeUpInternal(true, true))
                return false;
        }

        var dtTime = AudioSettings.dspTime;

        if (relative)
            time = dtTime + time;

        _scheduledStartDSPTime = time;

        AudioSourceControllerPoolManager.Pool.OnReachScheduledStart(this, time, overrideEvent);
        State = AudioState.Scheduled;
        // The played time is set to the scheduled start in advance; PlayInternal writes it again
        // when the source starts.
        _playedDSPTime = time;

        return true;
    }

    /// <summary>
    /// A relative end is measured from the scheduled start, not from now: start 100.5 with time 2
    /// gives 102.5; an end before the start is refused, and one equal to it is accepted.
    /// </summary>
    public bool SetScheduledEndTime(double time, bool relative = true)
    {
        double startTime = _scheduledStartDSPTime;

        if (relative)
            time = startTime + time;

        if (time < startTime)
            return false;

        _scheduledEndDSPTime = time;

        return true;
    }

    /// <summary>
    /// When scheduled, both times move by the same amount (100.5 to 102.5 shifted by 1 becomes
    /// 101.5 to 103.5); otherwise only the stored playhead moves, not the source's time.
    /// </summary>
    public void SeekTo(float value)
    {
        if (IsScheduledToPlay)
        {
            double startTime = _scheduledStartDSPTime;
            double endTime = _scheduledEndDSPTime;

            SetScheduledStartTime(startTime + value, false);
            SetScheduledEndTime(endTime + value, false);
        }
        else
        {
            _playHead += value;
        }
    }

    /// <summary>
    /// Creates the filter for this controller, then registers it through the overload below, which
    /// places it in the mixer at the given index.
    /// </summary>
    public AudioFilterBase AddFilter(AudioFilterType audioFilterType, int mixerIndex = 0)
    {
        var filter = AudioFilterBase.Create(this, audioFilterType);

        AddFilter(filter, mixerIndex);

        return filter;
    }

    public void AddFilter(IAudioFilter filter, int mixerIndex = 0)
    {
        // A filter already in the list is ignored, so it is never added to the mixer twice.
        if (_filters.Contains(filter))
            return;

        _filterMixer.Add(filter, mixerIndex);
        _filters.Add(filter);

        filter.SynthesizerMode = _filterSynthesizerMode;
        filter.Bypass = _bypassFilters;
    }

    /// <summary>
    /// Removes the filter from the mixer and from the list, then destroys it.
    /// </summary>
    public void RemoveFilter(IAudioFilter filter)
    {
        _filterMixer.Remove(filter);
        _filters.Remove(filter);

        filter.Destroy();
    }

    /// <summary>
    /// Keeps at most one wrapper per Unity filter type and returns the existing one when asked
    /// again.
    /// </summary>
    public UnityFilterBase AddUnityFilter(UnityFilterType unityFilterType)
    {
        UnityFilterBase? existingWrapper = _unityFilterWrappers.Where(x => x.Type == unityFilterType).FirstOrDefault();

        if (existingWrapper != null)
            return existingWrapper;

        UnityFilterBase? unityWrapper = UnityFilterBase.Create(this, unityFilterType);

        _unityFilterWrappers.Add(unityWrapper);

        return unityWrapper;
    }

    /*
     *  This method will simply change the FollowTransform without snapping 
     *  to the new transform. 
     *  
     *  Precondition: The controller must be playing.
     */
    public void ChangeTransformToFollow(Transform followTransform)
    {
        // Ignored unless the state is past Scheduled; the new target's position and rotation are
        // copied on the next AudioUpdate.
        if (!IsPlaying)
            return;

        FollowTransform = followTransform;
    }

    private void OnDrawGizmosSelected()
    {
    }
}
