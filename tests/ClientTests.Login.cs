/*
 * Login tests cover both login paths: the debug path, where a typed union id is sent, and the
 * release path, where the platform performs a WeChat login and reports back through sent
 * callbacks. They also cover reconnecting after the server drops and the update messages the
 * platform sends. Each step drives the client with text commands and waits on or checks the text
 * dump of its UI. Platform calls appear in command output as lines tagged with the platform name,
 * such as "[Android]".
 */
using PHZ;
using UnityEngine;
using Xunit;

public partial class ClientTests
{
    [Fact]
    public void T05a_DebugLoginOpensTheLobbyWithTheUsersData()
    {
        Do("select Main server 0");
        Do("click btn_connect");
        // Until the toggle is clicked, the login button stays grayed out.
        Assert.Contains("btn_login \"登录\" grayed", Until("GButton toggle"));
        Do("click toggle");
        Do("type tex_unionid tester");
        // The expected name is "tester2", not the typed "tester", so the lobby name is not simply
        // the typed text.
        Do("select Main user 1");
        Do("click btn_login");

        string lobby = Until("tex_pid");

        Assert.Contains("tex_name \"tester2\"", lobby);
        Assert.Contains("tex_cardnum \"3\"", lobby);
        Assert.Contains("tex_pid \"" + DataManager.SelfUser.Id + "\"", lobby);
    }

    [Fact]
    public void T05b_ARefusedLoginShowsTheServersMessageAndTheLoginButton()
    {
        OpenLoginScreen(DebugModel.Debug);
        Do("click btn_connect");
        Until("GButton toggle");
        Do("click toggle");
        // No union id is typed, so the server refuses and its message names the missing user name.
        Do("click btn_login");

        string screen = Until("登录失败：请输入用户名");

        Assert.Contains("GButton btn_login", screen);
        // Closing the error dialog leaves the login screen clear for the next test.
        Do("click btn_ok");
    }

    [Fact]
    public void T05c_ALostConnectionReconnectsAndLogsInAgainWithoutInput()
    {
        OpenLoginScreen(DebugModel.Debug);
        Do("click btn_connect");
        Until("GButton toggle");
        // The union id is typed but login is never clicked; the login that follows the reconnect
        // uses the typed id with no further input.
        Do("type tex_unionid again");

        Server.Stop();
        Until("NetResetConnectWindow");
        Server.Start();
        Until("tex_pid", 8);
        string lobby = Do("wait 0.3") + Do("show");

        Assert.Contains("tex_name \"again1\"", lobby);
        Assert.DoesNotContain("NetResetConnectWindow", lobby);
        // One connection before the server stopped and one after it restarted make two.
        Assert.Equal(2, ControllerManager.NetConnectNum);
    }

    [Fact]
    public void T05d_WeChatLoginAsksThePlatformThenLogsInWithTheKeptTokens()
    {
        // Setting the platform to Android makes platform calls show up as "[Android]" lines, which
        // the asserts match.
        Application.platform = RuntimePlatform.Android;
        OpenLoginScreen(DebugModel.ReleaseOnline);
        Until("GButton toggle");
        Do("click toggle");
        Assert.Contains("[Android] WeChatLogin()", Do("click btn_login"));

        // This sends the login result back as the platform would, with code "abc"; the asserts
        // expect a user named "wx_oabc" and a refresh token "refresh:oabc".
        Do("send WXCallBack WXLoginCallBack abc");

        Assert.Contains("tex_name \"wx_oabc\"", Until("tex_pid"));
        Assert.Equal("refresh:oabc", PlayerPrefs.GetString("RefreshToken"));

        // With an access token already stored, the second login must skip the platform call and
        // use the kept tokens.
        PlayerPrefs.SetString("AccessToken", "access:oabc:0");
        OpenLoginScreen(DebugModel.ReleaseOnline);
        Until("GButton toggle");
        Do("click toggle");
        string output = Do("click btn_login") + Until("tex_pid");

        Assert.DoesNotContain("WeChatLogin", output);
        Assert.Contains("tex_name \"wx_oabc\"", output);
        // After that login the stored access token must differ from the one planted here.
        Assert.NotEqual("access:oabc:0", PlayerPrefs.GetString("AccessToken"));
    }

    [Fact]
    public void T05e_UpdateMessagesFromThePlatformReachTheLoginScreen()
    {
        Application.platform = RuntimePlatform.Android;
        OpenLoginScreen(DebugModel.ReleaseOnline);
        Until("GButton toggle");

        // The update callbacks arrive in order: start, progress 42, then download links for each
        // platform. The screen is captured after the progress message so both the tip and the
        // 42/100 bar are checked.
        Do("send WXCallBack StartUpdate");
        Do("send WXCallBack Updating 42");
        string screen = Do("show");
        string android = Do("send WXCallBack UpdateAndroid http://localhost/phz.apk");
        string ios = Do("send WXCallBack UpdateIOS http://localhost/phz.ipa");
        Do("send WXCallBack ShowTip 维护中");

        Assert.Contains("tex_tip \"正在更新...\"", screen);
        Assert.Contains("process value=42/100", screen);
        Assert.Contains("[Android] UpdateApp(http://localhost/phz.apk)", android);
        Assert.Contains("[iOS] OpenSafari(http://localhost/phz.ipa)", ios);
        Assert.Contains("tex_tip \"维护中\"", Do("show"));
        // Once the "维护中" tip is shown, the login button must be gone.
        Assert.DoesNotContain("btn_login", Do("show"));
    }

    [Fact]
    public void T05f_APushReachesTheActiveControllersHandler()
    {
        EnterLobby("pusher");

        Server.Command("push 0 all EventTurn EventTurn {\"seat\":1}");
        // The server reply to the push must include "to 1", and the lobby's card count must then
        // show the pushed value 25.
        string output = Server.Command("push 0 all EventRefreshCard EventRefreshCard {\"card\":25}");

        Assert.Contains("to 1", output);
        Assert.Contains("tex_cardnum \"25\"", Until("tex_cardnum \"25\""));
    }
}
