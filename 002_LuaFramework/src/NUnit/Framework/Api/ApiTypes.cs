/*
 * NUnit's runner-facing contracts. Builders turn an assembly, or its name, plus an options
 * dictionary into a TestSuite. A runner has Load overloads that report success as a bool, exposes
 * LoadedTest, and has a Run that takes a listener and a filter. ITestFilter.Pass decides each
 * test, and ITestListener receives start, finish and output notices. IApplyToTest,
 * IParameterDataSource and ITestCaseSource let attributes change a test or supply its arguments
 * and cases.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework.Internal;
using NUnit.Framework.Interfaces;

namespace NUnit.Framework.Api
{
    public interface IApplyToTest
    {
        void ApplyToTest(ITest test);
    }

    public interface IParameterDataSource
    {
        IEnumerable GetData(ParameterInfo parameter);
    }

    public interface ITestAssemblyBuilder
    {
        TestSuite Build(Assembly assembly, IDictionary options);
        TestSuite Build(string assemblyName, IDictionary options);
    }

    public interface ITestAssemblyRunner
    {
        ITest LoadedTest { get; }
        bool Load(string assemblyName, IDictionary settings);
        bool Load(Assembly assembly, IDictionary settings);
        ITestResult Run(ITestListener listener, ITestFilter filter);
    }

    public interface ITestCaseSource
    {
        IEnumerable<ITestCaseData> GetTestCasesFor(MethodInfo method);
    }

    public interface ITestFilter
    {
        bool Pass(ITest test);
    }

    public interface ITestListener
    {
        void TestStarted(ITest test);
        void TestFinished(ITestResult result);
        void TestOutput(TestOutput testOutput);
    }

    /// <summary>
    /// Explicit values fix each state's integer, so reordering the members does not change the
    /// numbers that are stored or compared.
    /// </summary>
    public enum RunState
    {
        NotRunnable = 0,
        Runnable = 1,
        Explicit = 2,
        Skipped = 3,
        Ignored = 4,
    }

    public enum TestOutputType
    {
        Out = 0,
        Error = 1,
        Trace = 2,
        Log = 3,
    }

    public enum TestStatus
    {
        Inconclusive = 0,
        Skipped = 1,
        Passed = 2,
        Failed = 3,
    }
}
