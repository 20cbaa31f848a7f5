/*
 * The base for in-game controllers. Its constructor registers handlers for game pushes; these
 * update the shared Room and raise named events. Player enter, leave, ready and state changes,
 * desk-break votes, messages, interactions and dealt cards take effect at once. Turns, hints,
 * played and drawn cards, DingShen, ZhongShen, WUFU tips and round results are queued instead.
 * Callers drain the queue through PopEvent, which spaces events by the delay of the one before.
 * CardsRuler arranges a hand into columns, and subclasses supply move sending and round-result
 * building.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proto;

namespace PHZ
{
    public abstract class GameController : BaseController
    {
        /// <summary>
        /// Deferred events; each runs its Room update and its dispatch together.
        /// </summary>
        protected readonly Queue<Action> cacheEvent = new Queue<Action>();
        /// <summary>
        /// Seconds left before the next queued event may run, set by the event that ran last.
        /// </summary>
        protected float cacheEventTime;

        protected Room _room => DataManager.CurrenRoom;

        protected virtual bool _FirstRulerFind2 => false;

        protected GameController()
        {
            _eventmap[(int)MessageCode.EventPlayerEnter] = msg =>
            {
                Player player = BoddyController.ToPlayer(Util.Deserialize<EventPlayerEnter>(msg.MessageData.Data).player);
                // Removes any player already in that seat, so a re-entering player isn't listed
                // twice.
                _room.PlayerList.RemoveAll(p => p.Seat == player.Seat);
                _room.PlayerList.Add(player);
                _dispatcher.DispatchEvent("PlayerEnter", player);
            };
            _eventmap[(int)MessageCode.EventPlayerLeave] = msg =>
            {
                Player player = _room.GetPlayerBySeat(Util.Deserialize<EventPlayerLeave>(msg.MessageData.Data).seat + 1);
                // Leave events for empty seats are ignored.
                if (player == null) return;
                _room.PlayerList.Remove(player);
                _dispatcher.DispatchEvent("PlayerLeave", player);
            };
            _eventmap[(int)MessageCode.EventPlayerReady] = msg =>
            {
                var evt = Util.Deserialize<EventPlayerReady>(msg.MessageData.Data);
                Player player = _room.GetPlayerBySeat(evt.seat + 1);
                player.Ready = evt.ready;
                _dispatcher.DispatchEvent("PlayerState", player);
            };
            _eventmap[(int)MessageCode.EventPlayerState] = msg =>
            {
                var evt = Util.Deserialize<EventPlayerState>(msg.MessageData.Data);
                Player player = _room.GetPlayerBySeat(evt.seat + 1);
                player.LineState = evt.state;
                _dispatcher.DispatchEvent("PlayerState", player);
            };
            _eventmap[(int)MessageCode.EventDeskBreak] = msg =>
            {
                var evt = Util.Deserialize<EventDeskBreak>(msg.MessageData.Data);
                _dispatcher.DispatchEvent("DeskBreak", evt.title, evt.result, evt.time, evt.select, evt.state);
            };
            _eventmap[(int)MessageCode.EventMessage] = msg => _dispatcher.DispatchEvent("Message", Util.Deserialize<EventMessage>(msg.MessageData.Data).message);
            _eventmap[(int)MessageCode.EventInteraction] = msg =>
            {
                var evt = Util.Deserialize<EventInteraction>(msg.MessageData.Data);
                _dispatcher.DispatchEvent("Interaction", evt.seat, (int)evt.type, evt.para);
            };
            _eventmap[(int)MessageCode.EventSendCards] = msg =>
            {
                var evt = Util.Deserialize<EventSendCards>(msg.MessageData.Data);
                // The deal replaces the hand and recomputes its columns before listeners are told.
                _room.SelfPlayer.Cards = evt.handCards;
                _room.SelfPlayer.RulerCards = CardsRuler(evt.handCards);
                _room.LeftNum = evt.leftcount;
                _room.BankerSeat = evt.bankerseat + 1;
                _room.CurnrenState = StateType.Playing;
                _dispatcher.DispatchEvent("SendCards");
            };
            _eventmap[(int)MessageCode.EventTurn] = msg =>
            {
                int seat = Util.Deserialize<EventTurn>(msg.MessageData.Data).seat + 1;
                // Room fields change only when the queued action runs, not when the push arrives,
                // so Room changes stay in step with the events dispatched so far.
                Queue(0.1f, () => _room.CurrenTurnSeat = seat, "EventTurn", seat);
            };
            _eventmap[(int)MessageCode.EventOutHint] = msg =>
            {
                var evt = Util.Deserialize<EventOutHint>(msg.MessageData.Data);
                Queue(0, null, "OutHint", evt.seat + 1, evt.cards);
            };
            _eventmap[(int)MessageCode.EventOutCard] = msg =>
            {
                var evt = Util.Deserialize<EventOutCard>(msg.MessageData.Data);
                // A played card clears LastGetCard and a drawn card clears LastOutCard, so after
                // either event at most one of the two is set.
                Queue(0.5f, () => (_room.LastSeat, _room.LastOutCard, _room.LastGetCard) = (evt.seat + 1, evt.card, 0), "OutCard", evt.seat + 1, evt.card);
            };
            _eventmap[(int)MessageCode.EventTakeCard] = msg =>
            {
                var evt = Util.Deserialize<EventTakeCard>(msg.MessageData.Data);
                Queue(0.5f, () => (_room.LastSeat, _room.LastGetCard, _room.LastOutCard, _room.LeftNum) = (evt.seat + 1, evt.card, 0, evt.leftcount), "GetCard", evt.seat + 1, evt.card, evt.leftcount);
            };
            _eventmap[(int)MessageCode.EventDingShen] = msg =>
            {
                int card = Util.Deserialize<EventDingShen>(msg.MessageData.Data).card;
                Queue(1.5f, () => _room.Dingshen = card, "WHZDingShen", card);
            };
            _eventmap[(int)MessageCode.EventZhongShen] = msg =>
            {
                var evt = Util.Deserialize<EventZhongShen>(msg.MessageData.Data);
                Queue(1.5f, null, "WHZZhongShen", evt.dingcard, evt.zhongcard, evt.zhuo);
            };
            _eventmap[(int)MessageCode.EventWUFUTip] = msg =>
            {
                var evt = Util.Deserialize<EventWUFUTip>(msg.MessageData.Data);
                // With alarm set, the result event names the seat that raised it. Otherwise only
                // the client whose own seat is named gets the prompt.
                if (evt.alarm) Queue(0.1f, null, "PHZWUFUTipResult", evt.seat + 1);
                else if (evt.seat + 1 == _room.SelfPlayer.Seat) Queue(0.1f, null, "PHZWUFUTip");
            };
            _eventmap[(int)MessageCode.EventZPResult] = msg =>
            {
                // The result is built when the push arrives, while the state change waits in the
                // queue. GameState is cleared after the last round or after a RoomBreak.
                RoomResult result = GetRoomResult(Util.Deserialize<EventZPResult>(msg.MessageData.Data));
                Queue(0, () =>
                {
                    _room.CurnrenState = StateType.PalyingWait;
                    if (result.CurrenRound == result.ToalRound || result.Type == RoomResultType.RoomBreak) DataManager.SelfUser.GameState = 0;
                }, "ZPResult", result);
            };
        }

        /// <summary>
        /// The delay is stored when the action runs, so it holds back the event after this one. For
        /// example, after OutCard runs, PopEvent returns null until deltas adding up to 0.5 seconds
        /// have passed.
        /// </summary>
        private void Queue(float time, Action update, string type, params object[] args) => cacheEvent.Enqueue(() =>
        {
            cacheEventTime = time;
            update?.Invoke();
            _dispatcher.DispatchEvent(type, args);
        });

        /// <summary>
        /// Returns the next action without running it, so the caller must invoke it. Returns null
        /// while the delay lasts or when the queue is empty. Once the delay expires the timer is
        /// clamped to 0, so it doesn't keep falling while the queue is idle.
        /// </summary>
        public Action PopEvent(float deltaTime)
        {
            if ((cacheEventTime -= deltaTime) > 0) return null;
            cacheEventTime = 0;
            return cacheEvent.Count > 0 ? cacheEvent.Dequeue() : null;
        }

        /// <summary>
        /// Works on a sorted copy and takes groups in a fixed order: three of a kind, then pairs
        /// first when _FirstRulerFind2 is set, then runs of three, then pairs, then each card with
        /// card+10 for cards up to 10. Leftovers become single columns until there are 9, after
        /// which they fill the first column with fewer than 3 cards. For example, 12,1,2,1,3,1,4
        /// gives [1,1,1], [2,3,4], [12].
        /// </summary>
        public List<List<int>> CardsRuler(List<int> cards)
        {
            var left = new List<int>(cards);
            left.Sort();
            var columns = new List<List<int>>();
            void Take(params int[] group)
            {
                foreach (int card in group) left.Remove(card);
                columns.Add(new List<int>(group));
            }
            void Same(int count)
            {
                // Takes only one group per distinct card, so four equal cards give one group of
                // three and leave one behind.
                foreach (int card in left.Distinct().ToList()) if (left.Count(c => c == card) >= count) Take(Enumerable.Repeat(card, count).ToArray());
            }
            void Runs()
            {
                // Runs start only where (card - 1) % 10 is below 8, that is 1 to 8 and 11 to 18,
                // so 9, 10, 19 and 20 never start a run. The Contains(card) recheck skips cards
                // that an earlier run in this loop already took.
                foreach (int card in left.Distinct().ToList()) if ((card - 1) % 10 < 8 && left.Contains(card) && left.Contains(card + 1) && left.Contains(card + 2)) Take(card, card + 1, card + 2);
            }
            Same(3);
            if (_FirstRulerFind2) Same(2);
            Runs();
            Same(2);
            // Each card up to 10 pairs with the card 10 higher. The recheck skips cards already
            // consumed by an earlier pair in this loop.
            foreach (int card in left.Where(c => c <= 10).ToList()) if (left.Contains(card) && left.Contains(card + 10)) Take(card, card + 10);
            foreach (int card in left.ToList())
            {
                if (columns.Count < 9) Take(card);
                else columns.First(column => column.Count < 3).Add(card);
            }
            return columns;
        }

        /// <summary>
        /// agree is passed through to the server, and the callback receives the raw response.
        /// </summary>
        public void LevelRoom(int agree, Action<MessageResponse> callback) => _client.Send((int)MessageCode.DeskBreak, Util.Serialize(new C2SDeskBreak { agree = agree }), callback);

        /// <summary>
        /// Sent without a callback, like the WUFU and KaPao sends below.
        /// </summary>
        public void SendInteraction(int seat, int type, string para) => _client.Send((int)MessageCode.Interaction, Util.Serialize(new C2SInteraction { seat = seat, type = (eInterActionType)type, para = para }));

        public void SendWUFUAlarm(bool alarm) => _client.Send((int)MessageCode.WUFUTip, Util.Serialize(new C2SWUFUTip { alarm = alarm }));

        public void SendKaPao(int card) => _client.Send((int)MessageCode.GameEventCode_PHZ_KaiPao, Util.Serialize(new C2SLHQKaiPao { card = card }));

        /// <summary>
        /// Subclasses implement these to send moves and build results for their own game variant.
        /// </summary>
        public abstract void SendPassCard();

        public abstract void SendFangzi(FangziType type, object data = null);

        public abstract void SendOutCard(int card, Action<MessageResponse> callback);

        protected abstract RoomResult GetRoomResult(EventZPResult evt_result);
    }
}
