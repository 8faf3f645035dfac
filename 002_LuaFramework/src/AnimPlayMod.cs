/// <summary>
/// How AnimPlayer plays a sheet row: Loop wraps back to the first column, NotLoop stops on the last.
/// </summary>
public enum AnimPlayMod
{
    Loop,
    NotLoop,
}
