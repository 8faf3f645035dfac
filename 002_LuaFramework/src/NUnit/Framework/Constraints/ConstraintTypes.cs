/*
 * Constraint helpers: a deferred actual-value delegate, constraint resolution and tolerance modes.
 */
namespace NUnit.Framework.Constraints
{
    public delegate object ActualValueDelegate();

    public interface IResolveConstraint
    {
        Constraint Resolve();
    }

    public enum ToleranceMode
    {
        None = 0,
        Linear = 1,
        Percent = 2,
        Ulps = 3,
    }
}
