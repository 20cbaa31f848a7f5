/*
 * Play tests seat the client with two other seats in the owner's room, deal a hand, and check how
 * the table shows each game event. East, West and EastHand are static because later steps keep
 * using the seats and hand that the deal step creates. Events come either from real seat requests
 * or from server pushes sent through Push. Hand checks read the hand group of player_info1 as
 * columns of card values, and drags address a card by its column and row. CardsRulerTests calls
 * the column sorter directly on fixed hands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FairyGUI;
using PHZ;
using Proto;
using Xunit;

public partial class ClientTests
{
    static Seat East, West;
    static List<int> EastHand;

    /// <summary>
    /// The game table is taken to be the first child of the UI root.
    /// </summary>
    static GComponent Table => GRoot.inst.GetChildAt(0).asCom;

    static GComponent Group => Table.GetChild("player_info1").asCom.GetChild("area_cards").asCom.GetChild("handerGroup").asCom;

    /// <summary>
    /// Empty columns are skipped. Each card value is parsed from its icon text after the first 14
    /// characters, and each column is sorted so comparisons ignore the order within a column.
    /// </summary>
    static List<List<int>> Columns() => Enumerable.Range(0, Group.numChildren).Select(i => Group.GetChildAt(i).asCom).Where(column => column.numChildren > 0)
        .Select(column => Enumerable.Range(0, column.numChildren).Select(i => int.Parse(column.GetChildAt(i).icon.Substring(14))).OrderBy(card => card).ToList()).ToList();

    /// <summary>
    /// Every push goes to the owner's room; "to" picks the receiving seat or "all".
    /// </summary>
    static string Push(string to, string code, string type, string json) => Server.Command($"push {OwnersRoom} {to} {code} {type} {json}");

    [Fact]
    public void T08a_TheDealLaysTheHandInColumnsAndShowsTheLeftCount()
    {
        East = new Seat("east");
        East.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = OwnersRoom.ToString() });
        West = new Seat("west");
        West.Request(MessageCode.JoinRoom, new C2SJoinRoom { roomname = OwnersRoom.ToString() });
        // Push waits for the deal sent to East, and EastHand keeps that hand for East's first play
        // in the next test.
        EastHand = East.Push<EventSendCards>(MessageCode.EventSendCards).handCards;

        string table = Until("handerGroup");
        List<List<int>> columns = Columns();
        List<int> hand = DataManager.CurrenRoom.SelfPlayer.Cards;

        Assert.Equal(hand.OrderBy(card => card), columns.SelectMany(column => column).OrderBy(card => card));
        // The hand must fit in at most nine columns of at most three cards each.
        Assert.True(columns.Count <= 9 && columns.All(column => column.Count <= 3));
        // Every value held two or three times must sit, with all its copies, in a single column.
        Assert.All(hand.GroupBy(card => card).Where(same => same.Count() is 2 or 3), same => Assert.Contains(columns, column => column.Count(card => card == same.Key) == same.Count()));
        Assert.Contains("tex_cardnum \"37\"", table);
        Assert.Contains("tex_player_name \"west\"", Part(table, "player_info2"));
        // West shows at player_info2 and East at player_info3, which is where later steps look for
        // their cards.
        Assert.Contains("tex_player_name \"east\"", Part(table, "player_info3"));
    }

    [Fact]
    public void T08b_TheArrowFollowsTheTurnAndTheHandHintShowsOnOurTurnOnly()
    {
        GObject arrow = Table.GetChild("cardbox").asCom.GetChild("png_arrow");
        Until("png_arrow");
        // The arrow angle and the hint visibility are read before East plays; the asserts expect
        // -90 and a hidden hint.
        float eastTurn = arrow.rotation;
        bool hintOnEastTurn = Table.GetChild("ani_hand").visible;

        East.Request(MessageCode.GameEventCode_PHZ_Out, new C2SLHQOutCard { card = EastHand[0] });
        Until("ani_hand");

        Assert.Equal(-90, eastTurn);
        Assert.False(hintOnEastTurn);
        Assert.Equal(180, arrow.rotation);
        // After East plays, the arrow turns to 180 and seat 2 becomes the seat due to play.
        Assert.Equal(2, DataManager.CurrenRoom.CurrenOutCardSeat);
    }
}

public partial class ClientTests
{
    /// <summary>
    /// The "#" parts select the column and row by child index; x and y are the drop point.
    /// </summary>
    static string Drag(int column, int row, int x, int y) => Do($"drag handerGroup/#{column}/#{row} {x} {y}");

    static int CardAt(int column, int row) => int.Parse(Group.GetChildAt(column).asCom.GetChildAt(row).icon.Substring(14));

    [Fact]
    public void T08c_DraggingACardMovesItToAnotherColumnButNotOntoAFullOne()
    {
        List<List<int>> columns = Columns();
        // The card to move comes from a two-card column if there is one, otherwise a three-card
        // column. A two-card column leaves a single behind for the later steps.
        int from = columns.FindIndex(column => column.Count == 2) is int two && two >= 0 ? two : columns.FindIndex(column => column.Count == 3);
        // The target is another column with room. If there is none, index columns.Count points one
        // past the last column so the drop opens a new one. Drops land at x = 40 + 86 × column, so
        // column 2 is at x = 212.
        int to = columns.FindIndex(column => column.Count < 3 && column != columns[from]) is int room && room >= 0 ? room : columns.Count;
        int card = CardAt(from, 0);
        Drag(from, 0, 40 + 86 * to, 200);
        List<List<int>> moved = Columns();

        int single = moved.FindIndex(column => column.Count == 1);
        int full = moved.FindIndex(column => column.Count == 3);
        // Dropping the single onto a full column must change nothing, as the Equal(moved, refused)
        // assert checks.
        if (full >= 0) Drag(single, 0, 40 + 86 * full, 200);
        List<List<int>> refused = Columns();
        int target = refused.FindIndex(column => column.Count < 3 && column != refused[single]);
        int lone = refused[single][0];
        Drag(single, 0, 40 + 86 * (target >= 0 ? target : refused.Count), 200);
        // The expected layout copies the current one, adds the lone card to the target column
        // sorted (or as a new last column), and then removes the emptied source column.
        List<List<int>> expected = refused.Select(column => column.ToList()).ToList();
        if (target >= 0) expected[target] = expected[target].Append(lone).OrderBy(value => value).ToList();
        else expected.Add(new List<int> { lone });
        expected.RemoveAt(single);

        Assert.Equal(columns[from].Count - 1, moved[from].Count);
        // If the first drag opened a new column, the moved card is in the last column rather than
        // at index "to".
        Assert.Contains(card, moved.Count > columns.Count ? moved.Last() : moved[to]);
        Assert.Equal(moved, refused);
        Assert.Equal(expected, Columns());
    }
}

public partial class ClientTests
{
    static int Hand => DataManager.CurrenRoom.SelfPlayer.Cards.Count;

    [Fact]
    public void T08d_PlayingByDragSendsTheCardAndSnapsBackWhenItMayNot()
    {
        // The forbidden card is the top of the first column and the card to be played is the top
        // of the last column. The starting hand size is kept for the asserts.
        int forbidden = CardAt(0, 0), weid = CardAt(Columns().Count - 1, 0), count = Hand;
        Push("1", "EventOutHint", "EventOutHint", $"{{\"seat\":1,\"cards\":[{forbidden}]}}");
        // A Wei meld of this card by seat 0 makes playing it ask for confirmation first.
        Push("1", "GameEventCode_PHZ_Wei", "EventLHQWei", $"{{\"seat\":0,\"word\":{{\"cards\":[{weid},{weid},{weid}],\"type\":\"Wei\"}},\"localHuxi\":3,\"totalhuxi\":3}}");
        Do("wait 0.5");
        // A drop at y = -150 is above the hand, where a release plays the card. The hint names
        // this card, and the assert below checks the hand stays the same size.
        Drag(0, 0, 200, -150);
        int afterForbidden = Hand;

        Drag(Columns().Count - 1, 0, 200, -150);
        Until("该牌已有玩家偎,打出该牌后将不能进牌,是否打出?");
        Do("click btn_ok");
        Until("Com_OutCard icon=ui://Card/b_card" + weid + "\n  PlayerView player_info2");
        int afterPlay = Hand;
        // A further drag after the play must not send anything; the hand stays one card smaller.
        Drag(0, 0, 200, -150);
        Do("wait 0.3");

        Assert.Equal(count, afterForbidden);
        Assert.Equal(count - 1, afterPlay);
        Assert.Equal(count - 1, Hand);
        Assert.Equal(count - 1, Columns().Sum(column => column.Count));
        string log = Logged();
        // Confirming the play must send KaiPao for the card before the Out for the same card.
        Assert.True(log.IndexOf($"<- host GameEventCode_PHZ_KaiPao {{\"card\":{weid}}}") < log.IndexOf($"<- host GameEventCode_PHZ_Out {{\"card\":{weid}}}"));
        // The line for the allowed play is removed first, so that line cannot be mistaken for a
        // play of the forbidden card when both are the same value.
        Assert.DoesNotContain($"<- host GameEventCode_PHZ_Out {{\"card\":{forbidden}}}", log.Replace($"<- host GameEventCode_PHZ_Out {{\"card\":{weid}}}", ""));
    }

    [Fact]
    public void T08e_DrawnPlayedAndDiscardedCardsShowAtTheirSeat()
    {
        // This waits for seat 2's view to show a drawn card. The asserts expect that dump to show
        // 35 cards left.
        string drawn = Until(screen => Part(screen, "player_info2").Contains("Com_GetCard"));
        int played = West.Push<EventSendCards>(MessageCode.EventSendCards).handCards[0];
        West.Request(MessageCode.GameEventCode_PHZ_Out, new C2SLHQOutCard { card = played });
        Until("Com_OutCard icon=ui://Card/b_card" + played + "\n  PlayerView player_info3");
        Push("all", "GameEventCode_PHZ_BadCard", "EventLHQBadCard", $"{{\"seat\":2,\"card\":{played}}}");

        // The \b stops a card such as 1 from matching s_card11. The discard must land in
        // player_info2's discard area.
        Until(screen => Regex.IsMatch(Part(Part(screen, "player_info2"), "area_chupai"), $"s_card{played}\\b"));

        Assert.Contains("tex_cardnum \"35\"", drawn);
    }

    [Fact]
    public void T08f_TheOptionBarPassesPengsAndChisWithTheChosenCompareWords()
    {
        // The tip offers two chi words and one compare word. It is pushed three times because each
        // answer closes the option bar.
        string tip = "{\"seat\":1,\"canChi\":3,\"canpeng\":1,\"chiword\":[{\"cards\":[1,2,3],\"mark\":\"a\"},{\"cards\":[2,3,4],\"mark\":\"b\"}],\"fangwords1\":[{\"cards\":[1,11,11],\"mark\":\"a\"}]}";
        Push("1", "GameEventCode_PHZ_PengChiTip", "EventLHQPengChiTip", tip);
        Until("Pop_option");
        Do("click btn_sp");
        Push("1", "GameEventCode_PHZ_PengChiTip", "EventLHQPengChiTip", tip);
        Until("Pop_option");
        Do("click fztip_lfd1");
        Push("1", "GameEventCode_PHZ_PengChiTip", "EventLHQPengChiTip", tip);
        Until("Pop_option");
        Do("click fztip_lfd0");
        // This is the third reply; the asserts expect its dump to list the chi choices.
        string chi = Do("wait 0.3") + Do("show");
        Do("click 0/cards/#0");
        string compare = Until("比一");
        // After a chi word is picked, the compare step appears and its first word is picked. The
        // Chi request must then carry card 3, word [1,2,3], compare word [1,11,11], empty marks
        // and a null second compare word.
        Do("click 1/cards/#0");
        Do("wait 0.3");

        Assert.Contains("\"吃\"", chi);
        Assert.Contains("<- host GameEventCode_PHZ_GuoMsg", Logged());
        Assert.Contains("<- host GameEventCode_PHZ_Peng", Logged());
        Assert.Contains("<- host GameEventCode_PHZ_Chi {\"card\":3,\"word\":{\"cards\":[1,2,3],\"type\":\"Chi\",\"mark\":\"\"},\"fangwords1\":{\"cards\":[1,11,11],\"type\":\"Chi\",\"mark\":\"\"},\"fangwords2\":null}", Logged());
        Gone("Pop_option");
    }
}

public partial class ClientTests
{
    [Fact]
    public void T08g_MeldsShowAtTheSeatUpdateTheHuxiAndTakeTheirCardsFromHandAndDiscards()
    {
        List<int> hand = DataManager.CurrenRoom.SelfPlayer.Cards.ToList();
        // The peng card is the first card in hand. The pao card is the smallest value from 1 to 20
        // not held, so its four copies on the table cannot be confused with the hand.
        int peng = hand[0], pao = Enumerable.Range(1, 20).First(card => !hand.Contains(card));
        // This removes one copy only. The pushed hand tells the client what it holds after the
        // peng, and the first assert expects the columns to match it.
        hand.Remove(peng);
        Push("all", "GameEventCode_PHZ_PengCard", "EventLHQPengCard", $"{{\"seat\":1,\"word\":{{\"cards\":[{peng},{peng},{peng}],\"type\":\"Peng\"}},\"localHuxi\":1,\"totalhuxi\":1,\"handCards\":[{string.Join(",", hand)}]}}");
        Push("all", "GameEventCode_PHZ_BadCard", "EventLHQBadCard", $"{{\"seat\":0,\"card\":{pao}}}");
        // This dump is taken before the pao, when the discarded card still shows at player_info3.
        string discarded = Do("wait 0.5") + Do("show");
        // Seat 2 takes seat 0's discard as a four-card meld, so the card leaves player_info3's
        // discards and shows four times at player_info2.
        Push("all", "GameEventCode_PHZ_Pao", "EventLHQPao", $"{{\"paoseat\":2,\"fromseat\":0,\"word\":{{\"cards\":[{pao},{pao},{pao},{pao}],\"type\":\"Pao\",\"mark\":\"0\"}},\"localHuxi\":6,\"totalhuxi\":6}}");
        Do("wait 0.5");
        string table = Do("show");

        Assert.Equal(hand.OrderBy(card => card), Columns().SelectMany(column => column).OrderBy(card => card));
        Assert.Equal(3, Regex.Matches(Part(Part(table, "player_info1"), "area_cp"), $"GImage s_card{peng}\\b").Count);
        Assert.Contains("tex_curhu \"1胡\"", Part(table, "player_info1"));
        Assert.Matches($"s_card{pao}\\b", Part(Part(discarded, "player_info3"), "area_chupai"));
        Assert.DoesNotMatch($"s_card{pao}\\b", Part(Part(table, "player_info3"), "area_chupai"));
        Assert.Equal(4, Regex.Matches(Part(Part(table, "player_info2"), "area_cp"), $"GImage s_card{pao}\\b").Count);
        Assert.Contains("tex_huxi2 \"6胡\"", table);
    }

    [Fact]
    public void T08h_AHuSentUnderTheChiCodeShowsAndHoldsTheQueueThreeSeconds()
    {
        GObject arrow = Table.GetChild("cardbox").asCom.GetChild("png_arrow");
        // A hu body sent under the Chi code must still be handled as a hu. The EventTurn right
        // after it must wait behind the hu's hold.
        Push("all", "GameEventCode_PHZ_Chi", "EventLHQHuCard", "{\"seat\":0,\"card\":5,\"localHuxi\":[{\"seat\":0,\"score\":10}],\"totalhuxi\":[{\"seat\":0,\"score\":16}],\"fangpaoseat\":-1}");
        Push("all", "EventTurn", "EventTurn", "{\"seat\":1}");
        string hu = Until("ani_lfd4");
        // The pattern "is var _" always matches, so this runs the one-second wait and then reads
        // the angle. The arrow must not have turned to 180 yet.
        float held = Do("wait 1") is var _ ? arrow.rotation : 0;
        // After 3.5 seconds in all, the held turn has been applied and the arrow points to 180.
        Do("wait 2.5");

        Assert.Contains("ani_lfd4", Part(hu, "player_info3"));
        Assert.Contains("tex_huxi3 \"10胡\"", hu);
        Assert.Contains("tex_curhu \"16胡\"", Part(hu, "player_info3"));
        Assert.NotEqual(180, held);
        Assert.Equal(180, arrow.rotation);
    }
}

public class CardsRulerTests
{
    /// <summary>
    /// The sorter runs on a new controller, and its columns are turned into arrays so xUnit
    /// compares them by value.
    /// </summary>
    static int[][] Ruler(params int[] cards) => new GameLHQController().CardsRuler(cards.ToList()).Select(column => column.ToArray()).ToArray();

    [Fact]
    public void IdenticalCardsGoTogetherPairsComeBeforeRunsAndRunsStayInOneSize()
    {
        // Four equal cards give a full column of three and a column of one.
        Assert.Equal(new[] { new[] { 5, 5, 5 }, new[] { 5 } }, Ruler(5, 5, 5, 5));
        // The 7s form a triple and the two 1s a pair. Since the pair takes the 1s, 2 and 3 stay
        // single instead of forming a run.
        Assert.Equal(new[] { new[] { 7, 7, 7 }, new[] { 1, 1 }, new[] { 2 }, new[] { 3 } }, Ruler(1, 7, 2, 7, 1, 3, 7));
        Assert.Equal(new[] { new[] { 2, 3, 4 }, new[] { 14 } }, Ruler(14, 4, 2, 3));
        // 4 and 14 share a column, and 14 stays out of the 2-3-4 run in the line above.
        Assert.Equal(new[] { new[] { 4, 14 } }, Ruler(14, 4));
        // 9, 10 and 11 are not grouped; each gets its own column.
        Assert.Equal(new[] { new[] { 9 }, new[] { 10 }, new[] { 11 } }, Ruler(9, 10, 11));
    }

    [Fact]
    public void AHandOfManySinglesFillsAtMostNineColumnsOfThree()
    {
        // Ten singles that form no groups must be spread over exactly nine columns.
        int[][] columns = Ruler(1, 2, 4, 5, 7, 8, 10, 13, 16, 19);

        Assert.Equal(9, columns.Length);
        Assert.All(columns, column => Assert.InRange(column.Length, 1, 3));
        Assert.Equal(10, columns.Sum(column => column.Length));
    }
}
