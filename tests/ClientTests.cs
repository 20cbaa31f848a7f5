/*
 * Shared setup for the client tests. A test-case orderer sorts the tests by name. One local game
 * server and one client are created the first time a test instance is built. Console output is
 * redirected into a shared log. Helper methods run client commands, poll the screen dump until
 * text appears or disappears, and cut out named parts of a dump. Because the client and server are
 * static, every partial test file runs against the same state, in name order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameServer;
using PHZ;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCaseOrderer("ByName", "Tests")]

/// <summary>
/// Sorts the test cases by method name with ordinal comparison, so T04 runs before T07a, T07a
/// before T07b and T09f before T10a, and the tests can rely on the state their predecessors leave.
/// </summary>
public class ByName : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase => testCases.OrderBy(testCase => testCase.TestMethod.Method.Name, StringComparer.Ordinal);
}

public partial class ClientTests
{
    /// <summary>
    /// Asks the OS for a port that is free at the moment of the call, which the server then uses.
    /// </summary>
    static readonly int Port = FreePort();
    static readonly Server Server = new Server(Port);
    static readonly StringWriter Log = new StringWriter();
    /// <summary>
    /// Console writes from other threads go through this synchronized writer into Log.
    /// </summary>
    static readonly TextWriter Output = TextWriter.Synchronized(Log);
    /// <summary>
    /// Created on first use. It starts the server, points PlayerPrefs at a random temp file and
    /// connects the client to the server's port.
    /// </summary>
    static readonly Lazy<GameApplication> Client = new Lazy<GameApplication>(() =>
    {
        Console.SetOut(Output);
        Server.Start();
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        GameApplication client = new GameObject("GameApplication").AddComponent<GameApplication>();
        (client.LocalServer, client.NetServer) = ("127.0.0.1:" + Port, "localhost:" + Port);
        return client;
    });

    /// <summary>
    /// Touching Value in every constructor makes sure the setup runs exactly once, before the first
    /// test.
    /// </summary>
    public ClientTests() => _ = Client.Value;

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    static string Do(string command) => PlayerLoop.Execute(command);

    static string Until(string expected, double seconds = 5) => Until(screen => screen.Contains(expected), seconds);

    static string Until(Func<string, bool> done, double seconds = 5)
    {
        string screen;
        DateTime end = DateTime.Now.AddSeconds(seconds);
        do screen = Do("wait 0.1") + Do("show"); while (DateTime.Now < end && !done(screen));
        Assert.True(done(screen), screen);
        return screen;
    }

    static string Gone(string unexpected, double seconds = 5)
    {
        string screen = Do("show");
        for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && screen.Contains(unexpected);) screen = Do("wait 0.1") + Do("show");
        Assert.DoesNotContain(unexpected, screen);
        return screen;
    }

    static string EnterLobby(string name, string headUrl = null)
    {
        (DataManager.SelfUser.Unionid, DataManager.SelfUser.Nickname, DataManager.SelfUser.HeadUrl) = (name, name, headUrl);
        ControllerManager.GetController<LoginController>().Login((response, gameAction) => ViewManager.ChangeView(ViewManager.LobbyView));
        return Until("tex_pid");
    }

    static string Logged()
    {
        lock (Output) return Log.ToString();
    }

    static string Part(string screen, string name)
    {
        string[] lines = screen.Split('\n');
        int start = Array.FindIndex(lines, line => line.TrimStart().Split(' ').ElementAtOrDefault(1) == name);
        int indent = lines[start].Length - lines[start].TrimStart().Length;
        return string.Join("\n", lines.Skip(start).TakeWhile((line, i) => i == 0 || line.Length - line.TrimStart().Length > indent));
    }

    static void OpenLoginScreen(DebugModel model)
    {
        GameApplication.Instance.debug = model;
        ControllerManager.NetConnectNum = 0;
        ViewManager.ChangeView(ViewName.LoginView);
    }

    /// <summary>
    /// Sorts first by name, so it sees the client exactly as created: on the login screen, with the
    /// connect button shown and no login button yet.
    /// </summary>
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
