/*
 * Keeps an in-memory history of finished rounds. Keep creates a table's Record on first use, adds
 * the seated accounts, appends a round entry with per-round scores, and refreshes the room summary
 * with running totals; Now spaces timestamps at least one second apart. Records answers the three
 * history queries, searching only records the asking account played in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PHZ;
using Proto;
using static Proto.LHQGame;

namespace GameServer
{
    public class Record
    {
        public Battle Room;
        public readonly HashSet<Account> Players = new HashSet<Account>();
        public readonly List<(Battle Round, LHQResult Result)> Rounds = new List<(Battle, LHQResult)>();
    }

    public partial class Server
    {
        private readonly List<Record> _records = new List<Record>();
        private DateTime _lastTime;

        private string Now()
        {
            _lastTime = DateTime.Now > _lastTime.AddSeconds(1) ? DateTime.Now : _lastTime.AddSeconds(1);
            return _lastTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static Battle Battle(string id, int room, string time, int round, IEnumerable<PlayerScore> scores)
        {
            var battle = new Battle { id = id, roomname = room, battletime = time, round = round, gameType = gameType.LHQ };
            battle.playerscore.AddRange(scores);
            return battle;
        }

        private void Keep(Table table, LHQResult result)
        {
            if (table.Record == null) _records.Add(table.Record = new Record { Room = Battle(table.Id + "-" + DateTime.Now.Ticks, table.Id, Now(), 0, new PlayerScore[0]) });
            Record record = table.Record;
            record.Players.UnionWith(table.Taken.Select(seat => table.Seats[seat]));
            string roundId = record.Room.id + "-" + result.thisround;
            record.Rounds.Add((Battle(roundId, table.Id, Now(), result.thisround, result.players.Select(player => new PlayerScore { id = player.id, name = player.nickname, score = player.localScore })), result));
            record.Room.round = record.Rounds.Count;
            record.Room.playerscore.Clear();
            record.Room.playerscore.AddRange(result.players.Select(player => new PlayerScore { id = player.id, name = player.nickname, score = player.totalscore }));
        }

        private void Records(Account account, MessageCode code, object request, Action<object, ErrorCode, string> reply)
        {
            List<Record> mine = _records.Where(record => record.Players.Contains(account)).ToList();
            switch (code)
            {
                case MessageCode.Battles:
                    var battles = new S2CBattles();
                    battles.battles.AddRange(mine.Select(record => record.Room));
                    reply(battles, ErrorCode.Success, null);
                    break;
                case MessageCode.BattleDetail when mine.FirstOrDefault(record => record.Room.id == ((C2SBattleDetail)request).id) is Record record:
                    var detail = new S2CBattleDetail();
                    detail.battles.AddRange(record.Rounds.Select(round => round.Round));
                    reply(detail, ErrorCode.Success, null);
                    break;
                case MessageCode.BattleResult when mine.SelectMany(record => record.Rounds).FirstOrDefault(round => round.Round.id == ((C2SBattleResult)request).id) is var round && round.Result != null:
                    reply(new S2CBattleResult { lhqResult = round.Result }, ErrorCode.Success, null);
                    break;
                default:
                    reply(null, ErrorCode.Fail, "没有这条战绩");
                    break;
            }
        }
    }
}
