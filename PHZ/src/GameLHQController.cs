/*
 * Turns the server's game messages for this card-game variant into client-side state changes and
 * UI events, and builds the outgoing chi, peng, pass and play-card requests. Each incoming handler
 * deserializes its payload and resolves the acting player as soon as the message arrives. It then
 * enqueues a delegate on cacheEvent, and that delegate later updates the player's meld list,
 * bad-card list and huxi scores and dispatches a GameEvent. Server seats are one lower than client
 * seats, so every seat read from a message gets +1 and every client seat sent back would need -1.
 * GetPHZRoomResult converts the end-of-round result into a RoomResult of freshly built players.
 */
using UnityEngine;
using DS;
using DS.Core;
using Proto;
using static Proto.LHQGame;
using System.Collections.Generic;

namespace PHZ
{
    public class GameLHQController : GameController
    {
        /// <summary>
        /// Registers one handler per incoming message code in the _eventmap it inherits, so
        /// messages with these codes are routed to the methods below.
        /// </summary>
        public GameLHQController()
        {
            _eventmap[(int)MessageCode.GameEventCode_PHZ_Wei] = OnEventPHZWei;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_Pao] = OnEventPHZPao;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_Ti] = OnEventPHZTi;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_Chi] = OnEventPHZHu;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_PengChiTip] = OnEventPHZPengChiTip;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_PengCard] = OnEventPHZPengCard;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_ChiCard] = OnEventPHZChiCard;
            _eventmap[(int)MessageCode.GameEventCode_PHZ_BadCard] = OnEventPHZBadCard;
        }

        /// <summary>
        /// Overrides the base flag so that it is always true for this game type.
        /// </summary>
        protected override bool _FirstRulerFind2
        {
            get { return true; }
        }

        /// <summary>
        /// Handles a ti meld: it either upgrades a word the player already shows or adds a new one,
        /// then reports which case happened.
        /// </summary>
        void OnEventPHZTi(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQTi>(msg.MessageData.Data);

            // Seat conversion example: a server seat of 0 becomes client seat 1.
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);

            // All state changes happen inside the queued delegate rather than here, so they are
            // applied in queue order together with the other handlers' events.
            cacheEvent.Enqueue(
                delegate()
                {
                    cacheEventTime = 0.1f;

                    // One FangziData carries the meld type, the player's new hand, the meld words
                    // and both huxi figures to the UI listeners in a single dispatch.
                    FangziData fz = new FangziData();
                    fz.Type = FangziType.Ti;
                    fz.HandCards = evt_fz.handCards;
                    fz.MainWord = new FZWord();
                    fz.Seat = player.Seat;
                    fz.MainWord.Cards = evt_fz.word.cards;
                    fz.MainWord.Type = evt_fz.word.type;
                    fz.MainWord.Mark = evt_fz.word.mark;
                    fz.WordList.Add(fz.MainWord);

                    fz.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fz.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });

                    player.CurrenHuxi = evt_fz.totalhuxi;

                    // A word whose first card matches the incoming word's first card is treated as
                    // the same group and gets the new card list. For example, an existing word
                    // starting with card 5 is overwritten in place rather than duplicated when a
                    // ti on 5 arrives.
                    bool isHave = false;
                    for (int i = 0; i < player.FangziList.Count; i++)
                    {
                        if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                        {
                            player.FangziList[i].Cards = evt_fz.word.cards;
                            isHave = true;
                            break;
                        }
                    }
                    if (!isHave)
                    {
                        player.FangziList.Add(fz.MainWord);
                    }

                    // The last argument tells listeners whether an existing word was replaced
                    // (true) or a new one was appended (false).
                    _dispatcher.DispatchEvent(GameEvent.PHZ_Fangzi, fz, player, isHave);

                });



        }
        /// <summary>
        /// Handles a win. It fills per-seat local and total huxi lists and sets every listed seat's
        /// CurrenHuxi to its total.
        /// </summary>
        void OnEventPHZHu(MessageResponse msg)
        {

            var evt_hu = Util.Deserialize<EventLHQHuCard>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_hu.seat + 1);

            cacheEvent.Enqueue(
                 delegate()
                 {
                     cacheEventTime = 0.5f;
                     HuCardData result = new HuCardData();
                     result.Seat = player.Seat;
                     // fangpaoseat is converted like every other seat, so a server value of 2
                     // gives DianPaoSeat 3.
                     result.DianPaoSeat = evt_hu.fangpaoseat + 1;

                     foreach (var huxi in evt_hu.localHuxi)
                     {
                         result.LocalHuxiList.Add(new HuxiData() { Seat = huxi.seat + 1, Score = huxi.score });
                     }
                     foreach (var huxi in evt_hu.totalhuxi)
                     {
                         result.ToalHuxiList.Add(new HuxiData() { Seat = huxi.seat + 1, Score = huxi.score });
                         // Each seat in totalhuxi is looked up through _room, not through
                         // DataManager.CurrenRoom, which is used to resolve the winning player.
                         _room.GetPlayerBySeat(huxi.seat + 1).CurrenHuxi = huxi.score;
                     }


                     _dispatcher.DispatchEvent(GameEvent.ZPHuCard, result, player);
                 });
        }

        /// <summary>
        /// Builds the chi/peng prompt, but only when the tip is addressed to the local player's
        /// seat. Tips for other seats are dropped without queuing anything.
        /// </summary>
        void OnEventPHZPengChiTip(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventLHQPengChiTip>(msg.MessageData.Data);

            if (evt_tip.seat + 1 == _room.SelfPlayer.Seat)
            {
                cacheEvent.Enqueue(
                    delegate()
                    {
                        cacheEventTime = 0.1f;
                        FZTip tip = new FZTip();
                        // Both options are always added with their raw counts, and chi word groups
                        // are built only when canChi is positive.
                        tip.Add(FZTip.FZTipType.Chi, evt_tip.canChi);
                        tip.Add(FZTip.FZTipType.Peng, evt_tip.canpeng);

                        if (evt_tip.canChi > 0)
                        {
                            // WordsList index 0 holds the chi choices, and those same choices also
                            // go into MainWords. Up to two further groups follow, taken from
                            // fangwords1 and fangwords2.
                            List<FZWord> words = new List<FZWord>();
                            foreach (var w in evt_tip.chiword)
                            {
                                words.Add(new FZWord() { Cards = w.cards, Type = w.type, Mark = w.mark });
                            }
                            tip.MainWords.AddRange(words);
                            tip.WordsList.Add(words);
                            // A fangwords list adds a group only when it is non-empty, so
                            // WordsList can hold one, two or three groups.
                            if (evt_tip.fangwords1.Count > 0)
                            {
                                words = new List<FZWord>();
                                foreach (var w in evt_tip.fangwords1)
                                {
                                    words.Add(new FZWord() { Cards = w.cards, Type = w.type, Mark = w.mark });
                                }
                                tip.WordsList.Add(words);
                            }
                            if (evt_tip.fangwords2.Count > 0)
                            {
                                words = new List<FZWord>();
                                foreach (var w in evt_tip.fangwords2)
                                {
                                    words.Add(new FZWord() { Cards = w.cards, Type = w.type, Mark = w.mark });
                                }
                                tip.WordsList.Add(words);
                            }
                        }
                        _dispatcher.DispatchEvent(GameEvent.PHZPengChiTip, tip);
                    });
            }

        }

        /// <summary>
        /// Handles a peng. It always appends the word to the player's melds and passes listeners a
        /// flag that is true when pengtype is 0.
        /// </summary>
        void OnEventPHZPengCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQPengCard>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);

            cacheEvent.Enqueue(
                delegate()
                {
                    cacheEventTime = 0.1f;

                    FangziData fz = new FangziData();
                    fz.Type = FangziType.Peng;
                    fz.HandCards = evt_fz.handCards;
                    fz.Seat = player.Seat;
                    fz.MainWord = new FZWord();
                    fz.MainWord.Cards = evt_fz.word.cards;
                    fz.MainWord.Type = evt_fz.word.type;
                    fz.MainWord.Mark = evt_fz.word.mark;
                    fz.WordList.Add(fz.MainWord);
                    player.FangziList.Add(fz.MainWord);

                    fz.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fz.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;

                    _dispatcher.DispatchEvent(GameEvent.PHZ_Fangzi, fz, player, evt_fz.pengtype==0);
                });
        }

        /// <summary>
        /// Handles a chi. The chi word comes first, then up to two extra words (fangzi1, fagnzi2).
        /// Each one that is present is added to both the event's WordList and the player's
        /// FangziList in that same order.
        /// </summary>
        void OnEventPHZChiCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQChiCard>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(
                delegate()
                {
                    cacheEventTime = 0.1f;

                    FangziData fz = new FangziData();
                    fz.Type = FangziType.Chi;
                    fz.HandCards = evt_fz.handCards;
                    fz.MainWord = new FZWord();
                    fz.Seat = player.Seat;
                    fz.MainWord.Cards = evt_fz.chiword.cards;
                    fz.MainWord.Type = evt_fz.chiword.type;
                    fz.MainWord.Mark = evt_fz.chiword.mark;
                    fz.WordList.Add(fz.MainWord);
                    player.FangziList.Add(fz.MainWord);

                    // A missing extra word is skipped, so the event can carry one to three words.
                    if (evt_fz.fangzi1 != null)
                    {
                        var word = new FZWord();
                        word.Cards = evt_fz.fangzi1.cards;
                        word.Type = evt_fz.fangzi1.type;
                        word.Mark = evt_fz.fangzi1.mark;
                        fz.WordList.Add(word);
                        player.FangziList.Add(word);
                    }
                    if (evt_fz.fagnzi2 != null)
                    {
                        var word = new FZWord();
                        word.Cards = evt_fz.fagnzi2.cards;
                        word.Type = evt_fz.fagnzi2.type;
                        word.Mark = evt_fz.fagnzi2.mark;
                        fz.WordList.Add(word);
                        player.FangziList.Add(word);
                    }

                    fz.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fz.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;

                    _dispatcher.DispatchEvent(GameEvent.PHZ_Fangzi, fz, player);
                });
        }

        /// <summary>
        /// Records a bad card for the player and tells listeners where it landed.
        /// </summary>
        void OnEventPHZBadCard(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventLHQBadCard>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_tip.seat + 1);

            cacheEvent.Enqueue(
                delegate()
                {
                    cacheEventTime = 0.1f;
                    // The index is read before the Add, so it equals the new card's position. For
                    // example, with two cards already listed, the new card lands at index 2.
                    int index = player.BadCardList.Count;
                    player.BadCardList.Add(evt_tip.card);
                    _dispatcher.DispatchEvent(GameEvent.PHZBadCard, player, evt_tip.card, index);
                });

        }

        /// <summary>
        /// Handles a wei. Like peng, it always appends a new word and does not search for an
        /// existing one.
        /// </summary>
        void OnEventPHZWei(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQWei>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);

            cacheEvent.Enqueue(
                 delegate()
                 {
                     cacheEventTime = 0.1f;

                     FangziData fz = new FangziData();
                     fz.Type = FangziType.Wei;
                     fz.HandCards = evt_fz.handCards;
                     fz.Seat = player.Seat;
                     fz.MainWord = new FZWord();
                     fz.MainWord.Cards = evt_fz.word.cards;
                     fz.MainWord.Type = evt_fz.word.type;
                     fz.MainWord.Mark = evt_fz.word.mark;
                     fz.WordList.Add(fz.MainWord);

                     player.FangziList.Add(fz.MainWord);
                     fz.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                     fz.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });

                     player.CurrenHuxi = evt_fz.totalhuxi;
                     _dispatcher.DispatchEvent(GameEvent.PHZ_Fangzi, fz, player);
                 });
        }

        /// <summary>
        /// Handles a pao. The acting player is taken from paoseat rather than seat, and the source
        /// seat is stored in PaoFromSeat.
        /// </summary>
        void OnEventPHZPao(MessageResponse msg)
        {

            var evt_fz = Util.Deserialize<EventLHQPao>(msg.MessageData.Data);

            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.paoseat + 1);

            cacheEvent.Enqueue(
                delegate()
                {
                    cacheEventTime = 0.1f;

                    FangziData fz = new FangziData();
                    fz.Type = FangziType.Pao;
                    fz.HandCards = evt_fz.handCards;
                    fz.MainWord = new FZWord();
                    fz.Seat = player.Seat;
                    fz.MainWord.Cards = evt_fz.word.cards;
                    fz.MainWord.Type = evt_fz.word.type;
                    fz.MainWord.Mark = evt_fz.word.mark;
                    Debug.Log("cc.WordList = " + fz.WordList);
                    fz.WordList.Add(fz.MainWord);

                    // For a pao word with a non-empty Mark, the first character of Mark is parsed
                    // as a server seat. For example, a Mark starting with '2' gives client seat 3.
                    // When that seat is not the acting player, the word's first card is removed
                    // from that seat's bad cards and that player is re-dispatched via PHZ_BaiCard.
                    if (fz.MainWord.Type == WordType.Pao && !string.IsNullOrEmpty(fz.MainWord.Mark))
                    {
                        int paoer = int.Parse(fz.MainWord.Mark.Substring(0, 1)) + 1;
                        if (paoer != fz.Seat)
                        {
                            _room.GetPlayerBySeat(paoer).BadCardList.Remove(fz.MainWord.Cards[0]);
                            _dispatcher.DispatchEvent(GameEvent.PHZ_BaiCard, _room.GetPlayerBySeat(paoer));
                        }
                    }

                    fz.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fz.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });

                    player.CurrenHuxi = evt_fz.totalhuxi;
                    fz.PaoFromSeat = evt_fz.fromseat + 1;

                    // Same first-card matching as the ti handler: a pao can take over a word the
                    // player already shows instead of adding a new one.
                    bool isHave = false;
                    for (int i = 0; i < player.FangziList.Count; i++)
                    {
                        if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                        {
                            player.FangziList[i].Cards = evt_fz.word.cards;
                            isHave = true;
                            break;
                        }
                    }
                    if (!isHave)
                    {
                        player.FangziList.Add(fz.MainWord);
                    }
                    _dispatcher.DispatchEvent(GameEvent.PHZ_Fangzi, fz, player, isHave);
                });
        }


        /// <summary>
        /// Sends the chosen chi. WordList positions map to message fields: 0 goes to word, 1 to
        /// fangwords1 and 2 to fangwords2. Entries beyond index 2 are not sent, and Mark is not
        /// copied.
        /// </summary>
        void __SendPHZChi(FangziData fz)
        {
            var pc = new C2SLHQChiGroup();
            pc.card = fz.Card;

            for (int i = 0; i < fz.WordList.Count; i++)
            {
                // A new LHQWord is built per entry, so each field gets its own cards list.
                var lw = new Proto.LHQGame.LHQWord();
                lw.cards.AddRange(fz.WordList[i].Cards);
                lw.type = fz.WordList[i].Type;

                if (i == 0)
                {
                    pc.word = lw;
                }
                else if (i == 1)
                {
                    pc.fangwords1 = lw;
                }
                else if (i == 2)
                {
                    pc.fangwords2 = lw;
                }
            }
            _client.Send((int)MessageCode.GameEventCode_PHZ_Chi, Util.Serialize(pc));
        }

        /// <summary>
        /// A pass is sent with the pass code and no payload.
        /// </summary>
        public override void SendPassCard()
        {
            _client.Send((int)MessageCode.GameEventCode_PHZ_GuoMsg, null);
        }

        /// <summary>
        /// Only Chi and Peng produce a message. Any other FangziType falls through the switch and
        /// sends nothing.
        /// </summary>
        public override void SendFangzi(FangziType type, object data)
        {
            switch (type)
            {
                case FangziType.Chi:
                    __SendPHZChi((FangziData)data);
                    break;
                case FangziType.Peng:
                    // Peng carries no payload, so the request does not name a card.
                    _client.Send((int)MessageCode.GameEventCode_PHZ_Peng, null);
                    break;
            }
        }

        /// <summary>
        /// Unlike the other sends, this one passes the caller's callback to _client.Send along with
        /// the serialized card.
        /// </summary>
        public override void SendOutCard(int card, System.Action<MessageResponse> callback)
        {
            var og = new C2SLHQOutCard();
            og.card = card;
            _client.Send((int)MessageCode.GameEventCode_PHZ_Out, Util.Serialize(og), callback);
        }

        /// <summary>
        /// Takes the LHQ-specific part of the shared result event and converts it with
        /// GetPHZRoomResult.
        /// </summary>
        protected override RoomResult GetRoomResult(EventZPResult evt_result)
        {
            return GetPHZRoomResult(evt_result.lhqResult);
        }

        /// <summary>
        /// Builds a standalone RoomResult from the round summary. The Player objects are new and
        /// are not the ones held by the live room.
        /// </summary>
        public RoomResult GetPHZRoomResult(LHQResult pr)
        {
            RoomResult result = new RoomResult();
            result.RoomID = pr.id;
            result.BankerSeat = pr.owner + 1;
            result.Leftcards = pr.leftcards;
            result.CurrenRound = pr.thisround;
            result.ToalRound = pr.totalround;
            result.Type = pr.resultType;
            result.lhqOption = pr.option;
            
            // Each summary entry becomes one Player, added in the order the server lists them.
            foreach (var item in pr.players)
            {
                Player player = new Player();

                player.SelfUser = new User();
                player.SelfUser.Id = item.id;
                player.SelfUser.Nickname = item.nickname;
                player.SelfUser.HeadUrl = item.headimgurl;
                player.SelfUser.Sex = item.sex;
                player.Seat = item.seat + 1;
                player.CurrenHuxi = item.localScore;
                player.ToalHuxi = item.totalscore;

                player.HuPaiNum = item.hupaicount;
                player.DiaoPaoNum = item.dianpaocount;
                player.JiePaoNum = item.jiepaocount;
                player.ZimoNum = item.zimocount;
                player.Cards = item.cards;


                // CurrenDiHu takes huData.score only when at least one hu type is listed. If
                // huType is null or empty, it is 0.
                player.CurrenDiHu = item.huData.huType == null || item.huData.huType.Count == 0 ? 0 : item.huData.score;

                // Words are rebuilt with cards and type only, so these FZWord objects have no
                // Mark.
                foreach (var fz in item.words)
                {
                    var fangzi = new FZWord() { Cards = fz.cards, Type = fz.type };
                    player.FangziList.Add(fangzi);
                }

                result.PlayerList.Add(player);

                // Both values are server seats, so they are compared before conversion. HuData is
                // filled only for the matching player, and if no player matches it is never set
                // here.
                if (item.seat == pr.hupaiseat)
                {
                    result.HuData = new HuCardData();
                    result.HuData.Seat = item.seat + 1;
                    result.HuData.DianPaoSeat = pr.fangpaoseat + 1;
                    result.HuData.Card = item.huData.hucard;
                    result.HuData.Cardtype = item.huData.hucardtype;
                    // Only the first listed hu type is kept, and it falls back to 0 when none is
                    // listed.
                    result.HuData.Type = item.huData.huType == null || item.huData.huType.Count == 0 ? 0 : (int)item.huData.huType[0];
                    result.HuData.Beishu = item.jiafancount;
                }

            }

            return result;

        }
    }
}
