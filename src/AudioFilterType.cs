/// <summary>
/// Names fifteen processing kinds, from filters to delays, metering, send and receive, numbered 0
/// (AllpassFilter) through 14 (Distortion).
/// </summary>
public enum AudioFilterType
{
    AllpassFilter,
    LowPassFilter,
    HighPassFilter,
    NotchFilter,
    LowShelfFilter,
    HighShelfFilter,
    PeakingEQFilter,
    TapeDelay,
    BitCrusher,
    LoudnessMeter,
    Send,
    Receive,
    BasicDelay,
    Downsampler,
    Distortion
}
