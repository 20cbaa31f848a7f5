/*
 * Opens a detail panel for one round's winning hand, listing per-category scores for the WanHuZi
 * and LX_WanHuZi variants. The constructor first fills whzHuTypeFan with the label each eWHZHuType
 * scores under the current ControllerManager.GType. It then builds the BattleResult2_rrl
 * component, writes room information read from DataManager.CurrenRoom, and draws the winner's hand
 * into item1 through BattleResultView.ItemView. getFan and getMingTang turn the winner's
 * HuData.whzHuType list into those labels, reading the _result stored by the constructor.
 */
using System.Collections.Generic;
using DG.Tweening;
using FairyGUI;
using static Proto.PHZGame;
using static Proto.WHZGame;
using UnityEngine;

namespace PHZ
{
    public class BattleResult2_rrlView
    {
        private GComponent _view;
        private RoomResult _result;
        /// <summary>
        /// Maps a hu type to the text shown when that type is present in the winning hand; it is
        /// filled in the constructor before any getFan call and only written there.
        /// </summary>
        private Dictionary<eWHZHuType, string> whzHuTypeFan= new Dictionary<eWHZHuType, string>();
        public BattleResult2_rrlView(RoomResult result)
        {
            // The first six entries carry a 番 label for WanHuZi and a 须 label for every other
            // type, e.g. QiDui is 3番 under WanHuZi and 100须 otherwise.
            whzHuTypeFan[eWHZHuType.Jixiang] = ControllerManager.GType == GameType.WanHuZi ? "2番" : "50须";
            whzHuTypeFan[eWHZHuType.QiDui] = ControllerManager.GType == GameType.WanHuZi ? "3番" : "100须";
            whzHuTypeFan[eWHZHuType.RuQiDui] = ControllerManager.GType == GameType.WanHuZi ? "封顶" : "200须";
            whzHuTypeFan[eWHZHuType.DianHu] = ControllerManager.GType == GameType.WanHuZi ? "2番" : "50须";
            whzHuTypeFan[eWHZHuType.QuanPengHu] = ControllerManager.GType == GameType.WanHuZi ? "3番" : "100须";
            whzHuTypeFan[eWHZHuType.TianHu] = ControllerManager.GType == GameType.WanHuZi ? "2番" : "50须";
            // The chained assignment gives YueDi, DaHu2Fan, QueMen and MingTang the same 1番 label
            // in every game type, while DiHu and JiuDui below always get 须 labels.
            whzHuTypeFan[eWHZHuType.YueDi] = whzHuTypeFan[eWHZHuType.DaHu2Fan] = whzHuTypeFan[eWHZHuType.QueMen] = whzHuTypeFan[eWHZHuType.MingTang] =
            "1番";
            whzHuTypeFan[eWHZHuType.DiHu] = "50须";
            whzHuTypeFan[eWHZHuType.JiuDui] = "100须";

            // _result must be set before any getFan or getMingTang call, since both read
            // _result.HuData.
            _result = result;
            _view = UIPackage.CreateObject("Common", "BattleResult2_rrl").asCom;
            _view.SetSize(GRoot.inst.width, GRoot.inst.height);
            GRoot.inst.AddChild(_view);
            // The room line here comes from DataManager.CurrenRoom and its per-variant option
            // blocks rather than from the RoomResult; a GType outside the four cases leaves the
            // package's text in place.
            GTextField _tex_roominfo = _view.GetChild("tex_roominfo").asTextField;
            switch (ControllerManager.GType)
            {
                case GameType.PenHuZi:
                    _tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n{2}局:{3}/{4}",
                        DataManager.CurrenRoom.Id,
                        DataManager.CurrenRoom.phzOption.zhongzhuang ? "中庄X2" : "连中",
                        DataManager.CurrenRoom.phzOption.qiangzhihu ? "强制胡牌\n" : string.Empty,
                        DataManager.CurrenRoom.CurrenRound,
                        DataManager.CurrenRoom.ToalRound);
                    break;
                case GameType.WanHuZi:
                    _tex_roominfo.text = string.Format("游戏号:{0}\n{1}{2}\n封顶值:{3}\n局:{4}/{5}",
                        DataManager.CurrenRoom.Id,
                        DataManager.CurrenRoom.whzOption.hutype == 1 ? "软七胡" : "硬七胡",
                        DataManager.CurrenRoom.whzOption.mingtang ? "\n名堂" : string.Empty,
                        DataManager.CurrenRoom.whzOption.fengding,
                        DataManager.CurrenRoom.CurrenRound,
                        DataManager.CurrenRoom.ToalRound);
                    break;
                case GameType.LX_WanHuZi:
                    _tex_roominfo.text = string.Format("游戏号:{0}\n封顶值:{1}\n局:{2}/{3}",
                        DataManager.CurrenRoom.Id,
                        DataManager.CurrenRoom.lxOption.fengding,
                        DataManager.CurrenRoom.CurrenRound,
                        DataManager.CurrenRoom.ToalRound);
                    break;
                case GameType.LiuHuZi:
                    _tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n局:{2}/{3}",
                        DataManager.CurrenRoom.Id,
                        DataManager.CurrenRoom.lhqOption.liuhudao ? "六胡倒" : "红黑点",
                        DataManager.CurrenRoom.CurrenRound,
                        DataManager.CurrenRoom.ToalRound);
                    break;
            }
            GButton _btn_close = _view.GetChild("btn_close").asButton;
            _btn_close.onClick.Add(() =>
            {
                _view.Dispose();
            });

