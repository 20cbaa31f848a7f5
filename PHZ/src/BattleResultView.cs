/*
 * Shows the per-round result screen and, from its OK button, moves on to the next round or to the
 * room summary. The constructor registers BattleResultView.ItemView for Battle_ResultItem and lays
 * out the leftover cards. For each player it fills an item with the hand through ItemView.FillData
 * and picks a page of the item's hufalg controller from HuData, the room result type and the game
 * type. A details button opens BattleResult2_rrlView on the same RoomResult. The OK handler closes
 * the screen, opens BattleResult1View at the last round or on a room break, or rejoins through
 * BoddyController.JoinRoom and switches views on its response.
 */
using static Proto.PHZGame;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using FairyGUI;
using DS.Core;
using static Proto.WHZGame;

namespace PHZ
{
    public class BattleResultView
    {
        private GComponent _view;
        private BattleResult2_rrlView _battleResult2_rrlView;
        /// <summary>
        /// _notOkAction turns the OK button into a plain close that skips the summary and rejoin
        /// logic; it defaults to false.
        /// </summary>
        public BattleResultView(RoomResult result,bool _notOkAction = false)
        {
            // Registered before BattleResult is created so its item1 to item4 children become
            // ItemView; BattleResult2_rrlView's cast of its own item1 relies on the same
            // registration.
            UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Common", "Battle_ResultItem"), typeof(BattleResultView.ItemView));
            _view = UIPackage.CreateObject("Common", "BattleResult").asCom;
            _view.SetSize(GRoot.inst.width, GRoot.inst.height);
            GRoot.inst.AddChild(_view);

            // The shared tex_hu line starts empty and is filled below only for a LX_WanHuZi or
            // LiuHuZi winner.
            var _tex_hu = _view.GetChild("tex_hu").asTextField;
            _tex_hu.text = string.Empty;

            var _dipai = _view.GetChild("dipai").asTextField;
            for (int i = 0; i < result.Leftcards.Count; i++)
            {
                GObject card = UIPackage.CreateObject("Card", "s_card" + result.Leftcards[i]);
                // Leftover cards form a row to the right of the dipai label, starting 70 px after
                // it and 36 px apart, one pixel higher; e.g. the third card (i = 2) sits at
                // dipai.x + 142. They are not touchable, so they take no clicks.
                card.SetXY(_dipai.x + 70f + 36 * i, _dipai.y - 1);
                card.touchable = false;
                _view.AddChild(card);
            }
            // Details page 1 is chosen only for WanHuZi as reported by
            // GameApplication.Instance.gameType; the player loop can still reset it to 0 for a
            // draw, a room break or a result without HuData.
            var details = _view.GetController("details");
            if (GameApplication.Instance.gameType == GameType.WanHuZi)
            {
                details.selectedIndex = 1;
            }
            else
            {
                details.selectedIndex = 0;
            }
            var _btn_detailsfl = _view.GetChild("btn_details");
            // Each click creates a new BattleResult2_rrlView and overwrites the field; an earlier
            // panel stays on GRoot until its own close button disposes it.
            _btn_detailsfl.onClick.Add(() =>
            {
                _battleResult2_rrlView = new BattleResult2_rrlView(result);
            });
            //玩家item
            for (int i = 1; i <= 4; i++)
            {
                // All four items start hidden; the next loop shows only as many as PlayerList has,
                // pairing item i with PlayerList[i - 1].
                ItemView item = (ItemView)_view.GetChild("item" + i);
                item.visible = false;
            }
            //玩家数据显示
            for (int i = 1; i <= result.PlayerList.Count; i++)
            {
                var player = result.PlayerList[i - 1];
                ItemView item = (ItemView)_view.GetChild("item" + i);
                item.visible = true;
                var hudata = result.HuData;
                GButton headGButton = item.GetChild("btn_head").asButton;
                Controller zhuangController = headGButton.GetController("zhuang");

                // The banker's head gets page 1 of zhuang here; when HuData exists, any player
                // with ZhongZhuangNum above 1 is switched to page 2 further down.
                if (result.BankerSeat == player.Seat)
                {
                    zhuangController.selectedIndex = 1;
                }
                if (hudata != null)
                {
                    // A draw is detected per game type: PenHuZi by HuData.Type 15, WanHuZi by
                    // Huangzhuang in whzHuType, and LiuHuZi by the LHQ Huangzhuang value; for
                    // LX_WanHuZi it is always false.
                    bool huangzhuang = (ControllerManager.GType == GameType.PenHuZi && hudata.Type == 15) ||
                        (ControllerManager.GType == GameType.WanHuZi 
                        && hudata.whzHuType != null
                        && hudata.whzHuType.Contains(Proto.WHZGame.eWHZHuType.Huangzhuang))
                        || (ControllerManager.GType == GameType.LiuHuZi && hudata.Type == (int)Proto.LHQGame.eLHQHuType.Huangzhuang);
                    // Winner branch: extra score text for LX_WanHuZi or LiuHuZi, then FillData
                    // with HuData so the winning card is drawn in this row.
                    if (player.Seat == hudata.Seat)
                    {
                        if (GameApplication.Instance.gameType == GameType.LX_WanHuZi)
                        {
                            // NeiYuan counts double and WaiYuan single, as in
                            // BattleResult2_rrlView; e.g. 3 NeiYuan entries show 6.
                            _tex_hu.text = string.Format("神邀:{0}番  火:{1}番  内圆:{2}番  外圆:{3}番",player.ShenCount, player.HuoCount, player.NeiYuan == null ? 0 : player.NeiYuan.Count * 2, player.WaiYuan == null ? 0 : player.WaiYuan.Count);
                        }
                        else if(ControllerManager.GType == GameType.LiuHuZi)
                        {
                            Debugger.Log("hudata.Beishu = " + hudata.Beishu);
                            _tex_hu.text = "番数:"+hudata.Beishu.ToString();
                        }
                        item.FillData(player, hudata);
                        // A draw or a room break hides the details page whatever the game type.
                        if (huangzhuang||result.Type == RoomResultType.RoomBreak)
                        {
                            details.selectedIndex = 0;
                        }
                        // The winner's page is chosen in priority order. A room break gives nomal,
                        // and a draw gives huangzhuang only to the banker. WanHuZi gives hu, and
                        // the other variants show a loader icon named by a prefix plus
                        // HuData.Type, e.g. PenHuZi with Type 3 loads huflag_3.
                        if (result.Type == RoomResultType.RoomBreak)
                        {
                            item._ctr_hufalh.selectedPage = "nomal";
                        }
                        else if (huangzhuang)
                        {
                            item._ctr_hufalh.selectedPage = (result.BankerSeat == player.Seat ? "huangzhuang" : "nomal");
                        }
                        else if(ControllerManager.GType == GameType.WanHuZi)
                        {
                            item._ctr_hufalh.selectedPage = "hu";
                        }
                        else if (GameApplication.Instance.gameType == GameType.LX_WanHuZi)
                        {
                            item._ctr_hufalh.selectedPage = "lxHuType";
                            item._png_lxhufalg.icon = UIPackage.GetItemURL("Common", "huflaglx_" + hudata.Type);
                        }
                        else if(GameApplication.Instance.gameType == GameType.LiuHuZi)
                        {
                            item._ctr_hufalh.selectedPage = "hutype";
                            item._png_hufalg.icon = UIPackage.GetItemURL("Common", "huflaglfd_" + hudata.Type);
                        }
                        else
                        {
                            item._ctr_hufalh.selectedPage = "hutype";
                            item._png_hufalg.icon = UIPackage.GetItemURL("Common", "huflag_" + hudata.Type);
                        }
                    }
                    else 
                    {
                        // Non-winners get HuData only under WanHuZi, where FillData keeps it just
                        // for the DianPaoSeat player so that row shows the hu card; every other
                        // type passes null, so no hu card is drawn for them.
                        if (ControllerManager.GType == GameType.WanHuZi)
                        {
                            item.FillData(player, hudata);
                        }
                        else
                        {
                            item.FillData(player, null);
                        }
                        // The dianpao page marks the DianPaoSeat player unless the round is a draw
                        // or a WanHuZi variant; in a draw only the banker gets huangzhuang and
                        // everyone else gets nomal.
                        if (player.Seat == hudata.DianPaoSeat && !huangzhuang && ControllerManager.GType != GameType.WanHuZi && ControllerManager.GType != GameType.LX_WanHuZi)
                        {
                            item._ctr_hufalh.selectedPage = "dianpao";
                        }
                        else if(huangzhuang)
                        {
                            item._ctr_hufalh.selectedPage = (result.BankerSeat == player.Seat ? "huangzhuang" : "nomal");
                        }
                        else
                        {
                            item._ctr_hufalh.selectedPage = "nomal";
                        }
                    }

                    // This runs after the page branches, so any player with ZhongZhuangNum above 1
                    // shows page 2 of zhuang even if page 1 was set for the banker.
                    if (player.ZhongZhuangNum > 1)
                    {
                        zhuangController.selectedIndex = 2;
                    }
                }
                else
                {
                    // Without HuData the details page is hidden, and the banker of a Huangzhuang
                    // result gets hufalg page 3, chosen by index rather than by name.
                    details.selectedIndex = 0;
                    if (result.BankerSeat == player.Seat && result.Type == RoomResultType.Huangzhuang)
                    {
                        item._ctr_hufalh.selectedIndex = 3;
                    }
                    item.FillData(player, null);
                }
                if(ControllerManager.GType == GameType.LiuHuZi)
                {
                    // LiuHuZi overrides the item's tex_hu after FillData with the winner's nonzero
                    // CurrenDiHu; the hu image appears only when that text is not empty, e.g.
                    // CurrenDiHu 0 leaves both blank, and tex_fen always gets CurrenHuxi.
                    item.tex_hu.text = (hudata != null && player.Seat == hudata.Seat && player.CurrenDiHu != 0) ? player.CurrenDiHu.ToString() : string.Empty;
                    item.hu.visible = item.tex_hu.text != string.Empty;
                    item.tex_fen.text = player.CurrenHuxi.ToString();
                }
            }

            // Room info here is read from the RoomResult, each case guarded against a null option
            // block; LX_WanHuZi takes its fengding from whzOption, and a GType outside the four
            // cases leaves the text empty.
            GTextField _tex_roominfo = _view.GetChild("tex_roominfo").asTextField;
            _tex_roominfo.text = string.Empty;
            switch (ControllerManager.GType)
            {
                case GameType.PenHuZi:
                    if (result.phzOption != null)
                    {
                        _tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n{2}局:{3}/{4}", 
                            result.RoomID,
                            result.phzOption.zhongzhuang ? "中庄X2" : "连中",
                            result.phzOption.qiangzhihu ? "强制胡牌\n" : string.Empty,
                            result.CurrenRound,
                            result.ToalRound);
                    }
                    break;
                case GameType.WanHuZi:
                if (result.whzOption != null)
                    {
                        _tex_roominfo.text = string.Format("游戏号:{0}\n{1}{2}\n封顶值:{3}\n局:{4}/{5}",
                        result.RoomID,
                        result.whzOption.hutype == 1 ? "软七胡" : "硬七胡",
                        result.whzOption.mingtang ? "\n名堂" : string.Empty,
                        result.whzOption.fengding,
                        result.CurrenRound,
                        result.ToalRound);
                }
                break;
                case GameType.LX_WanHuZi:
                    if (result.whzOption != null)
                    {
                    _tex_roominfo.text = string.Format("游戏号:{0}\n封顶值:{1}\n局:{2}/{3}",
                        result.RoomID,
                        result.whzOption.fengding,
                        result.CurrenRound,
                        result.ToalRound);
                } 
                break;
                case GameType.LiuHuZi:
                if (result.lhqOption != null)
                {
                    _tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n局:{2}/{3}",
                        result.RoomID,
                        result.lhqOption.liuhudao ? "六胡倒" : "红黑点",
                        result.CurrenRound,
                        result.ToalRound);
                }
                    break;
            }
            switch (result.Type)
            {
                case RoomResultType.Normal:
                    break;
                case RoomResultType.Huangzhuang:
                    break;
                case RoomResultType.RoomBreak:
                    break;
                default:
                    break;
            }


