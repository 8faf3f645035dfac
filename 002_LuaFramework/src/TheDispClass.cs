/// <summary>
/// Holds one queued event: str is the event type passed to MyGameManager.Dispatcher, and obj is its
/// payload or null.
/// </summary>
public class TheDispClass
{
    public object str;
    public object obj;
}
