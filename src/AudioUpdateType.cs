/// <summary>
/// Names four update timings, numbered 0 (Update) through 3 (SlowUpdate).
/// </summary>
public enum AudioUpdateType
{
    Update,
    FixedUpdate,
    LateUpdate,
    SlowUpdate
}