            GObject _btn_ok = _view.GetChild("btn_ok");
            _btn_ok.onClick.Add(() =>
            {
                // With _notOkAction set the screen just closes, without opening a summary or
                // rejoining.
                if (_notOkAction)
                {
                    _view.Dispose();
                    return;
                }
                // On the last round (CurrenRound equal to ToalRound, e.g. 8 of 8) or on a room
                // break, the room summary opens before this view is disposed.
                if (result.CurrenRound == result.ToalRound || result.Type == RoomResultType.RoomBreak)
                {
                    new BattleResult1View(result);
                    _view.Dispose();
                }
                else
                {
                    // Disabling the button keeps a second click from sending another JoinRoom
                    // while the first is pending; the callback disposes the view, so the button is
                    // never enabled again.
                    _btn_ok.enabled = false;
                    var controller = ControllerManager.GetController<BoddyController>();
                    // The callback always disposes this view first. It then returns quietly on
                    // code -10, shows DebugMessage and goes to the lobby on any other failure, and
                    // opens GameMainView on success.
                    controller.JoinRoom(DataManager.SelfUser.GameState.ToString(), (response, gameAction) =>
                    {
                        _view.Dispose();
                        if (response.ReturnCode == -10)
                        {
                            return;
                        }
                        if (response.ReturnCode != (int)ErrorCode.Success)
                        {
                            MsgWindow msgWindow = new MsgWindow(
                                response.DebugMessage,
                                null,
                                MsgWindow.MsgMode.OnlyOk);
                            msgWindow.Show();
                            ViewManager.ChangeView(ViewName.MainLobbyView);
                        }
                        else
                        {
                            ViewManager.ChangeView(ViewName.GameMainView);
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Lets callers close the screen from outside; it only disposes _view and not any
        /// BattleResult2_rrlView opened from it.
        /// </summary>
        internal void hide()
        {
            if (_view != null)
            {
                _view.Dispose();
            }
        }

        /// <summary>
        /// Player row used both here and in BattleResult2_rrlView: ConstructFromXML caches children
        /// when FairyGUI builds the item, and FillData draws the head, name, hand, melds and hu
        /// card.
        /// </summary>
        public class ItemView : GComponent
        {
            private GTextField _tex_name;
            private HeadView _btn_head;
            public GLoader _png_hufalg;
            public GLoader _png_lxhufalg;
            public GTextField tex_hu;
            public GImage hu;
            public GTextField tex_fen;

            private GImage _fen;

            private GComponent _card_group;
            public Controller _ctr_hufalh;
            public override void ConstructFromXML(FairyGUI.Utils.XML cxml)
            {
                base.ConstructFromXML(cxml);
                _tex_name = GetChild("tex_name").asTextField;
                _btn_head = (HeadView)GetChild("btn_head");

                tex_hu = GetChild("tex_hu").asTextField;
                // tex_hu and tex_fen start empty, so a row shows nothing there until FillData or
                // the outer view writes them.
                tex_hu.text = string.Empty;
                hu = GetChild("hu").asImage;

                tex_fen = GetChild("tex_fen").asTextField;
                tex_fen.text = string.Empty;
                _fen = GetChild("fen").asImage;

                // hufalg and lxhufalg are separate sub-components, each holding a loader named
                // png_hufalg; the two public loader fields let the outer view set the icon for
                // whichever page it selects.
                var _hufalg = GetChild("hufalg").asCom;
                _png_hufalg = _hufalg.GetChild("png_hufalg").asLoader;
                var _lxhufalg = GetChild("lxhufalg").asCom;
                _png_lxhufalg = _lxhufalg.GetChild("png_hufalg").asLoader;

                _card_group = GetChild("card_group").asCom;
                _ctr_hufalh = GetController("hufalg");
            }

            /// <summary>
            /// hudata only decides whether __InitRulerCards draws the hu card; under WanHuZi it is
            /// kept for the DianPaoSeat player and dropped for everyone else.
            /// </summary>
            public void FillData(Player player, HuCardData hudata)
            {
                _btn_head.SetUser(player.SelfUser, false);
                _tex_name.text = GameApplication.Instance.LeftStr(player.SelfUser.Nickname, 10, 8);

                if (ControllerManager.GType == GameType.WanHuZi)
                {
                    if (hudata != null && hudata.DianPaoSeat == player.Seat)
                    {
                        __InitRulerCards(player.Cards,player.FangziList, hudata);
                    }
                    else
                    {
                        __InitRulerCards(player.Cards, player.FangziList, null);
                    }
                }
                else
                {
                    __InitRulerCards(player.Cards, player.FangziList,hudata);
                }
                // For LiuHuZi tex_hu is left for the outer view to fill and the fen image is
                // shown; for other types tex_hu gets CurrenHuxi, or 0 when there is no HuData.
                if (ControllerManager.GType == GameType.LiuHuZi)
                {
                    _fen.visible = true;
                }
                else
                {
                    tex_hu.text = hudata != null ? player.CurrenHuxi.ToString() : "0";
                    _fen.visible = false;
                }
            }

            /// <summary>
            /// Draws into _card_group from left to right: the hand as columns, a 20 px gap, one
            /// template per meld, then optionally the hu card. xx is the running x position, and
            /// each step advances it by the width it used.
            /// </summary>
            private void __InitRulerCards(List<int> cards,List<FZWord> words, HuCardData hudata)
            {
                // GameController.CardsRuler returns the hand grouped into columns; each inner list
                // becomes one vertical column.
                List<List<int>> nowCards = ControllerManager.GetController<GameController>().CardsRuler(cards);

                float xx = 0;
                for (int i = 0; i < nowCards.Count; i++)
                {
                    List<int> pairs = nowCards[i];
                    // Index 0 sits lowest, at group height minus 42, and each higher index 30 px
                    // above it, e.g. a three-card column puts j = 2 at height − 102. Walking from
                    // the top down adds lower cards later, so they draw over the cards above.
                    // Columns are 36 px apart.
                    for (int j = pairs.Count - 1; j >= 0; j--)
                    {
                        int card = pairs[j];
                        GObject obj = UIPackage.CreateObject("Card", "s_card" + card);
                        obj.touchable = false;
                        obj.y = _card_group.height - 42 - j * 30;
                        obj.x = xx;
                        _card_group.AddChild(obj);
                    }
                    xx = xx + 36;
                }
                // E.g. five columns leave xx at 180, so the first meld starts at 200.
                xx = xx + 20;
                for (int i = 0; i < words.Count; i++)
                {
                    FZWord fzword = words[i];
                    GComponent ca = null;
                    // Ti, Wei and Pao use one set of templates for PenHuZi and LiuHuZi and another
                    // for every other type; an unknown type logs an error and falls back to
                    // result_default.
                    switch (fzword.Type)
                    {
                        case WordType.Chi:
                            ca = UIPackage.CreateObject("Common", "result_chi").asCom;
                            break;
                        case WordType.Kan:
                            ca = UIPackage.CreateObject("Common", "result_kan").asCom;
                            break;
                        case WordType.Ti:
                            if(GameApplication.Instance.gameType == GameType.PenHuZi || GameApplication.Instance.gameType == GameType.LiuHuZi)
                            {
                                ca = UIPackage.CreateObject("Common", "result_ti").asCom;
                            }
                            else
                            {
                                ca = UIPackage.CreateObject("Common", "result_qin").asCom;
                            }
                            break;
                        case WordType.Peng:
                            ca = UIPackage.CreateObject("Common", "result_peng").asCom;
                            break;
                        case WordType.Wei:
                            if (GameApplication.Instance.gameType == GameType.PenHuZi || GameApplication.Instance.gameType == GameType.LiuHuZi)
                            {
                                ca = UIPackage.CreateObject("Common", "result_sao").asCom;
                            }
                            else
                            {
                                ca = UIPackage.CreateObject("Common", "result_wai").asCom;
                            }
                            break;
                        case WordType.Pao:
                            if (GameApplication.Instance.gameType == GameType.PenHuZi || GameApplication.Instance.gameType == GameType.LiuHuZi)
                            {
                                ca = UIPackage.CreateObject("Common", "result_pao").asCom;
                            }
                            else
                            {
                                ca = UIPackage.CreateObject("Common", "result_piao").asCom;
                            }
                            break;
                        case WordType.Bi:
                            ca = UIPackage.CreateObject("Common", "result_bi").asCom;
                            break;
                        case WordType.ChouWei:
                            ca = UIPackage.CreateObject("Common", "result_chouwei").asCom;
                            break;
                        default:
                            Debugger.LogError("类型不对,,,,,");
                            ca = UIPackage.CreateObject("Common", "result_default").asCom;
                            break;
                    }
                    ca.x = xx;
                    // Each card goes into the template's loader named by its 1-based position, so
                    // a template needs children named 1 to n for an n-card word.
                    for (int j = 0; j < fzword.Cards.Count; j++)
                    {
                        GLoader px = ca.GetChild((j + 1).ToString()).asLoader;
                        px.icon = UIPackage.GetItemURL("Card", "b_card" + fzword.Cards[j]);
                    }
                    // The next meld starts where this template ends, so melds of different widths
                    // sit edge to edge.
                    xx += ca.width;
                    _card_group.AddChild(ca);
                }
                // The hu card is drawn only for a positive Card, centred vertically in the group.
                if (hudata != null && hudata.Card > 0)
                {
                    GButton gg = null;
                    gg = UIPackage.CreateObject("Common", "result_hutake_card").asButton;
                    gg.SetPivot(0.5f, 0.5f, true);
                    gg.touchable = false;
                    // The pivot is at the centre, so x is advanced by half a card before placing it;
                    // the -5 makes it overlap slightly with the last meld.
                    xx += gg.width / 2 - 5; 
                    gg.icon = UIPackage.GetItemURL("Card", "b_card" + hudata.Card);
                    gg.SetXY(xx, _card_group.height / 2);
                    _card_group.AddChild(gg);
                }
            }
        }
    }
}
