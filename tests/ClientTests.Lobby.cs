/*
 * Lobby tests drive the running client through text commands and check the text dump of its UI
 * tree that Do, Until and Gone return. Until waits for a fragment to appear, Gone waits for it to
 * vanish, and both return the screen they stopped on. The partial class shares state between
 * steps, and several tests begin with a click and no setup, so they depend on the lobby already
 * being open. The head test runs a small local HTTP listener so the avatar load can succeed and
 * fail.
 */
using System.Net;
using System.Threading.Tasks;
using PHZ;
using UnityEngine;
using Xunit;

public partial class ClientTests
{
    [Fact]
    public void T06a_TheLobbyShowsTheUserAndTheAvatarFromTheHeadUrl()
    {
        // The listener gets a free port so each run builds its own head URLs, which the later
        // assertions compare against.
        int port = FreePort();
        var http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        Task.Run(() =>
        {
            while (http.IsListening)
            {
                HttpListenerContext context = http.GetContext();
                // Only /head.png answers 200 and anything else gets 404, so the second login's
                // missing.png is a failed load. Both replies carry the same four bytes as a body.
                context.Response.StatusCode = context.Request.Url.AbsolutePath == "/head.png" ? 200 : 404;
                context.Response.OutputStream.Write(new byte[] { 137, 80, 78, 71 });
                context.Response.Close();
            }
        });

        string lobby = EnterLobby("averylongname", "http://127.0.0.1:" + port + "/head.png");
        // This replaces the first dump with one taken after the avatar has loaded, so the asserts
        // below see the icon.
        lobby = Until("png_head icon=http://127.0.0.1:" + port + "/head.png");
        int id = DataManager.SelfUser.Id;
        string popup = Do("click btn_head") + Do("show");
        // Clicking the head button a second time must close the popup it opened.
        string closed = Do("click btn_head") + Do("show");
        EnterLobby("nohead", "http://127.0.0.1:" + port + "/missing.png");
        // The half-second wait gives the 404 load time to finish before the dump is taken.
        string failed = Do("wait 0.5") + Do("show");
        http.Stop();

        // Names are cut to eight characters plus an ellipsis, so "averylongname" shows as
        // "averylon...".
        Assert.Contains("tex_name \"averylon...\"", lobby);
        Assert.Contains("tex_cardnum \"3\"", lobby);
        Assert.Contains("tex_pid \"" + id + "\"", lobby);
        Assert.Contains("tex_nickname \"averylon...\"", popup);
        Assert.Contains("tex_ip \"127.0.0.1\"", popup);
        Assert.DoesNotContain("Pop_headinfo", closed);
        // The line ends right after the loader's name, which means the failed load left it with no
        // icon.
        Assert.Contains("GLoader png_head\n", failed);
    }

    [Fact]
    public void T06b_MarqueeMessagesScrollInTurnAndANewPushReplacesThem()
    {
        // Time runs thirty times faster so the scrolling marquee reaches each message quickly. The
        // finally block puts the scale back even when a wait fails.
        Time.timeScale = 30;
        try
        {
            Server.Command("push 0 all EventMessage EventMessage {\"message\":[\"first\",\"second\"]}");
            Until("tex_message \"first\"");
            Until("tex_message \"second\"");

            Server.Command("push 0 all EventMessage EventMessage {\"message\":[\"third\",\"fourth\"]}");
            Until("tex_message \"third\"");
            Server.Command("push 0 all EventMessage EventMessage {\"message\":[\"fifth\"]}");
            Until("tex_message \"fifth\"");

            // "fourth" was queued but replaced by the later push, so a further second of scrolling
            // must never show it.
            Assert.DoesNotContain("fourth", Do("wait 1") + Do("show"));
        }
        finally
        {
            Time.timeScale = 1;
        }
    }

    [Fact]
    public void T06c_TheSystemMessageComesFromTheServerAndCloses()
    {
        Do("click btn_message");

        Until("系统维护时间为每周一凌晨两点到四点");
        Do("click Msg/btn_close");

        Gone("系统维护时间");
    }

    [Fact]
    public void T06d_TheTipFromTheLoginShowsAndCloses()
    {
        Do("click btn_tipmsg");

        Until("txt \"欢迎来到六胡抢，文明游戏，禁止赌博。\"");
        Do("click Tipmsg/btn_close");

        Gone("欢迎来到六胡抢");
    }

    [Fact]
    public void T06e_HelpShowsTheSectionOfTheGameTypeAndGoesBack()
    {
        string help = Do("click btn_help") + Do("show");
        Do("click btn_back");

        Assert.Contains("GTextField lhq \"六胡抢玩法\"", help);
        Assert.DoesNotContain("GTextField phz", help);
        Gone("六胡抢玩法");
    }

    [Fact]
    public void T06f_ShareHandsTheLinkToThePlatform()
    {
        Assert.Contains("[Android] ShareLink(http://localhost/phz, 【六胡抢】, 六胡抢，大家都玩疯啦，快来一起愉快的玩耍啊~)", Do("click btn_share"));
    }

    [Fact]
    public void T06g_SettingsShowTheLobbyPageAndClose()
    {
        Do("click btn_setting");

        string settings = Until("GComponent Setting state=lobby");
        Do("click Setting/btn_close");

        Assert.DoesNotContain("btn_exit", settings);
        Gone("Setting");
    }

    [Fact]
    public void T06h_ALostConnectionInTheLobbyReconnectsAndLogsInAgain()
    {
        EnterLobby("comeback");

        Server.Stop();
        Until("NetResetConnectWindow");
        Server.Start();
        string lobby = Gone("NetResetConnectWindow", 8) + Do("wait 0.3") + Do("show");

        Assert.Contains("tex_name \"comeback\"", lobby);
        // Splitting on the login line gives one more piece than it has matches, so 2 means exactly
        // two logins: the first and the one after the reconnect.
        Assert.Equal(2, Logged().Split("Login {\"unionid\":\"comeback\"").Length - 1);
    }
}
