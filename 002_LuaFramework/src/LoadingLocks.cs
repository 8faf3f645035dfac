/// <summary>
/// Holds the map-loading lock name as a static string field.
/// </summary>
public class LoadingLocks
{
    public static string MapLoadLock = "MapLoadLock";
}
