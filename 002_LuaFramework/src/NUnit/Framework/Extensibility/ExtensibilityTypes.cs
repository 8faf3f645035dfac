/*
 * Extension points for NUnit test discovery. Each provider or builder pairs a check (HasDataFor,
 * HasTestCasesFor or CanBuildFrom) with the call that produces data or a Test, so a caller can ask
 * before building. Suites are built from a Type and test cases from a MethodInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework.Api;
using NUnit.Framework.Internal;
using NUnit.Framework.Interfaces;

namespace NUnit.Framework.Extensibility
{
    public interface IParameterDataProvider
    {
        bool HasDataFor(ParameterInfo parameter);
        IEnumerable GetDataFor(ParameterInfo parameter);
    }

    public interface ISuiteBuilder
    {
        bool CanBuildFrom(Type type);
        Test BuildFrom(Type type);
    }

    public interface ITestCaseBuilder
    {
        bool CanBuildFrom(MethodInfo method);
        Test BuildFrom(MethodInfo method);
    }

    public interface ITestCaseBuilder2 : ITestCaseBuilder
    {
        bool CanBuildFrom(MethodInfo method, Test suite);
        Test BuildFrom(MethodInfo method, Test suite);
    }

    public interface ITestCaseProvider
    {
        bool HasTestCasesFor(MethodInfo method);
        IEnumerable<ITestCaseData> GetTestCasesFor(MethodInfo method);
    }
}
