/*
 * Builds the full-screen end-of-room summary from a RoomResult. It fills one slot per player,
 * marks the player with the highest DiaoPaoNum and the one with the highest ToalHuxi, and wires a
 * close button and a screenshot-share button. The constructor registers the nested ItemView as the
 * class for Result_Item before creating Room_Result. It then looks up each slot by name and hands
 * the Player to ItemView.FillData, which picks labels and counters by ControllerManager.GType.
 */
using static Proto.PHZGame;
using static Proto.WHZGame;
using UnityEngine;
using FairyGUI;
using DS.Core;
using DG.Tweening;
namespace PHZ
{
    public class BattleResult1View
    {
        private GComponent _view;

        public BattleResult1View(RoomResult result)
        {
            // Registration has to come before CreateObject, otherwise the result_item children are
            // built as plain GComponents and the ItemView casts below throw InvalidCastException.
            UIObjectFactory.SetPackageItemExtension(
                UIPackage.GetItemURL("Game", "Result_Item"), typeof(ItemView));
            _view = UIPackage.CreateObject("Game", "Room_Result").asCom;
            _view.SetSize(GRoot.inst.width, GRoot.inst.height);
            GRoot.inst.AddChild(_view);
            // The seats start at 0 and the thresholds at 1; because the comparisons in the loop
            // are strict, only a count of at least 2 replaces a seat, and on a tie the earlier
            // player in PlayerList keeps it, e.g. DiaoPaoNum 2, 3, 3 selects the second player's
            // seat.
            int max_dp_seat = 0;
            int max_dy_seat = 0;
            int max_dp = 1;
            int max_dy = 1;

            // All four slots start hidden so that only the first PlayerList.Count of them are
            // shown by the loop below; the layout has slots for at most four players.
            for (int i = 1; i <= 4; i++)
            {
                _view.GetChild("result_item" + i).visible = false;
            }

            // With three players the first three slots are moved to fixed x positions; other
            // player counts keep the positions from the package layout.
            if (result.PlayerList.Count == 3)
            {
                _view.GetChild("result_item1").x = 130;
                _view.GetChild("result_item2").x = 525;
                _view.GetChild("result_item3").x = 910;
            }

            // Slot i is paired with PlayerList[i - 1], so slot names are 1-based while the list is
            // 0-based; the maxima are gathered in the same pass that fills the slots.
            for (int i = 1; i <= result.PlayerList.Count; i++)
            {
                var player = result.PlayerList[i - 1];
                if (player.DiaoPaoNum > max_dp)
                {
                    max_dp = player.DiaoPaoNum;
                    max_dp_seat = player.Seat;
                }
                if (player.ToalHuxi > max_dy)
                {
                    max_dy = player.ToalHuxi;
                    max_dy_seat = player.Seat;
                }

                ItemView item = (ItemView)_view.GetChild("result_item" + i);
                item.visible = true;
                item.FillData(player);
            }

            // A second pass is needed because the winning seats are only final after every player
            // has been compared; it sets page 1 of dp and dyj on the slot whose player's Seat
            // matches.
            for (int i = 1; i <= result.PlayerList.Count; i++)
            {
                var player = result.PlayerList[i - 1];
                if (player.Seat == max_dp_seat)
                {
                    ItemView item = (ItemView)_view.GetChild("result_item" + i);
                    item._ctr_dp.selectedIndex = 1;
                }

                if (player.Seat == max_dy_seat)
                {
                    ItemView item = (ItemView)_view.GetChild("result_item" + i);
                    item._ctr_dyj.selectedIndex = 1;
                }
            }

            // Closing disposes the whole Room_Result component, which also takes it off GRoot.
            GObject _btn_close = _view.GetChild("btn_close");
            _btn_close.onClick.Add(() =>
            {
                _view.Dispose();
            });

            GObject _btn_fengxiang = _view.GetChild("btn_fengxiang");
            _btn_fengxiang.onClick.Add(() =>
            {
                GameApplication.Instance.ShareScreenShot();
            });
        }

        /// <summary>
        /// Slot component for each result_item child; FairyGUI creates it through the extension
        /// registered in the outer constructor and then calls ConstructFromXML, which caches the
        /// named children and controllers for FillData.
        /// </summary>
        private class ItemView : GComponent
        {
            private GTextField _tex_name;
            private GTextField _tex_id;
            private HeadView _btn_head;

