/*
 * Tables are held in memory under random six-digit ids. CreateRoom charges 2 cards when
 * request.round is above Round9 and 1 otherwise, then seats the creator at seat 0. JoinRoom fills
 * the first free seat or reconnects a seated player. Back doubles as the ready flag: empty seats
 * keep it false, so Deal runs only once every seat is filled and flagged. Deal shuffles 80 cards
 * (values 1 to 20, four of each), gives the banker 15 and the others 14, and OutCard passes play
 * round the seats, drawing one card for the next player. Leaving is allowed only before play has
 * started; otherwise DeskBreak runs a vote whose state is 0 on any refusal, 1 when all agree and 2
 * while pending, and an agreed vote builds a RoomBreak result. Finish then records the round and
 * either advances to the next round or frees the accounts and removes the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PHZ;
using Proto;
using static Proto.LHQGame;

namespace GameServer
{
    public class Table
    {
        public int Id, People, Rounds, CurrentRound = 1, Banker, Turn, LastSeat = -1, LastCard, TakeCard;
        public bool Begun;
        public LHQOption Option;
        public Account[] Seats;
        public bool[] Offline, Back;
        public bool?[] Votes;
        public int Applicant;
        public LHQResult Last;
        public Record Record;
        public int[] Totals;
        public List<int>[] Hands;
        public List<int> Deck = new List<int>();

        public IEnumerable<int> Taken => Enumerable.Range(0, People).Where(seat => Seats[seat] != null);
    }

    public partial class Server
    {
        private readonly Dictionary<int, Table> _tables = new Dictionary<int, Table>();
        private readonly Random _random = new Random();

        private void CreateRoom(Account account, C2SCreateRoom request, Action<object, ErrorCode, string> reply)
        {
            int cost = request.round > LxhRoundNum.Round9 ? 2 : 1;
            if (account.RoomId != 0 || account.Cards < cost)
            {
                reply(null, ErrorCode.Fail, account.RoomId != 0 ? "您已在房间中" : "房卡不足，无法创建房间");
                return;
            }
            account.Cards -= cost;
            account.Session.Send((int)MessageCode.EventRefreshCard, 0, ErrorCode.Success, null, new EventRefreshCard { card = account.Cards });
            int id;
            do id = _random.Next(100000, 1000000); while (_tables.ContainsKey(id));
            int people = request.people == LxhPeople.People4 ? 4 : 3;
            var table = _tables[id] = new Table
            {
                Id = id, People = people, Rounds = request.round, Option = request.lhqOption, Seats = new Account[people], Offline = new bool[people],
                Back = new bool[people], Totals = new int[people], Hands = new List<int>[people]
            };
            Sit(table, account, 0);
            table.Back[0] = true;
            reply(new S2CCreateRoom { zpDesk = Desk(table, 0) }, ErrorCode.Success, null);
        }

        private void JoinRoom(Account account, C2SJoinRoom request, Action<object, ErrorCode, string> reply)
        {
            if (!int.TryParse(request.roomname, out int id) || !_tables.TryGetValue(id, out Table table))
            {
                reply(null, ErrorCode.Fail, "房间不存在");
                return;
            }
            int seat = Array.IndexOf(table.Seats, account);
            if (seat < 0 && (account.RoomId != 0 || !table.Seats.Contains(null)))
            {
                reply(null, ErrorCode.Fail, account.RoomId != 0 ? "您已在其他房间中" : "房间已满");
                return;
            }
            if (seat < 0) Sit(table, account, seat = Array.IndexOf(table.Seats, null));
            else if (table.Offline[seat]) Broadcast(table, MessageCode.EventPlayerState, new EventPlayerState { seat = seat }, seat);
            bool returning = !table.Begun && table.CurrentRound > 1 && !table.Back[seat];
            (table.Offline[seat], table.Back[seat]) = (false, true);
            reply(new S2CJoinRoom { desk = Desk(table, seat) }, ErrorCode.Success, null);
            if (returning) Broadcast(table, MessageCode.EventPlayerReady, new EventPlayerReady { seat = seat, ready = true }, seat);
            if (!table.Begun && table.Back.All(back => back)) Deal(table);
        }

        private void Sit(Table table, Account account, int seat)
        {
            table.Seats[seat] = account;
            account.RoomId = table.Id;
            Broadcast(table, MessageCode.EventPlayerEnter, new EventPlayerEnter { player = Player(table, seat, false) }, seat);
        }

        private void DeskBreak(Account account, int agree, Action<object, ErrorCode, string> reply)
        {
            Table table = _tables[account.RoomId];
            int seat = Array.IndexOf(table.Seats, account);
            if (table.Begun || table.CurrentRound > 1 || agree >= 0)
            {
                Vote(table, seat, agree, reply);
                return;
            }
            (table.Seats[seat], table.Back[seat], account.RoomId) = (null, false, 0);
            reply(null, ErrorCode.Success, null);
            Broadcast(table, MessageCode.EventPlayerLeave, new EventPlayerLeave { seat = seat }, seat);
            if (!table.Taken.Any()) _tables.Remove(table.Id);
        }

        private void Vote(Table table, int seat, int agree, Action<object, ErrorCode, string> reply)
        {
            if ((agree < 0) == (table.Votes != null))
            {
                reply(null, ErrorCode.Fail, agree < 0 ? "正在投票解散" : "没有解散投票");
                return;
            }
            if (agree < 0) (table.Votes, table.Applicant) = (new bool?[table.People], seat);
            table.Votes[seat] = agree != 0;
            reply(null, ErrorCode.Success, null);
            int state = table.Votes.Contains(false) ? 0 : table.Votes.All(vote => vote == true) ? 1 : 2;
            foreach (int taken in table.Taken) table.Seats[taken].Session?.Send((int)MessageCode.EventDeskBreak, 0, ErrorCode.Success, null, new EventDeskBreak
            {
                title = table.Seats[table.Applicant].Nickname + "申请解散房间", result = string.Join("\n", Votes(table)), time = 60, select = table.Votes[taken] != null, state = state
            });
            if (state != 2) table.Votes = null;
            if (state != 1) return;
            var result = new LHQResult { id = table.Id, owner = table.Banker, thisround = table.CurrentRound, totalround = table.Rounds, resultType = gameResultType.RoomBreak, hupaiseat = -1, fangpaoseat = -1, option = table.Option };
            result.players.AddRange(table.Taken.Select(taken => table.Last?.players.FirstOrDefault(player => player.seat == taken) is LHQResultPlayer kept ? (LHQResultPlayer)Model.DeepClone(kept) : new LHQResultPlayer
            {
                seat = taken, id = table.Seats[taken].Id, nickname = table.Seats[taken].Nickname, headimgurl = table.Seats[taken].HeadUrl, sex = table.Seats[taken].Sex, totalscore = table.Totals[taken], huData = new LHQHuData()
            }));
            result.players.ForEach(player => player.localScore = 0);
            Broadcast(table, MessageCode.EventZPResult, new EventZPResult { lhqResult = result });
            Finish(table, result);
        }

        private IEnumerable<string> Votes(Table table) => table.Taken.Select(taken => table.Seats[taken].Nickname + ": " + (table.Votes[taken] == null ? "等待选择" : table.Votes[taken] == true ? "同意" : "拒绝"));

        private void Finish(Table table, LHQResult result)
        {
            Keep(table, result);
            (table.Last, table.Begun, table.Back, table.Turn, table.LastSeat, table.LastCard, table.TakeCard) = (result, false, new bool[table.People], 0, -1, 0, 0);
            result.players.ForEach(player => table.Totals[player.seat] = player.totalscore);
            table.Deck.Clear();
            if (result.thisround < result.totalround && result.resultType != gameResultType.RoomBreak)
            {
                table.CurrentRound = result.thisround + 1;
                return;
            }
            foreach (int taken in table.Taken) table.Seats[taken].RoomId = 0;
            _tables.Remove(table.Id);
        }

        private void Broadcast(Table table, MessageCode code, object message, int except = -1)
        {
            foreach (int seat in table.Taken.Where(seat => seat != except)) table.Seats[seat].Session?.Send((int)code, 0, ErrorCode.Success, null, message);
        }

        private ZPPlayer Player(Table table, int seat, bool self)
        {
            Account account = table.Seats[seat];
            var player = new ZPPlayer
            {
                id = account.Id, nickname = account.Nickname, sex = account.Sex, headimgurl = account.HeadUrl, ip = account.Session?.Ip, seat = seat, game = table.Id,
                gametype = gameType.LHQ, ready = table.Back[seat], state = table.Offline[seat] ? onlineState.Offline : onlineState.Unknown, totalhuxi = table.Totals[seat]
            };
            if (self && table.Begun) player.handCards.AddRange(table.Hands[seat]);
            return player;
        }

        private ZPDesk Desk(Table table, int seat)
        {
            var desk = new ZPDesk
            {
                id = table.Id, yourseat = seat, creator = table.Seats.FirstOrDefault()?.Id ?? 0, playercounts = table.People, owner = table.Banker, currentRound = table.CurrentRound,
                round = table.Rounds, leftCount = table.Deck.Count, outseat = table.Turn, turnseat = table.Turn, lastseat = table.LastSeat, lastcard = table.LastCard,
                mocard = table.TakeCard, begin = table.Begun ? 1 : 0, gameType = gameType.LHQ, lhqGame = new LHQGame { option = table.Option }
            };
            desk.players.AddRange(table.Taken.Select(taken => Player(table, taken, taken == seat)));
            if (table.Votes != null)
            {
                desk.deskbreak = new ZPDesk.DeskBreak { title = table.Seats[table.Applicant].Nickname + "申请解散房间", time = 60 };
                desk.deskbreak.result.AddRange(Votes(table));
                desk.deskbreak.noselectedseat.AddRange(table.Taken.Where(taken => table.Votes[taken] == null));
            }
            return desk;
        }

        private void Deal(Table table)
        {
            table.Deck = Enumerable.Range(0, 80).Select(card => card % 20 + 1).OrderBy(card => _random.Next()).ToList();
            foreach (int seat in table.Taken)
            {
                table.Hands[seat] = Draw(table, seat == table.Banker ? 15 : 14);
                table.Back[seat] = false;
            }
            (table.Begun, table.LastSeat, table.LastCard, table.TakeCard) = (true, -1, 0, 0);
            Log("room " + table.Id + " deals round " + table.CurrentRound);
            foreach (int seat in table.Taken)
            {
                var cards = new EventSendCards { leftcount = table.Deck.Count, bankerseat = table.Banker };
                cards.handCards.AddRange(table.Hands[seat]);
                table.Seats[seat].Session?.Send((int)MessageCode.EventSendCards, 0, ErrorCode.Success, null, cards);
            }
            GiveTurn(table, table.Banker);
        }

        private List<int> Draw(Table table, int count)
        {
            List<int> cards = table.Deck.Take(count).ToList();
            table.Deck.RemoveRange(0, cards.Count);
            return cards;
        }

        private void GiveTurn(Table table, int seat)
        {
            table.Turn = seat;
            Broadcast(table, MessageCode.EventTurn, new EventTurn { seat = seat });
            Broadcast(table, MessageCode.EventOutHint, new EventOutHint { seat = seat });
        }

        private void OutCard(Account account, C2SLHQOutCard request, Action<object, ErrorCode, string> reply)
        {
            Table table = _tables.GetValueOrDefault(account.RoomId);
            int seat = table == null ? -1 : Array.IndexOf(table.Seats, account);
            if (table == null || !table.Begun || table.Turn != seat || !table.Hands[seat].Remove(request.card))
            {
                reply(null, ErrorCode.Fail, "现在不能出这张牌");
                return;
            }
            reply(null, ErrorCode.Success, null);
            (table.LastSeat, table.LastCard, table.TakeCard) = (seat, request.card, 0);
            Broadcast(table, MessageCode.EventOutCard, new EventOutCard { seat = seat, card = request.card });
            int next = (seat + 1) % table.People;
            List<int> drawn = Draw(table, 1);
            if (drawn.Count > 0)
            {
                (table.LastSeat, table.LastCard, table.TakeCard) = (next, 0, drawn[0]);
                Broadcast(table, MessageCode.EventTakeCard, new EventTakeCard { seat = next, card = drawn[0], leftcount = table.Deck.Count });
            }
            GiveTurn(table, next);
        }
    }
}
