/*
 * Table tests that run in name order at a four-seat room. A debug login as "back" joins a room
 * created by east, and west and north then join the same room. The tests go through chat, voice,
 * scrolling messages, the alarm prompt and the ding/zhong pushes. Last, they log in again while
 * the game is running and expect to go straight back to the same table. North and Voice carry
 * state from one test to a later one.
 */
using System.IO;
using System.Linq;
using PHZ;
using Proto;
using UnityEngine;
using Xunit;

public partial class ClientTests
{
    /// <summary>
    /// Kept in a static field so the seat's connection stays open after T10a.
    /// </summary>
    static Seat North;
    /// <summary>
    /// The path of the voice file recorded in T10c. T10g expects this file to be gone.
    /// </summary>
    static string Voice;

    /// <summary>
    /// Passes the current room id to the server command, so the pushed event reaches that table.
    /// `to` is a seat number or "all".
    /// </summary>
    static void PushTable(string to, string code, string type, string json) => Server.Command($"push {DataManager.CurrenRoom.Id} {to} {code} {type} {json}");

    /// <summary>
    /// Logs in through the debug form of the login screen, using the typed union id instead of the
    /// normal flow.
    /// </summary>
    static void DebugLogin(string name)
    {
        OpenLoginScreen(DebugModel.Debug);
        Do("click btn_connect");
        Until("GButton toggle");
        Do("click toggle");
        Do("type tex_unionid " + name);
        Do("click btn_login");
    }

