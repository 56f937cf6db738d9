/// <summary>
/// None is set to -1, so RejectNew is 0 and VirtualizeMostAttenuated is 3.
/// </summary>
public enum VoiceLimitBehaviorType
{
    None = -1,
    RejectNew,
    StopMostAttenuated,
    StopOldest,
    VirtualizeMostAttenuated
}
