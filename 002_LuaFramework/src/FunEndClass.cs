/// <summary>
/// Describes a lock by its id and whether it needs unlocking.
/// </summary>
public class FunEndClass
{
    /// <summary>
    /// 锁的ID
    /// </summary>
    public string lockId;

    /// <summary>
    /// 是否需要解锁
    /// </summary>
    public bool end;
}
