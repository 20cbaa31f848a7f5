/*
 * Shows one seat at the table: name, ready, offline, owner and banker marks, hu-xi counters, the
 * discard area, meld columns, and short effects such as emotes, chat text, the voice icon and
 * flying coins. ConstructFromXML must run first, because it caches the children and parses the
 * layout JSON in the area_mask text into mask_data, whose directions and row length steer every
 * card placement. SetMainView supplies the view whose coroutines run the timed effects. The card
 * shown as just played, _outPai, is linked through _badMap to its hidden copy in the discard area
 * until its flight there ends.
 */
using DG.Tweening;
using DS.Core;
using FairyGUI;
using FairyGUI.Utils;
using MiniJSON;
using PHZ;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PHZ
{
    public class PlayerView : GComponent
    {
        private GTextField _tex_player_name;

        private GTextField _tex_toalhu;
        //总胡息

        private GTextField _tex_curhu;
        //当前胡息

        private GTextField _tex_curhu1;
        //桌面胡息

        private Controller _ctr_read;

        private Controller _ctr_offline;

        private Controller _ctr_zhuang;

        private Controller _ctr_room_owner;

        public Controller _ctr_wufu;

        private GButton _btn_head;

        private GLoader _biaoqing;

        public GComponent _area_cards;
        //手牌区域,只有自己的
        public GComponent _area_chupai;
        //出牌
        public GComponent _area_cp;
        //方牌

        public GObject _mask_liangpai;
        //亮牌

        private GImage _yuyin;

        private GComponent _msgStr;

        private GComponent happy, cry, tears, cool, angry, surprise;

        private List<GComponent> faceName = new List<GComponent>();

        private MainView _mainView;

        private GComponent _com_jbgroup;

        /// <summary>
        /// Layout settings parsed from JSON: an area_chupai table with put, multi_put and num, and
        /// an area_cp direction string.
        /// </summary>
        public Hashtable mask_data;

        private Player _player;

        public override void ConstructFromXML(XML cxml)
        {
            base.ConstructFromXML(cxml);

            _tex_player_name = GetChild("tex_player_name").asTextField;
            _tex_toalhu = GetChild("tex_toalhu").asTextField;
            // The starting total label gets a suffix chosen by game type, the same rule SetPlayer
            // uses when it writes the real total.
            if (GameApplication.Instance.gameType == GameType.WanHuZi)
            {
                _tex_toalhu.text = "0西";
            }
            else if (ControllerManager.GType == GameType.LiuHuZi)
            {
                _tex_toalhu.text = "0";
            }
            else
            {
                _tex_toalhu.text = "0胡";
            }
            _tex_curhu = GetChild("tex_curhu").asTextField;
            // tex_curhu1 and area_cards are optional in the layout, so their fields stay null when
            // the component lacks them.
            if (GetChild("tex_curhu1") != null)
            {
                _tex_curhu1 = GetChild("tex_curhu1").asTextField;
            }
            _ctr_read = GetController("read");
            _ctr_offline = GetController("offline");
            _btn_head = GetChild("btn_head").asButton;
            _ctr_zhuang = _btn_head.GetController("zhuang");
            _ctr_room_owner = GetController("room_owner");
            if (GetChild("area_cards") != null)
            {
                _area_cards = GetChild("area_cards").asCom;
            }
            _area_chupai = GetChild("area_chupai").asCom;
            _area_cp = GetChild("area_cp").asCom;
            _yuyin = GetChild("yuyin").asImage;
            _msgStr = GetChild("msgStr").asCom;
            happy = GetChild("happy").asCom;
            cry = GetChild("cry").asCom;
            tears = GetChild("tears").asCom;
            cool = GetChild("cool").asCom;
            angry = GetChild("angry").asCom;
            surprise = GetChild("surprise").asCom;
            faceName.Add(happy);
            faceName.Add(cry);
            faceName.Add(tears);
            faceName.Add(cool);
            faceName.Add(angry);
            faceName.Add(surprise);
            _mask_liangpai = GetChild("mask_liangpai");
            _biaoqing = GetChild("biaoqing").asLoader;
            string drawMask = GetChild("area_mask").asTextField.text;
            // num must be stored as an integer in this JSON, because the later (int)(long)
            // unboxing only accepts a boxed long.
            mask_data = Json.Deserialize(drawMask) as Hashtable;

            _ctr_wufu = GetController("wufu");
        }


        public void SetMainView(MainView view)
        {
            this._mainView = view;
            // com_jbgroup is looked up on the main view's current view; when it is missing,
            // GetJinbi does nothing.
            GObject com_jbgroup = view.CurrenView.GetChild("com_jbgroup");
            if (com_jbgroup != null)
            {
                this._com_jbgroup = com_jbgroup.asCom;
            }
        }

        /// <summary>
        /// Rebuilds the discard area from the player's BadCardList. Every child is removed, then
        /// each card is placed by its index with __CardPos: the slot inside a row runs along put,
        /// and the row number along multi_put.
        /// </summary>
        public void FillBadCard(Player p)
        {
            Hashtable hashPut = mask_data["area_chupai"] as Hashtable;
            string chuPai = (string)hashPut["put"];
            string multiPut = (string)hashPut["multi_put"];
            int numItem = (int)(long)hashPut["num"];

            var _badCardList = p.BadCardList;
            for (int i = _area_chupai.numChildren - 1; i >= 0; i--)
            {
                _area_chupai.RemoveChildAt(i);
            }
            for (int i = 0; i < _badCardList.Count; i++)
            {
                GObject card = UIPackage.CreateObject("Card", "s_card" + _badCardList[i]);
                // Example with num 6: the ninth card (i 8) lands in row 1, slot 2. With put
                // left_right and multi_put down_up, that gives x 74 and y equal to the area height
                // minus 72.
                int area2Index = i / numItem;
                int area1Index = i % numItem;
                __CardPos(card, _area_chupai, chuPai, area1Index);
                __CardPos(card, _area_chupai, multiPut, area2Index);

                _area_chupai.AddChild(card);
            }
        }

        /// <summary>
        /// Rebuilds the discard area the same way FillBadCard does, then appends one column
        /// component per meld to _area_cp. Each column is placed by its index, counted from the
        /// left or, for right_left, from the right edge.
        /// </summary>
        private void FillChupaiAndCp(Player p)
        {
            //方子
            Hashtable hashPut = mask_data["area_chupai"] as Hashtable;
            string chuPai = (string)hashPut["put"];
            string multiPut = (string)hashPut["multi_put"];
            int numItem = (int)(long)hashPut["num"];

            var _badCardList = p.BadCardList;
            for (int i = _area_chupai.numChildren - 1; i >= 0; i--)
            {
                _area_chupai.RemoveChildAt(i);
            }
            for (int i = 0; i < _badCardList.Count; i++)
            {
                GObject card = UIPackage.CreateObject("Card", "s_card" + _badCardList[i]);
                int area2Index = i / numItem;
                int area1Index = i % numItem;
                __CardPos(card, _area_chupai, chuPai, area1Index);
                __CardPos(card, _area_chupai, multiPut, area2Index);

                _area_chupai.AddChild(card);
            }

            //不同方子
            List<FZWord> _list = p.FangziList;

            var area = (string)mask_data["area_cp"];
            for (int i = 0; i < _list.Count; i++)
            {
                FZWord fz = _list[i];

                // Cards stack upward from the bottom of the area in 36-unit steps; inserting each
                // one at index 0 puts later cards behind earlier ones.
                float yPos = _area_cp.height - 36;
                int tx = i * 37;
                if (area == "right_left")
                {

                    tx = (int)_area_cp.width - 37 - i * 37;
                }
                GComponent _group = (GComponent)UIObjectFactory.NewObject("component");
                _group.x = tx;
                for (int c = 0; c < fz.Cards.Count; c++)
                {
                    GObject card = null;


                    // In Wei, Kan and Ti melds every card is face down except the last, which is
                    // face up for the local seat, in LiuHuZi games, or for a Wei in WanHuZi games.
                    // For example, another player's three-card Kan in a game of neither type shows
                    // three black backs.
                    if (
                        (fz.Type == WordType.Wei || fz.Type == WordType.Kan || fz.Type == WordType.Ti)
                        && !(c == fz.Cards.Count - 1
                        && (DataManager.CurrenRoom.SelfPlayer.Seat == p.Seat ||
                            GameApplication.Instance.gameType == GameType.LiuHuZi ||
                            (GameApplication.Instance.gameType == GameType.WanHuZi && fz.Type == WordType.Wei)))
                        )
                    {
                        card = UIPackage.CreateObject("Card", "card_black_small");
                    }
                    else
                    {
                        card = UIPackage.CreateObject("Card", "s_card" + fz.Cards[c]);
                    }
                    card.SetXY(0, yPos - (36 * c));
                    card.touchable = false;
                    _group.AddChildAt(card, 0);
                }

                _area_cp.AddChild(_group);
            }
        }



        /// <summary>
        /// Sets only one coordinate per call, x for the horizontal orders and y for the vertical
        /// ones, so calling it with put and then with multi_put fills both. An unknown order string
        /// leaves the card where it is.
        /// </summary>
        private void __CardPos(GObject card, GObject area, String oder, int index)
        {
            switch (oder)
            {
                case "left_right":
                    card.x = index * 37;
                    break;
                case "up_down":
                    card.y = index * 36;
                    break;
                case "right_left":
                    card.x = area.width - 37 - index * 37;
                    break;
                case "down_up":
                    card.y = area.height - 36 - index * 36;
                    break;

            }
        }

        GObject _outPai;

        /// <summary>
        /// Replaces the card shown as just played. The old card is disposed; if GetBadCard hid a
        /// discard copy for it, that copy is made visible and unlinked first. Passing null just
        /// clears the slot.
        /// </summary>
        public void SetOut_TakePai(GObject o)
        {
            if (_outPai != null)
            {
                GObject t = null;
                _badMap.TryGetValue(_outPai, out t);
                if (t != null)
                {
                    t.visible = true;
                    _badMap.Remove(_outPai);
                }


                _outPai.Dispose();
            }
            _outPai = o;
        }

        /// <summary>
        /// Unlike SetOut_TakePai, this does not touch _badMap.
        /// </summary>
        public void HideDingShen()
        {
            if (_outPai != null)
            {
                _outPai.Dispose();
                _outPai = null;
            }
        }

        /// <summary>
        /// Builds a new meld column at _mask_liangpai's position and animates it into its slot in
        /// _area_cp, shrinking from triple size over 0.8 seconds. Any played card is cleared first.
        /// self decides whether the last card of a Wei, Kan or Ti shows its face, by the same rule
        /// FillChupaiAndCp uses.
        /// </summary>
        public GComponent GetFangzi(FZWord word, int index, bool self)
        {
            SetOut_TakePai(null);
            var msk = _mask_liangpai.xy;
            var cards = word.Cards;
            var type = word.Type;

            GComponent group = (GComponent)UIObjectFactory.NewObject("component");

            float yPos = this._area_cp.height - 36;
            for (int c = 0; c < cards.Count; c++)
            {
                GObject card = null;


                if ((type == WordType.Wei || type == WordType.Kan || type == WordType.Ti) &&
                    !(c == cards.Count - 1 &&
                    (self || GameApplication.Instance.gameType == GameType.LiuHuZi ||
                    (GameApplication.Instance.gameType == GameType.WanHuZi && type == WordType.Wei))))
                {
                    card = UIPackage.CreateObject("Card", "card_black_small");
                }
                else
                {
                    card = UIPackage.CreateObject("Card", "s_card" + cards[c]);
                }
                card.y = yPos - (36 * c);
                card.touchable = false;
                group.AddChildAt(card, 0);
            }

            // The starting point inside _area_cp is _mask_liangpai's position minus _area_cp's
            // position.
            group.xy = msk - _area_cp.xy;

            int tx = index * 37;
            var area = (string)mask_data["area_cp"];
            if (area == "right_left")
            {
                // With right_left the slots count from the right edge: for an area 370 wide, index
                // 2 gives 370 - 37 - 74 = 259.
                tx = (int)_area_cp.width - 37 - index * 37;
            }

            group.scale = new Vector2(3, 3);
            group.TweenMove(new Vector2(tx, 0), 0.8f);
            group.TweenScale(Vector2.one, 0.8f);

            Debug.Log("cc.Cards[0]11111 = " + cards[0]);
            Debug.Log("tx11111 = " + tx);

            _area_cp.AddChild(group);
            return group;
        }


        /// <summary>
        /// Adds one discard at the next free slot, found from the current child count the same way
        /// FillBadCard uses the index. If a played card is showing, the new discard is hidden and
        /// linked to it in _badMap. The played card then shrinks and flies to the discard's spot
        /// over 0.5 seconds, and SetOut_TakePai(null) disposes it and reveals the discard.
        /// </summary>
        public void GetBadCard(int cardItem, int index)
        {
            GObject card = UIPackage.CreateObject("Card", "s_card" + cardItem);

            //出牌
            Hashtable hashPut = mask_data["area_chupai"] as Hashtable;
            string chuPai = (string)hashPut["put"];
            string multiPut = (string)hashPut["multi_put"];
            int numItem = (int)(long)hashPut["num"];
            int area2Index = _area_chupai.numChildren / numItem;
            int area1Index = _area_chupai.numChildren % numItem;
            __CardPos(card, _area_chupai, chuPai, area1Index);
            __CardPos(card, _area_chupai, multiPut, area2Index);

            _area_chupai.AddChild(card);
            if (_outPai != null)
            {
                GObject t = null;
                _badMap.TryGetValue(_outPai, out t);
                // A link left by an earlier flight is resolved first, so the card it hid becomes
                // visible and the key is free; Dictionary.Add throws on a duplicate key.
                if (t != null)
                {
                    t.visible = true;
                    _badMap.Remove(_outPai);
                }

                _badMap.Add(_outPai, card);
                card.visible = false;
                _outPai.TweenScale(new Vector2(0.1f, 0.1f), 0.5f);
                // The target is the discard area's origin, converted into the played card's parent
                // space, plus the discard's offset, so the flight ends over the new card.
                var pos = _area_chupai.TransformPoint(Vector2.zero, _outPai.parent);
                pos += card.xy;

                _outPai.TweenMove(pos, 0.5f).OnComplete(() => { SetOut_TakePai(null); });
            }
        }

        /// <summary>
        /// Maps each played card to the discard it will turn into; that discard stays hidden while
        /// the mapping exists.
        /// </summary>
        private Dictionary<GObject, GObject> _badMap = new Dictionary<GObject, GObject>();

        /// <summary>
        /// Turns an existing meld into a four-card column of cardItem. The column is the first meld
        /// whose first card equals cardItem, or column 0 when none matches. It is found by that
        /// index among _area_cp's children, so those children must follow FangziList order.
        /// </summary>
        public void GetPaoCard(Player p, int cardItem, PlayerView info, bool ti)
        {

            //获取牌应该出现的位置
            int index = 0;
            for (int i = 0; i < p.FangziList.Count; i++)
            {
                if (p.FangziList[i].Cards[0] == cardItem)
                {
                    index = i;
                    break;
                }

            }


            GComponent _group = _area_cp.GetChildAt(index).asCom;
            Debug.Log("_group.xy:" + _group.xy);
            _group.RemoveChildren();

            GObject card = null;
            float yPos = 0;
            // The column is rebuilt bottom to top. When ti is set, the lower three cards are face
            // down and only the top one shows cardItem.
            for (int i = 0; i < 4; i++)
            {
                yPos = this._area_cp.height - 36 - (36 * i);
                if (ti && i < 3)
                {
                    card = UIPackage.CreateObject("Card", "card_black_small");
                }
                else
                {
                    card = UIPackage.CreateObject("Card", "s_card" + cardItem);
                }
                card.y = yPos;
                card.touchable = false;
                _group.AddChildAt(card, 0);
            }

            // Only the top card animates: it starts at the other view's meld-area origin,
            // converted into this column's space, and slides to its slot in 0.5 seconds.
            var pos = info._area_cp.TransformPoint(Vector2.zero, _group);
            card.xy = pos;
            card.TweenMove(new Vector2(0, yPos), 0.5f);
        }

        /// <summary>
        /// Coins fly from info's head to this player's head, one per unit of the absolute value of
        /// num, so -3 and 3 both send three coins in the same direction.
        /// </summary>
        public void GetJinbi(int num, PlayerView info)
        {
            if (_com_jbgroup == null)
            {
                return;
            }
            if (info == null)
            {
                return;
            }
            _mainView.StartCoroutine(__RunCoin(num, info));
        }

        IEnumerator __RunCoin(int num, PlayerView info)
        {
            List<GObject> _list = new List<GObject>();
            // Coins are released about one per frame plus 0.03 seconds, and each takes 0.5 seconds
            // to travel. After the last one, a further 0.5 seconds pass and all of them are
            // disposed together.
            for (int i = 0; i < Mathf.Abs(num); i++)
            {
                GObject coin = UIPackage.CreateObject("Game", "coin");
                _com_jbgroup.AddChild(coin);

                Vector2 xy1 = info._btn_head.TransformPoint(
                                                      new Vector2(info._btn_head.width / 2, info._btn_head.height / 2),
                                         _com_jbgroup);
                Vector2 xy2 = _btn_head.TransformPoint(
                                                      new Vector2(_btn_head.width / 2, _btn_head.height / 2),
                                                       _com_jbgroup);
                coin.SetPivot(0.5f, 0.5f, true);
                coin.xy = xy1;
                coin.touchable = false;
                coin.TweenMove(xy2, 0.5f);
                _list.Add(coin);
                yield return new WaitForEndOfFrame();
                yield return new DSWaitForSeconds(0.03f);

            }

            yield return new DSWaitForSeconds(0.5f);

            foreach (var coin in _list)
            {
                coin.Dispose();
            }
        }

        /// <summary>
        /// Refreshes every indicator from player and keeps player for UpdateHuxi. When begin is
        /// set, it also writes the total hu-xi label and rebuilds the discard and meld areas.
        /// </summary>
        public void SetPlayer(Player player, bool begin = false)
        {
            _player = player;
            _tex_player_name.text = GameApplication.Instance.LeftStr(player.SelfUser.Nickname, 10, 8);
            // The ready mark shows only in the Pending and PalyingWait room states; in any other
            // state it is cleared even for a ready player.
            if (DataManager.CurrenRoom.CurnrenState == StateType.Pending ||
                DataManager.CurrenRoom.CurnrenState == StateType.PalyingWait)
            {
                _ctr_read.selectedIndex = player.Ready ? 1 : 0;
            }
            else
            {
                _ctr_read.selectedIndex = 0;
            }
            // The room-owner mark goes to whoever sits in seat 1.
            _ctr_room_owner.selectedIndex = player.Seat == 1 ? 1 : 0;
            if (DataManager.CurrenRoom.SelfPlayer != player)
            {
                //自己无离线功能
                _ctr_offline.selectedIndex = player.LineState == OnlineState.Offline ? 1 : 0;
            }

            // The banker mark follows the room's banker seat. A value above 1 overrides it with
            // the repeat-banker state.
            if (DataManager.CurrenRoom.BankerSeat == player.Seat)
            {
                this._ctr_zhuang.selectedIndex = 1;
            }
            else
            {
                this._ctr_zhuang.selectedIndex = 0;
            }

            if (player.ZhongZhuangNum > 1)
            {
                this._ctr_zhuang.selectedIndex = 2;
            }

            UpdateHuxi();

            if (begin)
            {
                if (GameApplication.Instance.gameType == GameType.WanHuZi)
                {
                    _tex_toalhu.text = _player.ToalHuxi + "西";
                }
                else if (ControllerManager.GType == GameType.LiuHuZi)
                {
                    _tex_toalhu.text = _player.ToalHuxi + "";
                }
                else
                {
                    _tex_toalhu.text = _player.ToalHuxi + "胡";
                }
                FillChupaiAndCp(player);
            }
            ((HeadView)GetChild("btn_head")).SetUser(player.SelfUser, true);


        }

        /// <summary>
        /// In WanHuZi games with tex_curhu1 present, the value moves there with a prefix and
        /// tex_curhu is blanked. Otherwise tex_curhu shows the value with the game's suffix and
        /// tex_curhu1 is blanked. _player must already be set by SetPlayer.
        /// </summary>
        public void UpdateHuxi()
        {
            if (GameApplication.Instance.gameType == GameType.WanHuZi)
            {
                _tex_curhu.text = _player.CurrenHuxi + "西";
                if (_tex_curhu1 != null)
                {
                    _tex_curhu1.text = "桌面" + _player.CurrenHuxi + "西";
                    _tex_curhu.text = string.Empty;
                }
                // 漯河字要显示两个
            }
            else
            {
                _tex_curhu.text = _player.CurrenHuxi + "胡";
                if (_tex_curhu1 != null)
                {
                    _tex_curhu1.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Shows the face whose component name equals url and plays its animation transition,
        /// hiding the others; a url that matches no face hides them all. The hide timer runs on the
        /// game main view from ViewManager, not on _mainView.
        /// </summary>
        public void SetBiaoqing(string url)
        {
            for (int i = 0; i < faceName.Count; i++)
            {
                if (faceName[i].name == url)
                {
                    faceName[i].visible = true;
                    faceName[i].GetTransition("animation").Play();
                }
                else
                {
                    faceName[i].visible = false;
                }
            }

            MainView view = ViewManager.GetView<MainView>(ViewType.GameMainView);
            // Each call replaces the hide timer of the emote before it.
            if (_waitBiaoqing != null)
            {
                view.StopCoroutine(_waitBiaoqing);
            }
            view.StartCoroutine(_waitBiaoqing = WaitBiaoqing());
        }

        IEnumerator _waitBiaoqing;

        /// <summary>
        /// After two seconds every face is hidden, not just the one that was shown.
        /// </summary>
        IEnumerator WaitBiaoqing()
        {
            yield return new DSWaitForSeconds(2f);

            for (int i = 0; i < faceName.Count; i++)
            {
                faceName[i].visible = false;
            }
        }

        public void showMsgStr(string str)
        {
            // The text bubble and the voice icon each show for two seconds on _mainView's
            // coroutines. A second call during a running one leaves the earlier hide timer in
            // place, so the item can vanish less than two seconds after the newer call.
            _mainView.StartCoroutine(showMsgStr(str, 2));
        }

        IEnumerator showMsgStr(string str, float t)
        {
            _msgStr.visible = true;

            _msgStr.GetChild("txt").text = str;
            yield return new WaitForEndOfFrame();
            yield return new DSWaitForSeconds(t);

            _msgStr.visible = false;
        }

        public void showYuyin()
        {
            _mainView.StartCoroutine(showYuyin(2));
        }

        IEnumerator showYuyin(float t)
        {
            _yuyin.visible = true;
            yield return new WaitForEndOfFrame();
            yield return new DSWaitForSeconds(t);

            _yuyin.visible = false;
        }



    }
}