            // Only the player whose Seat equals HuData.Seat is drawn, always into item1; when
            // HuData is null no hand is shown and only txt5 can be filled.
            for (int i = 1; i <= result.PlayerList.Count; i++)
            {
                var player = result.PlayerList[i - 1];
                var hudata = result.HuData;
                if (hudata != null)
                {
                    if (player.Seat == hudata.Seat)
                    {
                        // The cast holds only when item1 was created as BattleResultView.ItemView,
                        // which the Battle_ResultItem extension registered in BattleResultView's
                        // constructor provides; this panel is opened from that view's details
                        // button.
                        BattleResultView.ItemView item = (BattleResultView.ItemView)_view.GetChild("item1");
                        item.visible = true;

                        var _btn_head = item.GetChild("btn_head").asButton;
                        var zhuangController = _btn_head.GetController("zhuang");

                        // Page 1 of the head's zhuang controller is set only for the banker;
                        // otherwise the controller keeps the page it was built with.
                        if (result.BankerSeat == player.Seat)
                        {
                            zhuangController.selectedIndex = 1;
                        }

                        // FillData lays out the hand and the hu card; the hu and fen children are
                        // then hidden because this panel shows the scores in txt2 to txt5 instead.
                        item.FillData(player, hudata);
                        item.GetChild("tex_hu").visible = false;
                        item.GetChild("hu").visible = false;

                        item.GetChild("tex_fen").visible = false;
                        item.GetChild("fen").visible = false;

                        // Null lists count as 0; NeiYuan is shown at two 番 per entry and WaiYuan
                        // at one, e.g. 2 NeiYuan and 1 WaiYuan entries print 4 and 1.
                        int neiyuanCount = player.NeiYuan==null ? 0 : player.NeiYuan.Count;
                        int waiyuanCount = player.WaiYuan == null ? 0 : player.WaiYuan.Count;
                        if (ControllerManager.GType == GameType.WanHuZi)
                        {
                            _view.GetChild("txt6").text = string.Empty;
                            // With the mingtang option on, an extra column shows getMingTang;
                            // without it that column is dropped and the later placeholders shift
                            // down by one.
                            if(DataManager.CurrenRoom.whzOption.mingtang)
                            {
                                _view.GetChild("txt2").text = string.Format("神邀:{0}番  火:{1}番  内圆:{2}番  外圆:{3}番\n项项须:{4}  黑胡:{5}  点胡{6}  名堂:{7}\n全碰胡:{8}  天胡:{9}  海底胡:{10}", 
                                    player.ShenCount, player.HuoCount,neiyuanCount*2 ,waiyuanCount,getFan(eWHZHuType.Jixiang) , getFan(eWHZHuType.QiDui),
                                    getFan(eWHZHuType.DianHu), getMingTang(), getFan(eWHZHuType.QuanPengHu), getFan(eWHZHuType.TianHu), getFan(eWHZHuType.YueDi));
                            }
                            else
                            {
                                _view.GetChild("txt2").text = string.Format("神邀:{0}番  火:{1}番  内圆:{2}番  外圆:{3}番\n项项须:{4}  黑胡:{5}  点胡{6}  全碰胡:{7}\n天胡:{8}  海底胡:{9}",
                                   player.ShenCount, player.HuoCount, neiyuanCount * 2, waiyuanCount, getFan(eWHZHuType.Jixiang),
                                   getFan(eWHZHuType.QiDui), getFan(eWHZHuType.DianHu),getFan(eWHZHuType.QuanPengHu),getFan(eWHZHuType.TianHu), getFan(eWHZHuType.YueDi));
                            }

                        }
                        else if (ControllerManager.GType == GameType.LX_WanHuZi)
                        {
                            // LX_WanHuZi shows a fixed notice in txt6 and adds DiHu and JiuDui
                            // columns; any other GType leaves txt2 and txt6 as laid out in the
                            // package.
                            _view.GetChild("txt6").text = "温馨提示:封顶为200须";
                            _view.GetChild("txt2").text = string.Format("神邀:{0}番  火:{1}番  内圆:{2}番  外圆:{3}番\n项项须:{4}  黑胡:{5}  一点红:{6}  全碰胡:{7}\n天胡:{8}   地胡:{9}   九对:{10}",
                                player.ShenCount, player.HuoCount, neiyuanCount * 2, waiyuanCount, getFan(eWHZHuType.Jixiang),
                                getFan(eWHZHuType.QiDui), getFan(eWHZHuType.DianHu), getFan(eWHZHuType.QuanPengHu), getFan(eWHZHuType.TianHu), getFan(eWHZHuType.DiHu), getFan(eWHZHuType.JiuDui));
                        }
                        if (result.HuData != null)
                        {
                            _view.GetChild("txt3").text = result.HuData.Difen.ToString();
                            // A Beishu of 10000 is shown as the fengding value of the variant's
                            // option block instead of the number.
                            _view.GetChild("txt4").text = result.HuData.Beishu != 10000 ? result.HuData.Beishu.ToString() : (ControllerManager.GType == GameType.LX_WanHuZi ? DataManager.CurrenRoom.lxOption : DataManager.CurrenRoom.whzOption).fengding.ToString();
                        }
                    }
                }
                // txt5 is written for the local player on every pass whether or not that player
                // won, so it always shows their own CurrenHuxi.
                if(player.Seat == DataManager.CurrenRoom.SelfPlayer.Seat)
                {
                    _view.GetChild("txt5").text = player.CurrenHuxi.ToString();
                }
            }

        }

        /// <summary>
        /// Scans the winner's whzHuType list and returns the mapped label on the first match, else
        /// a zero label in the unit of the current type, e.g. TianHu absent under LX_WanHuZi gives
        /// 0须. It needs a non-null HuData and a key present in whzHuTypeFan; each call in the
        /// constructor passes a mapped type from inside the HuData branch.
        /// </summary>
        private string getFan(eWHZHuType type)
        {
            for (int i = 0; i < _result.HuData.whzHuType.Count; i++)
            {
                if(_result.HuData.whzHuType[i] == type)
                {
                    return whzHuTypeFan[type];
                }
            }
            return ControllerManager.GType == GameType.WanHuZi ? "0番" : "0须";
        }

        /// <summary>
        /// Folds MingTang, QueMen and DaHu2Fan into one result of 1番 or 0番, so several of them in
        /// one hand still count once; the unit is fixed at 番 because the only call is under WanHuZi
        /// with mingtang on.
        /// </summary>
        private string getMingTang()
        {
            for (int i = 0; i < _result.HuData.whzHuType.Count; i++)
            {
                if (_result.HuData.whzHuType[i] == eWHZHuType.MingTang ||
                    _result.HuData.whzHuType[i] == eWHZHuType.QueMen ||
                    _result.HuData.whzHuType[i] == eWHZHuType.DaHu2Fan)
                {
                    return "1番";
                }
            }
            return "0番";
        }
    }
}
