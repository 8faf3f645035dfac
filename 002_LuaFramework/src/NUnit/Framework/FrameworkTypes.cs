/*
 * Framework-level helpers: an exception-handling hook, message match modes, a Null marker value
 * and a parameterless test delegate.
 */
using System;

namespace NUnit.Framework
{
    public interface IExpectException
    {
        void HandleException(Exception ex);
    }

    public enum MessageMatch
    {
        Exact = 0,
        Contains = 1,
        Regex = 2,
        StartsWith = 3,
    }

    public enum SpecialValue
    {
        Null = 0,
    }

    public delegate void TestDelegate();
}
