using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PHZ;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCaseOrderer("ByName", "Tests")]

public class ByName : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase => testCases.OrderBy(testCase => testCase.TestMethod.Method.Name, StringComparer.Ordinal);
}

public partial class ClientTests
{
    static readonly Lazy<GameApplication> Client = new Lazy<GameApplication>(() =>
    {
        PlayerPrefs.FilePath = Path.GetTempFileName();
        return new GameObject("GameApplication").AddComponent<GameApplication>();
    });

    public ClientTests() => _ = Client.Value;

    static string Do(string command) => PlayerLoop.Execute(command);

    [Fact]
    public void T04_TheClientStartsOnTheLoginScreen()
    {
        Do("wait 0.1");

        string screen = Do("show");

        Assert.Contains("GTextField version \"版本号: 1.0.0\"", screen);
        Assert.Contains("test=debug server=local user=0", screen);
        Assert.Contains("GButton btn_connect", screen);
        Assert.DoesNotContain("btn_login", screen);
    }
}
