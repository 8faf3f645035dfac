/*
 * Enums naming where a failure occurred and which .NET runtime is targeted.
 */
namespace NUnit.Framework.Internal
{
    public enum FailureSite
    {
        Test = 0,
        SetUp = 1,
        TearDown = 2,
        Parent = 3,
        Child = 4,
    }

    public enum RuntimeType
    {
        Any = 0,
        Net = 1,
        NetCF = 2,
        SSCLI = 3,
        Mono = 4,
    }
}
