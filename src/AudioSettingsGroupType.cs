/// <summary>
/// Names six categories, numbered 0 (SFX) through 5 (Foley).
/// </summary>
public enum AudioSettingsGroupType
{
    SFX,
    Music,
    VO,
    UI,
    Environment,
    Foley
}
