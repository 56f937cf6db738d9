/// <summary>
/// Names six filter kinds, numbered 0 (LowPassFilter) through 5 (DistortionFilter).
/// </summary>
public enum UnityFilterType
{
    LowPassFilter,
    HighPassFilter,
    EchoFilter,
    ChorusFilter,
    ReverbFilter,
    DistortionFilter
}
