/*
 * Tests that run in name order against one shared client and server. They push a finished round
 * into the room created in the room tests, then read the result screen, the details panel and the
 * next deal. After that they drive two dissolve votes, one rejected and one agreed, and finish
 * with a break-up in the first round of a fresh room. Each test begins where the previous one left
 * the screen, so a test cannot be run alone or moved. As these calls use it, a DeskBreak agree
 * value of -1 proposes a dissolve, 0 rejects it and 1 agrees.
 */
using PHZ;
using Proto;
using Xunit;

public partial class ClientTests
{
    [Fact]
    public void T09a_TheRoundResultShowsHandsMeldsFlagsScoresAndTheRoom()
    {
        // Seat 0 (east) is the winner, with a hu card of 5, a peng of three 7s and a round score
        // of 12. Seat 2 (west) is the discarder and has a discard count of 2. The host sits at
        // seat 1.
        string players = "{\"seat\":0,\"id\":1,\"nickname\":\"east\",\"cards\":[1,2,3,5,5],\"words\":[{\"cards\":[7,7,7],\"type\":\"Peng\"}],\"huData\":{\"score\":6,\"hucard\":5,\"huType\":[2]},\"localScore\":12,\"totalscore\":12,\"hupaicount\":1,\"jiepaocount\":1,\"jiafancount\":2},"
            + "{\"seat\":1,\"nickname\":\"host\",\"cards\":[9,10],\"huData\":{},\"localScore\":-6,\"totalscore\":-6},{\"seat\":2,\"nickname\":\"west\",\"cards\":[11],\"huData\":{},\"localScore\":-6,\"totalscore\":-6,\"dianpaocount\":2}";
        // Puts the winner at seat 0 and the discarder at seat 2, so the winner appears as item1
        // and the discarder as item3. Two cards are left, the round is 1 of 9, and the liuhudao
        // option is on.
        Push("all", "EventZPResult", "EventZPResult", "{\"lhqResult\":{\"id\":" + OwnersRoom + ",\"owner\":0,\"leftcards\":[3,4],\"thisround\":1,\"totalround\":9,\"hupaiseat\":0,\"fangpaoseat\":2,\"resultType\":\"Normal\",\"option\":{\"liuhudao\":true},\"players\":[" + players + "]}}");

        // Polls the screen dump until the result component appears and returns that dump, so every
        // check below reads one snapshot.
        string result = Until("GComponent BattleResult");
        // Part cuts out the item's line and its deeper-indented lines, so the checks on winner and
        // discarder cannot match text from another item.
        string winner = Part(result, "item1"), discarder = Part(result, "item3");

        // The table view has to be off screen while the result shows.
        Assert.DoesNotContain("Main_LiuHuZi_3", result);
        Assert.Contains("tex_hu \"番数:2\"", result);
        // The room line is built from the room id, the liuhudao option and thisround/totalround,
        // which gives 1/9 here.
        Assert.Contains("tex_roominfo \"游戏号:" + OwnersRoom + "\\n六胡倒\\n局:1/9\"", result);
        // Left card 3 from leftcards [3,4] is drawn as a small card image.
        Assert.Contains("GImage s_card3", result);
        Assert.Contains("hufalg=hutype", winner);
        Assert.Contains("png_hufalg icon=ui://Common/huflaglfd_2", winner);
        Assert.Contains("tex_hu \"6\"", winner);
        // The owner field is 0, the same seat as the winner, so the banker mark is expected on
        // item1.
        Assert.Contains("zhuang=banker", winner);
        Assert.Contains("GComponent result_peng", winner);
        // The peng word's cards 7,7,7 are laid out in loaders, and the third loader shows card 7.
        Assert.Contains("GLoader 3 icon=ui://Card/b_card7", winner);
        // Card 5 in the winner's item comes from huData.hucard.
        Assert.Contains("result_hutake_card icon=ui://Card/b_card5", winner);
        // The 12 is seat 0's localScore.
        Assert.Contains("tex_fen \"12\"", winner);
        Assert.Contains("hufalg=dianpao", discarder);
        Assert.Contains("tex_fen \"-6\"", discarder);
        // West's single hand card, 11, is drawn inside the discarder's item.
        Assert.Contains("GImage s_card11", discarder);
    }

