/*
 * Room tests that run in name order on the client logged in as "host". The host creates a room and
 * leaves it, then has a create refused. The host then joins a room made by a separate "owner" seat
 * through the keypad and watches that seat go offline and come back. Owner and OwnersRoom keep
 * that room for the result tests in T09, which join and play in it later.
 */
using PHZ;
using Proto;
using Xunit;

public partial class ClientTests
{
    /// <summary>
    /// Assigned in T07d and replaced in T07e when the owner reconnects.
    /// </summary>
    static Seat Owner;
    /// <summary>
    /// The owner's room id. The T09 tests rejoin and dissolve this room.
    /// </summary>
    static int OwnersRoom;

    [Fact]
    public void T07a_CreatingARoomOpensTheTableWithTheRoomInfo()
    {
        EnterLobby("host");
        Do("click btn_crateroom1");
        // Option index 1 of num_group gives the 20-round game that the room line checks below.
        Do("select CreateRoom_LiuHuZi num_group 1");
        Do("select CreateRoom_LiuHuZi people 0");
        Do("click btn_createroom");

        string table = Until("GComponent Main_LiuHuZi_3");
        int id = DataManager.CurrenRoom.Id;
        // Do returns the log text that the click produced, which includes the share link call.
        string share = Do("click btn_wxyqhy");

        Assert.Contains($"tex_roominfo \"游戏号:{id}\\n六胡倒\\n局:1/20\"", table);
        Assert.Contains("tex_player_name \"host\"", table);
        Assert.Contains($"[Android] ShareLink(http://localhost/phz, 【六胡抢】 游戏号[{id}]一缺二, 游戏号:{id},20局,六胡倒,速度来玩！)", share);
    }

    [Fact]
    public void T07b_LeavingBeforeTheGameBeginsReturnsToTheLobby()
    {
        Do("click btn_setting");
        // The creator of the room sees the settings panel in its "owner" state.
        Until("GComponent Setting state=owner");
        Do("click btn_exit");

        // Leaving a room that has not started returns to the lobby, where the card count shows 1.
        Assert.Contains("tex_cardnum \"1\"", Until("btn_crateroom1"));
        // CurrenRoom still holds the old id after leaving. The test joins it from a new seat to
        // prove the server no longer knows the room.
        Assert.Equal("房间不存在", new Seat("visitor").Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = DataManager.CurrenRoom.Id.ToString() }).DebugMessage);
    }

    [Fact]
    public void T07c_ARefusedCreateShowsTheServersMessage()
    {
        Do("click btn_crateroom1");
        Do("select CreateRoom_LiuHuZi num_group 1");
        // Repeats the T07a create with the same round option. This time the server refuses it and
        // the client shows the server's text.
        Do("click btn_createroom");

        Until("房卡不足，无法创建房间");
        Do("click btn_ok");
        Do("click CreateRoom_LiuHuZi/btn_close");
        Gone("CreateRoom_LiuHuZi");
    }

    [Fact]
    public void T07d_TheKeypadJoinsARoomAndTheOthersSeeTheNewcomer()
    {
        // A separate seat creates a 3-seat, 9-round room that the host can then join.
        Owner = new Seat("owner");
        OwnersRoom = Util.Deserialize<S2CCreateRoom>(Owner.Request(MessageCode.CreateRoom, new C2SCreateRoom { gameType = gameType.LHQ, round = 9, people = 3, lhqOption = new LHQOption { liuhudao = true } }).MessageData.Data).zpDesk.id;
        Do("click btn_joinroom1");
        // Picks a six-digit number that cannot be the owner's room id, so the join is refused.
        string wrong = OwnersRoom == 999999 ? "888888" : "999999";
        foreach (char digit in wrong) Do("click btn_" + digit);

        // The refusal appears after the sixth digit without a submit click, and tex_6 still shows
        // that digit.
        string refused = Until("房间不存在");
        Do("click btn_ok");
        // Delete removes only the last digit, so tex_6 empties and tex_5 keeps the fifth digit.
        Do("click btn_del");
        string deleted = Do("show");
        // Clear empties all the fields, including tex_1.
        Do("click btn_c");
        string cleared = Do("show");
        foreach (char digit in OwnersRoom.ToString()) Do("click btn_" + digit);
        string table = Until("GComponent Main_LiuHuZi_3");

        Assert.Contains("tex_6 \"" + wrong[5] + "\"", refused);
        Assert.DoesNotContain("tex_6 \"", deleted);
        Assert.Contains("tex_5 \"" + wrong[4] + "\"", deleted);
        Assert.DoesNotContain("tex_1 \"", cleared);
        Assert.Contains("tex_player_name \"owner\"", table);
        Assert.Contains("tex_player_name \"host\"", table);
        // The owner seat is told through a push that the host entered.
        Assert.Equal("host", Owner.Push<EventPlayerEnter>(MessageCode.EventPlayerEnter).player.nickname);
    }

    [Fact]
    public void T07e_OfflineMarksAndLeavingFollowTheServersPushes()
    {
        // Closing the owner's socket makes the host's table show an offline mark.
        Owner.Net.Close();
        string offline = Until("offline=offline");

        // A new seat logs in with the same name and rejoins, which has to clear the mark.
        Owner = new Seat("owner");
        Owner.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = OwnersRoom.ToString() });
        Gone("offline=offline");
        // A -1 from the owner before the game starts is followed by the owner's name leaving the
        // host's table.
        Owner.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = -1 });

        Assert.Contains("tex_player_name \"owner\"", offline);
        Gone("tex_player_name \"owner\"");
        Assert.Contains("tex_player_name \"host\"", Do("show"));
    }
}
