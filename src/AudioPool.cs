/*
 * Hands out pooled controllers and audio sources and takes them back. FreeController removes a
 * controller from the playing sets, returns its source if it was actually playing, and queues it
 * again disabled. GetAudioSource takes a source from the controller's mixer-group queue, then from
 * the fullest other queue, and otherwise falls back to the controller's own assigned source.
 * StealSource frees the quietest player of equal priority, then fetches a source for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using Random = UnityEngine.Random;

public partial class AudioPool : MonoBehaviour {
	public IReadOnlyList<AudioSourceController> AllControllers => _allControllers;

	public HashSetBuffered<AudioSourceController> PlayingControllers { get; private set; } = new();

	public HashSetBuffered<AudioSourceController> ActuallyPlayingControllers { get; private set; } = new();

	public HashSetBuffered<AudioSourceRefs> PlayingSources { get; private set; } = new();

	/// <summary>
	/// <para>List of device-based audio sources, sorted in descending order of spatial blend</para>
	/// </summary>
	private List<AudioSourceController> _allControllers = new();

	/// <summary>
	/// <para>List of available audio sources. A source is a device that allows the playback of one audio clip</para>
	/// </summary>
	private Queue<AudioSourceController> _availableControllers = new();

	private int _initialControllerCount = 0;

	private Transform _controllerParent = null;

	/// <summary>
	/// <para>List of gameobjects to make audio sources from, sorted in descending order of spatial blend</para>
	/// </summary>
	private Stack<AudioSourceRefs> _initialSources = new();

	/// <summary>
	/// <para>A dictionary of AudioSources sorted by AudioMixer group</para>
	/// </summary>
	private Dictionary<AudioMixerGroup, SourcePoolByMixerGroup> _avaiableSourcesByMixerGroup = new();

	/// <summary>
	/// <para>A list of SourcePools, for direct iteration</para>
	/// </summary>
	private List<SourcePoolByMixerGroup> _sourcePools = new();

	public class SourcePoolByMixerGroup {
		public AudioMixerGroup Group;

		public Queue<AudioSourceRefs> Sources;

		public SourcePoolByMixerGroup(AudioMixerGroup group) {
			Group = group;
			Sources = new Queue<AudioSourceRefs>();
		}
	}

	private SortController _sort = new();

	private bool _initialized = false;

	public virtual bool Initialized => _initialized;

	public AudioSourceController UtilASC { get; private set; }

	/// <summary>
	/// Acts only if the controller was still playing, so a second call cannot queue it twice.
	/// </summary>
	public void FreeController(AudioSourceController controller) {
		if(PlayingControllers.Remove(controller)) {
			if(ActuallyPlayingControllers.Remove(controller)) {
				FreeAudioSource(controller.AssignedSource, controller);
			}
			_availableControllers.Enqueue(controller);
			controller.enabled = false;
		}
	}

	public AudioSourceRefs GetAudioSource(AudioSourceController controller) {
		if (!controller.Group) {
			// Large prefab is prefab case with no SourcePool or the large prefab was destroyed
			return controller.AssignedSource;
		}

		SourcePoolByMixerGroup avaiabellePool;

		// A missing or empty pool for this group sends the request to whichever group currently
		// holds the most sources.
		if (!_avaiableSourcesByMixerGroup.TryGetValue(controller.Group, out var pool) || pool.Sources.Count == 0) {
			avaiabellePool = FindMaxPool();
		} else {
			avaiabellePool = pool;
		}
		
		// Null means every pool is empty, so the controller keeps its own assigned source, which
		// is not tracked in PlayingSources.
		if (avaiabellePool != null) {
			var source = avaiabellePool.Sources.Dequeue();
			PlayingSources.Add(source);
			return source;
		}

		return controller.AssignedSource;
	}

	public void FreeAudioSource(AudioSourceRefs source, AudioSourceController controller) {
		// Only sources handed out by GetAudioSource are queued back into a pool.
		if(PlayingSources.Remove(source)) {
			if(controller.Group) {
				// A source borrowed from another group's pool is retagged, so it joins this
				// group's queue with the matching output.
				source.Source.outputAudioMixerGroup = controller.Group;
				if (_avaiableSourcesByMixerGroup.TryGetValue(controller.Group, out var pool)) {
					pool.Sources.Enqueue(source);
				} else {
					_sourcePools.Add(_avaiableSourcesByMixerGroup[controller.Group] = new SourcePoolByMixerGroup(controller.Group) {
						Sources = new(new[] { source })
					});
				}
			}
		}
	}
	
	/// <summary>
	/// Strict greater-than keeps the first pool on ties; with counts 0, 3, 3 the first pool of 3
	/// wins, and all-empty gives null.
	/// </summary>
	private SourcePoolByMixerGroup FindMaxPool() {
		var maxCount = 0;
		SourcePoolByMixerGroup max = null;

		foreach (var pool in _sourcePools) {
			var count = pool.Sources.Count;
			if (count > maxCount) {
				maxCount = count;
				max = pool;
			}
		}

		return max;
	}

	public AudioSourceRefs StealSource(AudioSourceController controller) {
		AudioSourceRefs stolenRef = null;
		AudioSourceController stolen = null;
		// Starting at 1 means only players with loudness below 1 can be stolen; ties keep the
		// first found.
		var min = 1f;

		foreach(var ctrl in ActuallyPlayingControllers) {
			if(ctrl == controller)
				continue;

			if(ctrl.Priority == controller.Priority) {
				if(ctrl.Loudness < min) {
					min = ctrl.Loudness;
					stolenRef = ctrl.AssignedSource;
					stolen = ctrl;
				}
			}
		}

		if(stolenRef == null)
			return null;

		// Freeing the victim puts its source back into a pool, so the next call can hand that
		// source to the caller.
		FreeController(stolen);
		controller.AssignedSource = GetAudioSource(controller);

		return stolenRef;
	}
}