    [Fact]
    public void T09b_TheDetailsShowTheWinnersBreakdown()
    {
        // Depends on the result screen that T09a left open.
        Do("click btn_details");

        // The dump is taken before the panel is closed, and the close is then confirmed by Gone at
        // the end.
        string details = Until("GComponent BattleResult2_rrl");
        Do("click BattleResult2_rrl/btn_close");

        // The name is checked only inside the panel, because the result screen behind it also
        // shows "east".
        Assert.Contains("tex_name \"east\"", Part(details, "BattleResult2_rrl"));
        Assert.Contains("txt4 \"2\"", details);
        Assert.Contains("txt5 \"-6\"", details);
        Assert.Contains("tex_roominfo \"游戏号:" + OwnersRoom + "\\n六胡倒\\n局:1/9\"", Part(details, "BattleResult2_rrl"));
        Gone("BattleResult2_rrl");
    }

    /// <summary>
    /// Pressing OK returns to the table in the "next" state. The next round is dealt only after
    /// east and west have both rejoined the room.
    /// </summary>
    [Fact]
    public void T09c_OKOpensTheTableAgainAndTheNextRoundIsDealtWhenEveryoneIsBack()
    {
        Do("click BattleResult/btn_ok");
        // The round counter has already moved on to 2/9 while the table waits for players.
        string waiting = Until("Main_LiuHuZi_3 state=next");
        // East rejoins, and its slot, player_info3 at this three-seat table, has to switch from 0
        // to ready.
        East.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = OwnersRoom.ToString() });
        string eastBack = Until("PlayerView player_info3 read=ready");
        West.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = OwnersRoom.ToString() });

        // West rejoins last, which lets the server deal. The dealt table is detected by its hand
        // group.
        string dealt = Until("handerGroup");

        Assert.Contains("局:2/9", waiting);
        Assert.Contains("read=ready", Part(waiting, "player_info1"));
        Assert.Contains("read=0", Part(waiting, "player_info3"));
        Assert.Contains("tex_player_name \"east\"", Part(eastBack, "player_info3"));
        Assert.Contains("Main_LiuHuZi_3 state=playing", dealt);
        // Once the deal has arrived, the local player's hand holds 14 cards.
        Assert.Equal(14, DataManager.CurrenRoom.SelfPlayer.Cards.Count);
    }

    /// <summary>
    /// The host proposes a dissolve from the settings menu and east rejects it. East then proposes
    /// one, which the host rejects. Both Room_break panels must close.
    /// </summary>
    [Fact]
    public void T09d_ABreakVoteShowsAtEverySeatAndARejectedOneCloses()
    {
        Do("click btn_setting");
        // The settings panel opens in the "player" state here, while the owner in T07b sees the
        // "owner" state.
        Until("GComponent Setting state=player");
        Do("click btn_exit");
        string applied = Until("GComponent Room_break state=voted");
        // East gets the vote as a push. Select is false because east has not answered yet.
        EventDeskBreak atEast = East.Push<EventDeskBreak>(MessageCode.EventDeskBreak);
        // East's agree value of 0 rejects the host's proposal, which ends the vote with a failure
        // message.
        East.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = 0 });
        string failed = Until("解散失败！");

        Do("wait 0.3");
        // East's agree value of -1 proposes a new dissolve, which reaches the host as a choice
        // panel.
        East.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = -1 });
        string asked = Until("GComponent Room_break state=choose");
        Do("click btn_reject");

        Assert.Contains("tex_title \"host申请解散房间\"", applied);
        Assert.Contains("tex_result \"east: 等待选择\\nhost: 同意\\nwest: 等待选择\"", applied);
        // Either 60 or 59 is accepted, because the countdown may have ticked once before the dump
        // was taken.
        Assert.Matches("tex_time \"(60|59)\"", applied);
        Assert.Equal(("host申请解散房间", false, 2), (atEast.title, atEast.select, atEast.state));
        Assert.DoesNotContain("Room_break", failed);
        Assert.Contains("tex_title \"east申请解散房间\"", asked);
        Gone("Room_break");
        // Clicking reject has to send agree 0 to the server, as the captured log shows.
        Assert.Contains("<- host DeskBreak {\"agree\":0}", Logged());
    }

    /// <summary>
    /// West proposes a dissolve, and the host and east agree, so the room dissolves. The final
    /// result leads on to the match summary and then to the lobby.
    /// </summary>
    [Fact]
    public void T09e_AnAgreedBreakDissolvesTheRoomAndTheSummaryLeadsBackToTheLobby()
    {
        West.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = -1 });
        Until("GComponent Room_break state=choose");
        // The host's agree click has to send agree 1, which is checked against the log below.
        Do("click btn_aggree");
        // East's agree is the last vote needed, so the room dissolves.
        East.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = 1 });
        string dissolved = Until("房间解散！");
        // A dissolve still shows a round result first, and its OK button opens the summary.
        Until("GComponent BattleResult");
        Do("click BattleResult/btn_ok");

        string summary = Until("GComponent Room_Result");
        string share = Do("click btn_fengxiang");
        Do("click Room_Result/btn_close");

        Assert.Contains("<- host DeskBreak {\"agree\":1}", Logged());
        Assert.DoesNotContain("Room_break", dissolved);
        Assert.Contains("tex_name \"east\"", Part(summary, "result_item1"));
        // East, with a total score of 12 from round 1, carries the top-winner mark in the first
        // summary row.
        Assert.Contains("dyj=top", Part(summary, "result_item1"));
        Assert.Contains("tex_xinum \"12\"", Part(summary, "result_item1"));
        // West, with a discard count of 2, carries the top-discarder mark in the third row.
        Assert.Contains("dp=top", Part(summary, "result_item3"));
        Assert.Contains("tex_paonum \"2\"", Part(summary, "result_item3"));
        Assert.Contains("[Android] ShareImage(", share);
        // Closing the summary has to land on the lobby, which is identified by its create-room
        // button.
        Assert.Contains("btn_crateroom1", Gone("Room_Result"));
    }

    [Fact]
    public void T09f_ABreakUpInTheFirstRoundShowsTheResultAndTheSummary()
    {
        // Two new seats are used, so the break-up happens in a room that has played no round.
        Seat south = new Seat("south"), tail = new Seat("tail");
        // South creates a 3-seat, 9-round room, and its id is read from the create reply.
        int room = Util.Deserialize<S2CCreateRoom>(south.Request(MessageCode.CreateRoom, new C2SCreateRoom { gameType = gameType.LHQ, round = 9, people = 3, lhqOption = new LHQOption { liuhudao = true } }).MessageData.Data).zpDesk.id;
        Do("click btn_joinroom1");
        // Each digit of the room id is clicked on the keypad, and the join starts without a submit
        // click.
        foreach (char digit in room.ToString()) Do("click btn_" + digit);
        tail.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = room.ToString() });
        // Tail is the third player to join, which starts the deal.
        Until("handerGroup");
        south.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = -1 });
        Until("GComponent Room_break state=choose");
        Do("click btn_aggree");
        // South proposes, the host agrees and tail agrees, so the room dissolves during round 1.
        tail.Request(MessageCode.DeskBreak, new C2SDeskBreak { agree = 1 });

        string result = Until("GComponent BattleResult");
        Do("click BattleResult/btn_ok");
        string summary = Until("GComponent Room_Result");
        Do("click Room_Result/btn_close");

        // Nobody has scored yet, so the first item shows 0.
        Assert.Contains("tex_fen \"0\"", Part(result, "item1"));
        Assert.Contains("tex_name \"south\"", Part(summary, "result_item1"));
        Assert.Contains("btn_crateroom1", Gone("Room_Result"));
    }
}