            private GTextField _tex_hunum;
            private GTextField _tex_zhuangnum;
            private GTextField _tex_paonum;
            private GTextField _tex_xinum;

            private GTextField _tex1;
            private GTextField _tex2;
            private GTextField _tex3;
            private GTextField _tex4;

            private Controller _ctr_cl;
            /// <summary>
            /// Public so the outer constructor can set the two winner marks after all slots are
            /// filled; the other fields are only used inside FillData.
            /// </summary>
            public Controller _ctr_dyj;
            public Controller _ctr_dp;
            public override void ConstructFromXML(FairyGUI.Utils.XML cxml)
            {
                base.ConstructFromXML(cxml);
                _tex_name = GetChild("tex_name").asTextField;
                _btn_head = (HeadView)GetChild("btn_head");
                _tex_id = GetChild("tex_id").asTextField;

                _tex_hunum = GetChild("tex_hunum").asTextField;
                _tex_zhuangnum = GetChild("tex_zhuangnum").asTextField;
                _tex_paonum = GetChild("tex_paonum").asTextField;
                _tex_xinum = GetChild("tex_xinum").asTextField;

                _tex1 = GetChild("tex1").asTextField;
                _tex2 = GetChild("tex2").asTextField;
                _tex3 = GetChild("tex3").asTextField;
                _tex4 = GetChild("tex4").asTextField;

                _ctr_cl = GetController("c1");
                _ctr_dp = GetController("dp");
                _ctr_dyj = GetController("dyj");
            }

            /// <summary>
            /// Sets head, nickname and ID, then picks the three label and counter pairs by
            /// ControllerManager.GType: PenHuZi shows HuPaiNum, ZhongZhuangNum and DiaoPaoNum,
            /// LiuHuZi shows JiePaoNum, ZimoNum and DiaoPaoNum, and every other type fills only the
            /// first pair.
            /// </summary>
            public void FillData(Player player)
            {
                _btn_head.SetUser(player.SelfUser, false);
                _tex_name.text = GameApplication.Instance.LeftStr(player.SelfUser.Nickname, 10, 8);
                _tex_id.text = "ID:" + player.SelfUser.Id;
                if(ControllerManager.GType == GameType.PenHuZi)
                {
                    _tex1.text = "胡牌次数";
                    _tex2.text = "中庄次数";
                    _tex3.text = "点炮次数";
                    _tex_hunum.text = player.HuPaiNum.ToString();
                    _tex_zhuangnum.text = player.ZhongZhuangNum.ToString();
                    _tex_paonum.text = player.DiaoPaoNum.ToString();
                }
                else if(ControllerManager.GType == GameType.LiuHuZi)
                {
                    // Under LiuHuZi the first counter is JiePaoNum rather than HuPaiNum, shown
                    // under the same first label that PenHuZi uses.
                    _tex1.text = "胡牌次数";
                    _tex2.text = "自摸次数";
                    _tex3.text = "放炮次数";
                    _tex_hunum.text = player.JiePaoNum.ToString();
                    _tex_zhuangnum.text = player.ZimoNum.ToString();
                    _tex_paonum.text = player.DiaoPaoNum.ToString();
                }
                else
                {
                    // Both the labels and the values of the second and third rows are cleared, so
                    // those rows show nothing for other game types.
                    _tex1.text = "胡牌次数";
                    _tex2.text = string.Empty;
                    _tex3.text = string.Empty;
                    _tex_hunum.text = player.HuPaiNum.ToString();
                    _tex_zhuangnum.text = string.Empty;
                    _tex_paonum.text = string.Empty;
                }
                // The last row always shows ToalHuxi; only its label changes, with one text for
                // LiuHuZi and another for every other type.
                _tex4.text = ControllerManager.GType == GameType.LiuHuZi?"总分数":"胡息";
                _tex_xinum.text = player.ToalHuxi.ToString();
                // Controller c1 goes to page 1 for a negative total and page 0 otherwise, e.g.
                // ToalHuxi -12 gives 1 and 0 gives 0.
                _ctr_cl.selectedIndex = (player.ToalHuxi < 0 ? 1 : 0);
            }
        }
    }
}
