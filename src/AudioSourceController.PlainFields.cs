/*
 * Holds the controller's plain state: the filter chain and its mode flags, RTPC and hibernation
 * properties, and one list of ASCEvent entries for each playback transition such as stop,
 * fade-out, play, pause, hibernate and wake-up.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Rendering;

public partial class AudioSourceController : MonoBehaviour
{
	[StructLayout(LayoutKind.Explicit)]
	public partial struct Storage16
	{
		/// <summary>
		/// With explicit layout, A fills bytes 0 to 7 and B fills bytes 8 to 15, so the two fields
		/// never overlap and the struct spans 16 bytes.
		/// </summary>
		[FieldOffset(0)]
		public ulong A;

		[FieldOffset(8)]
		public ulong B;
	}

	public static readonly float HIBERNATE_THRESHOLD;

	public AudioFilterMixer _filterMixer;

	public List<IAudioFilter> _filters;

	public List<UnityFilterBase> _unityFilterWrappers;

	public bool _filterSynthesizerMode;

	public bool _bypassFilters;

	public float SyncPitchMultiplier { get; set; }

	public IAudioRTPCXProvider XProvider { get; set; }

	public bool RTPC { get; set; }

	public bool UpdatingAttenuation { get; set; }

	/// <summary>
	/// Each hibernation cause has its own flag: voice limiting, forced, or attenuation.
	/// </summary>
	public bool Hibernated_VoiceLimiting { get; set; }

	public bool Hibernated_Forced { get; set; }

	public bool Hibernated_Attenuation { get; set; }

	public float _hibernationFadeTimer;

	public FuncOneOut<AudioRTPC.XAxisType, float, bool> _getXFunc;

	public List<ASCEvent> _onStop;

	public List<ASCEvent> _onFadeOut;

	public List<ASCEvent> _onPlay;

	public List<ASCEvent> _onPause;

	public List<ASCEvent> _onHibernate;

	public List<ASCEvent> _onWakeUp;

	public partial struct ASCEvent
	{
	}
}
