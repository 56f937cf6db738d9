/// <summary>
/// Names three choices, numbered Nothing (0), Mute (1) and Pause (2).
/// </summary>
public enum OnApplicationFocusBehaviorType
{
    Nothing,
    Mute,
    Pause
}
