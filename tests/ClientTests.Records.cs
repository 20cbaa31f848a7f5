/*
 * Record tests end the four-seat room with a draw and a break vote, then browse the play records
 * as East: rooms, then rounds, then one round's result. The room id is kept in FourSeatRoom so
 * later steps can find it in the list, and the record screen stays open between steps. Each
 * drill-down must be requested from the server only once, which is checked by counting request
 * lines in the log.
 */
using System.Linq;
using System.Text.RegularExpressions;
using PHZ;
using Proto;
using Xunit;

public partial class ClientTests
{
    static int FourSeatRoom;

    /// <summary>
    /// The text is escaped, so it is counted as literal text rather than as a pattern.
    /// </summary>
    static int Count(string text, string part) => Regex.Matches(text, Regex.Escape(part)).Count;

    [Fact]
    public void T11a_TheRoomListShowsTheUsersRoomsNewestFirst()
    {
        FourSeatRoom = DataManager.CurrenRoom.Id;
        // This builds the four players' JSON: seat 0 ("east") has hu type 9 and scores 9; every
        // other seat scores -3.
        string players = string.Join(",", new[] { "east", "back1", "west", "north" }.Select((name, seat) => $"{{\"seat\":{seat},\"nickname\":\"{name}\",\"id\":{seat + 1},\"huData\":{{{(seat == 0 ? "\"huType\":[9]" : "")}}},\"localScore\":{(seat == 0 ? 9 : -3)},\"totalscore\":{(seat == 0 ? 9 : -3)}}}"));
        PushTable("all", "EventZPResult", "EventZPResult", $"{{\"lhqResult\":{{\"id\":{FourSeatRoom},\"thisround\":1,\"totalround\":9,\"hupaiseat\":0,\"fangpaoseat\":-1,\"option\":{{\"liuhudao\":true}},\"players\":[{players}]}}}}");
        string drawn = Until("hufalg=huangzhuang");
        Do("click btn_aggree");
        // The client's click and the agree votes of East and North dissolve the room, so results
        // are shown before returning to the lobby.
        East.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = 1 });
        North.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = 1 });
        Until("房间解散！");
        Until("GComponent BattleResult");
        Do("click BattleResult/btn_ok");
        Until("GComponent Room_Result");
        Do("click Room_Result/btn_close");
        // The record list is viewed as East so it includes both the four-seat room and the owner's
        // room.
        EnterLobby("east");

        Do("click btn_record");
        string rooms = Until("GComponent Record c1=rooms");

        // Splitting on the item type drops the text before the first item; each remaining piece is
        // one item's dump.
        string[] items = Regex.Split(rooms, "Item Record_Item1").Skip(1).ToArray();
        Assert.Contains("hufalg=huangzhuang", Part(drawn, "item1"));
        Assert.Contains("details=0", drawn);
        // The newest room, FourSeatRoom, comes first. The owner's room from earlier play comes
        // second.
        Assert.Equal(2, items.Length);
        Assert.Contains("tex_index \"1\"", items[0]);
        Assert.Contains("tex_roomid \"" + FourSeatRoom + "\"", items[0]);
        Assert.Contains("tex_roomid \"" + OwnersRoom + "\"", items[1]);
        Assert.Contains("tex_name \"north\"", items[0]);
        Assert.Contains("tex_num \"9\"", items[0]);
        // The time is printed as yyyy-MM-dd HH:mm:ss.
        Assert.Matches("tex_time \"\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d\"", items[1]);
        Assert.Contains("tex_name \"host\"", items[1]);
        Assert.Contains("tex_num \"12\"", items[1]);
    }

    [Fact]
    public void T11b_ARoomsRoundsAreAskedForOnceAndListedOldestFirst()
    {
        Do("click lt_plist/#0");
        string rounds = Until("GComponent Record c1=rounds");
        Do("click btn_back");
        // Opening the same room again must reuse the rounds already fetched, since the log must
        // hold only one BattleDetail request.
        Do("click lt_plist/#0");
        string again = Until("GComponent Record c1=rounds");

        string[] items = Regex.Split(rounds, "Item Record_Item2").Skip(1).ToArray();
        Assert.Equal(2, items.Length);
        Assert.Contains("tex_index \"1\"", items[0]);
        Assert.Contains("tex_num \"9\"", items[0]);
        Assert.Contains("tex_num \"0\"", items[1]);
        // Fixed-width times sort the same as text, so an ordinal compare shows the first round is
        // older. Both matches share the same prefix, so it does not affect the order.
        Assert.True(string.CompareOrdinal(Regex.Match(items[0], "tex_time \"(.*)\"").Value, Regex.Match(items[1], "tex_time \"(.*)\"").Value) < 0);
        Assert.Equal(2, Count(again, "Item Record_Item2"));
        Assert.Equal(1, Count(Logged(), "<- east BattleDetail"));
    }

    [Fact]
    public void T11c_ARoundsResultIsAskedForOnceAndItsOKOnlyClosesIt()
    {
        Do("click lt_plist1/#0/btn_look");
        string result = Until("GComponent BattleResult");
        Do("click BattleResult/btn_ok");
        // The trailing space keeps the match on the result component itself.
        Gone("GComponent BattleResult ");
        Do("click lt_plist1/#0/btn_look");
        Until("GComponent BattleResult");
        Do("click BattleResult/btn_ok");

        Assert.Contains("tex_roominfo \"游戏号:" + FourSeatRoom, result);
        Assert.Contains("tex_name \"east\"", Part(result, "item1"));
        Assert.Contains("tex_fen \"9\"", Part(result, "item1"));
        // OK must return to the rounds list instead of closing the records.
        Assert.Contains("GComponent Record c1=rounds", Gone("GComponent BattleResult "));
        Assert.Equal(1, Count(Logged(), "<- east BattleResult"));
    }

    [Fact]
    public void T11d_BackGoesFromTheRoundsToTheRoomsAndThenClosesTheRecords()
    {
        Do("click btn_back");
        string rooms = Do("show");
        Do("click btn_back");

        Assert.Contains("GComponent Record c1=rooms", rooms);
        // After the second back, the lobby's room button shows again.
        Assert.Contains("btn_crateroom1", Gone("GComponent Record"));
    }

    [Fact]
    public void T11e_AUserWithoutRoomsGetsAnEmptyListAndAFailedRequestLeavesTheLobby()
    {
        EnterLobby("fresh");
        Do("click btn_record");
        string empty = Until("GComponent Record c1=rooms");
        Do("click btn_back");
        Gone("GComponent Record");
        // A second Seat named "fresh" is created before the next records request; the asserts
        // expect that request to fail.
        new Seat("fresh");

        string failed = Do("click btn_record") + Do("wait 0.5") + Do("show");

        Assert.DoesNotContain("Record_Item1", empty);
        Assert.DoesNotContain("GComponent Record", failed);
        // The failure must also clear the wait overlay and leave the lobby button visible.
        Assert.DoesNotContain("ModalWait", failed);
        Assert.Contains("btn_crateroom1", failed);
    }
}
