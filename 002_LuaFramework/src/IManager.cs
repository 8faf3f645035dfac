/// <summary>
/// Marks a manager component.
/// </summary>
public interface IManager {
}
