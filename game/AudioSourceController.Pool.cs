/*
 * The names AudioPool (src/AudioPool.cs) uses for members the proxy has under others: the source a
 * controller plays through, the mixer group of its bus, and its final volume. They read the fields
 * that the getters Bus and FinalVolume return (as src/AudioSourceController.Plain.cs shows).
 */
using UnityEngine.Audio;

public partial class AudioSourceController
{
    public AudioSourceRefs AssignedSource { get => _audioSourceRefs; set => _audioSourceRefs = value; }

    public AudioMixerGroup Group => _bus?.MixerGroup;

    public float Loudness => _finalVolume;
}