    [Fact]
    public void T10a_AFourSeatTableSeatsEveryoneInTheSlotsAfterTheirOwn()
    {
        DebugLogin("back");
        Until("btn_joinroom1");
        // East creates the four-seat room and takes seat 0.
        int room = Util.Deserialize<S2CCreateRoom>(East.Request(MessageCode.CreateRoom, new C2SCreateRoom { gameType = gameType.LHQ, round = 9, people = 4, lhqOption = new LHQOption { liuhudao = true } }).MessageData.Data).zpDesk.id;
        Do("click btn_joinroom1");
        foreach (char digit in room.ToString()) Do("click btn_" + digit);
        // Back joins second and takes seat 1. Seats are then filled in joining order.
        Until("Main_LiuHuZi_4");
        West.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = room.ToString() });
        North = new Seat("north");
        North.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = room.ToString() });

        // North is the fourth player to join, which starts the deal.
        string table = Until("handerGroup");

        // Each slot holds the seat that many places after our own. Our seat 1 is in slot 1, west
        // (seat 2) in slot 2, north (seat 3) in slot 3, and east (seat 0) wraps round into slot 4.
        Assert.Contains("tex_player_name \"back1\"", Part(table, "player_info1"));
        Assert.Contains("tex_player_name \"west\"", Part(table, "player_info2"));
        Assert.Contains("tex_player_name \"north\"", Part(table, "player_info3"));
        Assert.Contains("tex_player_name \"east\"", Part(table, "player_info4"));
    }

    [Fact]
    public void T10b_ChatTextPresetLinesAndEmotesShowAtEverySeat()
    {
        Do("click btn_message");
        Until("GComponent Chat");
        // An empty send leaves the chat panel open, as the empty snapshot checks.
        Do("click btnSend");
        string empty = Do("show");
        Do("type InputTxt 你好");
        Do("click btnSend");
        // A typed line closes the panel and shows as a bubble in our own slot.
        string text = Until("txt \"你好\"");
        Gone("GComponent Chat");
        Do("click btn_message");
        Until("GComponent Chat");
        // A preset line plays its sound and closes the panel. The click's output and the output of
        // a short wait are joined so the sound log is captured.
        string line = Do("click btnVoice3") + Do("wait 0.3");
        Gone("GComponent Chat");
        Do("click btn_message");
        Until("GComponent Chat");
        Do("click btnSmile");
        string emote = Do("click happy") + Do("wait 0.3") + Do("show");
        // East sends a line, and it has to show in east's slot, player_info4.
        East.Request(MessageCode.Interaction, new C2SInteraction { seat = 1, type = eInterActionType.eInterActionType_None, para = "hi" });

        Assert.Contains("GComponent Chat", empty);
        Assert.Contains("txt \"你好\"", Part(text, "player_info1"));
        // Reads east's queued copy of our typed line.
        Assert.Equal("你好", East.Push<EventInteraction>(MessageCode.EventInteraction).para);
        Assert.Contains("AudioSource: play fix_msg_3", line);
        Assert.Contains("AudioSource: play emoticon_happy", emote);
        Assert.Contains("GComponent happy", Part(emote, "player_info1"));
        Assert.Contains("txt \"hi\"", Part(Until("txt \"hi\""), "player_info4"));
    }

    [Fact]
    public void T10c_AVoiceIsRecordedKeptAndPlayedAtEverySeat()
    {
        string recorded = Do("click btn_audio_record");
        string played = Until("GImage yuyin") + Logged();
        // East's queue still holds the chat pushes from T10b, so pushes are taken until the first
        // voice one.
        EventInteraction atEast = East.Push<EventInteraction>(MessageCode.EventInteraction);
        while (atEast.type != eInterActionType.eInterActionType_BiaoQing) atEast = East.Push<EventInteraction>(MessageCode.EventInteraction);
        // The voice push carries the file name under persistentDataPath/voice.
        Voice = Path.Combine(Application.persistentDataPath, "voice", atEast.para);

        Assert.Contains("Microphone: recording", recorded);
        Assert.Contains("AudioSource: play " + atEast.para, played);
        Assert.Contains("GImage yuyin", Part(played, "player_info1"));
        // The recording is stored on disk. T10g later expects it to be removed.
        Assert.True(File.Exists(Voice));
    }

    [Fact]
    public void T10d_InGameMessagesScrollOneAfterAnother()
    {
        // A 30x time scale makes the two messages scroll by in test time. The finally block puts
        // the scale back to 1 so later tests run at normal speed.
        Time.timeScale = 30;
        try
        {
            PushTable("all", "EventMessage", "EventMessage", "{\"message\":[\"开局\",\"结束\"]}");

            // The first message has to show in the notify area before the second one replaces it.
            Assert.Contains("tex_message \"开局\"", Part(Until("tex_message \"开局\""), "notify"));
            Until("tex_message \"结束\"");
        }
        finally
        {
            Time.timeScale = 1;
        }
    }

    [Fact]
    public void T10e_TheFiveFortuneAlarmAsksOurSeatAndMarksTheAlarmingSeat()
    {
        // The push is addressed to seat 1, our own seat, so the question panel opens.
        PushTable("1", "EventWUFUTip", "EventWUFUTip", "{\"seat\":1}");
        Until("您是否进行五福报警?");
        // OK answers with alarm true, and the second prompt's close button answers with alarm
        // false. Both answers are checked in the log.
        Do("click btn_ok");
        PushTable("1", "EventWUFUTip", "EventWUFUTip", "{\"seat\":1}");
        Until("您是否进行五福报警?");
        Do("click btn_close");
        // A push about seat 0 puts the alarm mark in east's slot, player_info4.
        PushTable("all", "EventWUFUTip", "EventWUFUTip", "{\"seat\":0,\"alarm\":true}");

        Assert.Contains("wufu=alarm", Part(Until("wufu=alarm"), "player_info4"));
        Assert.Contains("<- back1 WUFUTip {\"alarm\":true}", Logged());
        Assert.Contains("<- back1 WUFUTip {\"alarm\":false}", Logged());
        Gone("您是否进行五福报警?");
    }

    [Fact]
    public void T10f_DingShenAndZhongShenShowAtOurSeat()
    {
        PushTable("all", "EventDingShen", "EventDingShen", "{\"card\":7}");
        // Card 7 shows first as a drawn card in our slot with the dingshen label.
        string ding = Until("dingshen \"单神\"");
        // After 2 seconds the card is placed as a small card image and the label is gone.
        string placed = Do("wait 2") + Do("show");
        PushTable("all", "EventZhongShen", "EventZhongShen", "{\"dingcard\":7,\"zhongcard\":3,\"zhuo\":true}");

        Assert.Contains("Com_GetCard icon=ui://Card/b_card7", Part(ding, "player_info1"));
        Assert.Contains("GImage s_card7", Part(placed, "player_info1"));
        Assert.DoesNotContain("单神", placed);
        // The ZhongShen push switches the label.
        Until("dingshen \"中神\"");
    }

    [Fact]
    public void T10g_LoggingInAgainWhileTheRoomPlaysGoesStraightBackToTheTable()
    {
        int room = DataManager.CurrenRoom.Id;
        // East discards the first card of the latest hand it was sent, so the table moves on
        // before we log in again.
        East.Request(MessageCode.GameEventCode_PHZ_Out, new C2SLHQOutCard { card = Util.Deserialize<EventSendCards>(East.Pushes.Last(push => push.MessageCode == (int)MessageCode.EventSendCards).MessageData.Data).handCards[0] });
        Do("wait 1.5");
        // Takes a sorted snapshot of our hand, to compare with the hand rebuilt after logging in
        // again.
        var hand = DataManager.CurrenRoom.SelfPlayer.Cards.OrderBy(card => card).ToList();
        // West's pending proposal has to be shown again after the login.
        West.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = -1 });

        DebugLogin("back");
        string table = Until("handerGroup");

        Assert.Contains("Main_LiuHuZi_4 state=playing", table);
        Assert.Equal(room, DataManager.CurrenRoom.Id);
        // The cards laid out in columns, once flattened and sorted, have to equal the hand held
        // before logging out.
        Assert.Equal(hand, Columns().SelectMany(column => column).OrderBy(card => card));
        Assert.Contains("Com_GetCard icon=ui://Card/b_card", Part(table, "player_info1"));
        Assert.Contains("tex_cardnum \"" + DataManager.CurrenRoom.LeftNum + "\"", table);
        Assert.Equal(180, Table.GetChild("cardbox").asCom.GetChild("png_arrow").rotation);
        Assert.Contains("tex_title \"west申请解散房间\"", Until("GComponent Room_break state=choose"));
        // The voice file from T10c no longer exists once we log in again.
        Assert.False(File.Exists(Voice));
    }
}
