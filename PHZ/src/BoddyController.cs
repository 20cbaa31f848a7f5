/*
 * Handles client-side requests for lobby features: system messages, battle records and their
 * details, and creating or joining rooms. Each request goes through the shared NetClient with a
 * callback. On success the payload is deserialized; on failure most callbacks receive null.
 * Creating or joining a room runs EnterDesk, which turns the server's desk snapshot into the
 * shared Room in DataManager and swaps in a fresh game controller before the caller's callback
 * runs. The game controller also uses ToPlayer for players who enter mid-game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proto;

namespace PHZ
{
    public class BoddyController : BaseController
    {
        public BoddyController()
        {
            // These pushes reach this controller only while ControllerManager holds it as the
            // active controller.
            _eventmap[(int)MessageCode.EventMessage] = msg => _dispatcher.DispatchEvent("message_event", Util.Deserialize<EventMessage>(msg.MessageData.Data).message);
            _eventmap[(int)MessageCode.EventRefreshCard] = msg => _dispatcher.DispatchEvent("refreshCard_event", Util.Deserialize<EventRefreshCard>(msg.MessageData.Data).card);
        }

        /// <summary>
        /// Sends an empty body when request is null. The callback receives the deserialized T only
        /// when the return code is Success, and null otherwise.
        /// </summary>
        private void Request<T>(MessageCode code, object request, Action<T> callback) where T : class => _client.Send((int)code, request == null ? null : Util.Serialize(request),
            response => callback(response.ReturnCode == (int)ErrorCode.Success ? Util.Deserialize<T>(response.MessageData.Data) : null));

        /// <summary>
        /// Failures are dropped silently: callback never runs when the response is null.
        /// </summary>
        public void RequestSystemMessage(Action<string> callback) => Request<S2CSystemMessage>(MessageCode.SystemMessage, null, message =>
        {
            if (message != null) callback(message.message);
        });

        /// <summary>
        /// On failure callback gets null; on success it gets one MRecord per battle, with no child
        /// rounds loaded yet.
        /// </summary>
        public void RequestRecord(Action<List<MRecord>> callback) => Request<S2CBattles>(MessageCode.Battles, null,
            battles => callback(battles?.battles.Select(battle => new MRecord { Battle = ToBattle(battle) }).ToList()));

        public void RequestBattleDetail(MRecord record, Action<List<MBattle>> callback) => Request<S2CBattleDetail>(MessageCode.BattleDetail, new C2SBattleDetail { id = record.Battle.Id }, detail =>
        {
            // Caches the rounds on the record so ChildList can be read later without a new
            // request. On failure any earlier list stays in place, but callback still gets null.
            if (detail != null) record.ChildList = detail.battles.Select(ToBattle).ToList();
            callback(detail == null ? null : record.ChildList);
        });

        public void RequestBattleResultDetail(MRecord record, string id, Action<RoomResult> callback) => Request<S2CBattleResult>(MessageCode.BattleResult, new C2SBattleResult { id = id }, detail =>
        {
            // ControllerManager creates GetController<GameController> as a GameLHQController, so
            // this cast holds. The converted result is cached in ResultMap under the requested id.
            if (detail != null) record.ResultMap[id] = ((GameLHQController)ControllerManager.GetController<GameController>()).GetPHZRoomResult(detail.lhqResult);
            callback(detail == null ? null : record.ResultMap[id]);
        });

        private static MBattle ToBattle(Battle battle) => new MBattle
        {
            Id = battle.id,
            Time = battle.battletime,
            RoomID = battle.roomname,
            PlayerList = battle.playerscore.Select(score => new MScore { Name = score.name, Score = score.score }).ToList()
        };

        public void CreateRoomPHZ(int round, bool qiangzhihu, bool zhongzhuang, int people, Action<MessageResponse> callback) =>
            CreateRoom(new C2SCreateRoom { gameType = gameType.PHZ, round = round, people = people, phzOption = new PHZOption { qiangzhihu = qiangzhihu, zhongzhuang = zhongzhuang } }, callback);

        public void CreateRoomWHZ(int round, int people, int hutype, int fengding, int rule, bool mingtang, Action<MessageResponse> callback) =>
            CreateRoom(new C2SCreateRoom { gameType = gameType.WHZ, round = round, people = people, whzOption = new WHZOption { hutype = hutype, fengding = fengding, type = rule, mingtang = mingtang } }, callback);

        /// <summary>
        /// hongheidian is always the opposite of liuhudao, so a request never sets both options or
        /// neither.
        /// </summary>
        public void CreateRoomLHZ(int round, bool liuhudao, bool zhongzhuang, bool qiangzhihu, int people, Action<MessageResponse> callback) =>
            CreateRoom(new C2SCreateRoom { gameType = gameType.LHQ, round = round, people = people, lhqOption = new LHQOption { liuhudao = liuhudao, hongheidian = !liuhudao, zhongzhuang = zhongzhuang, qiangzhihu = qiangzhihu } }, callback);

        private void CreateRoom(C2SCreateRoom request, Action<MessageResponse> callback) => _client.Send((int)MessageCode.CreateRoom, Util.Serialize(request), response =>
        {
            // The desk is entered before the callback runs, so the callback already sees
            // DataManager.CurrenRoom and the new game controller. The raw response is passed
            // through in every case.
            if (response.ReturnCode == (int)ErrorCode.Success) EnterDesk(Util.Deserialize<S2CCreateRoom>(response.MessageData.Data).zpDesk);
            callback(response);
        });

        public void JoinRoom(string roomname, Action<MessageResponse, Action> callback) => _client.Send((int)MessageCode.JoinRoom, Util.Serialize(new C2SJoinRoom { roomname = roomname }), response =>
        {
            if (response.ReturnCode != (int)ErrorCode.Success)
            {
                callback(response, null);
                return;
            }
            ZPDesk desk = Util.Deserialize<S2CJoinRoom>(response.MessageData.Data).desk;
            GameController game = EnterDesk(desk);
            ZPDesk.DeskBreak vote = desk.deskbreak;
            // The second argument is null for a room still in Init. For any other state it is an
            // action that replays a pending desk-break vote, and the caller decides when to run
            // it.
            callback(response, DataManager.CurrenRoom.CurnrenState == StateType.Init ? null : () =>
            {
                // The fourth argument is true when the player's own seat is absent from
                // noselectedseat. The vote's result lines are joined with newlines.
                if (vote != null) game.Dispatcher.DispatchEvent("DeskBreak", vote.title, string.Join("\n", vote.result), vote.time, !vote.noselectedseat.Contains(desk.yourseat), 2);
            });
        });

        private static GameController EnterDesk(ZPDesk desk)
        {
            // Server seats become local seats by adding 1, so turnseat 0 becomes CurrenTurnSeat 1.
            // The state is Playing when begin is nonzero; otherwise currentRound 1 gives Init and
            // currentRound 3 gives PalyingWait.
            var room = new Room
            {
                Id = desk.id,
                PeopleNum = desk.playercounts,
                CurrenRound = desk.currentRound,
                ToalRound = desk.round,
                LeftNum = desk.leftCount,
                BankerSeat = desk.owner + 1,
                CurrenTurnSeat = desk.turnseat + 1,
                CurrenOutCardSeat = desk.outseat + 1,
                LastSeat = desk.lastseat + 1,
                LastOutCard = desk.lastcard,
                LastGetCard = desk.mocard,
                Dingshen = desk.dingshen,
                lhqOption = desk.lhqGame?.option,
                CurnrenState = desk.begin != 0 ? StateType.Playing : desk.currentRound > 1 ? StateType.PalyingWait : StateType.Init
            };
            room.PlayerList.AddRange(desk.players.Select(ToPlayer));
            // Depends on the player list above containing the player's own seat.
            room.SelfPlayer = room.GetPlayerBySeat(desk.yourseat + 1);
            // Must be set before ChangeController, because the game controller's _room reads
            // DataManager.CurrenRoom.
            DataManager.CurrenRoom = room;
            DataManager.SelfUser.GameState = desk.id;
            // Always builds a new controller, so queued events from an earlier desk are dropped
            // and pushes now go to this one.
            GameController game = ControllerManager.ChangeController<GameController>();
            room.SelfPlayer.RulerCards = game.CardsRuler(room.SelfPlayer.Cards);
            return game;
        }

        /// <summary>
        /// Seat indexes are shifted by 1 to match the Room fields. Each group in lhqDownwords is
        /// copied into a new FZWord.
        /// </summary>
        public static Player ToPlayer(ZPPlayer player) => new Player
        {
            SelfUser = new User { Id = player.id, Nickname = player.nickname, Sex = player.sex, HeadUrl = player.headimgurl, HostIp = player.ip },
            Seat = player.seat + 1,
            Ready = player.ready,
            LineState = player.state,
            CurrenHuxi = player.currentHuXi,
            ToalHuxi = player.totalhuxi,
            ZhongZhuangNum = player.zhongZhuang,
            Cards = player.handCards,
            BadCardList = player.badCards,
            FangziList = player.lhqDownwords.Select(word => new FZWord { Cards = word.cards, Type = word.type, Mark = word.mark }).ToList()
        };
    }
}
