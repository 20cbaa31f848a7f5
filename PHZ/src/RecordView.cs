/*
 * Game-record screen with two levels, switched by controller c1: a list of room records, newest
 * first, and, after a record is clicked, the list of its rounds. Round lists come from the
 * record's ChildList when it has entries, otherwise from a BoddyController request. Each row is an
 * Item whose look button opens a BattleResultView, taken from the record's ResultMap when cached
 * or else requested by round id. Back from the rounds level returns to the records, and back from
 * the records level disposes the screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace PHZ
{
    public class RecordView
    {
        private GComponent _view;

        private GList _lt_plist;

        private GList _lt_plist1;

        private String _itemurl1;
        private String _itemurl2;

        private Controller _ctr_c1;

        private List<MRecord> _list;

        public RecordView(List<MRecord> list)
        {
            // Sorts the caller's list in place; negating the comparison puts the latest
            // Battle.Time first.
            list.Sort((MRecord x, MRecord y) =>
            {
                return -x.Battle.Time.CompareTo(y.Battle.Time);
            });
            _list = list;
            _view = UIPackage.CreateObject("Lobby", "Record").asCom;
            var bg = ViewUtil.LoadBg("lobbybg", _view);
            GButton btn_back = _view.GetChild("btn_back").asButton;
            btn_back.onClick.Add(this.Close);

            _lt_plist = _view.GetChild("lt_plist").asList;
            _lt_plist1 = _view.GetChild("lt_plist1").asList;

            _itemurl1 = UIPackage.GetItemURL("Lobby", "Record_Item1");
            _itemurl2 = UIPackage.GetItemURL("Lobby", "Record_Item2");
            // Both row resources are registered as Item before any row is taken from the pool,
            // which the Item casts below rely on.
            UIObjectFactory.SetPackageItemExtension(_itemurl1, typeof(Item));
            UIObjectFactory.SetPackageItemExtension(_itemurl2, typeof(Item));

            for (int i = 0; i < list.Count; i++)
            {
                Item item = (Item)_lt_plist.AddItemFromPool();
                item.FillData(list[i], list[i].Battle, i + 1);
            }
            _lt_plist.onClickItem.Add(OnClickItem1);


            _ctr_c1 = _view.GetController("c1");
        }

        void OnClickItem1(EventContext context)
        {
            MRecord r = ((Item)context.data)._record;
            if (r.ChildList.Count > 0)
            {
                __FillRoomResultList(r, r.ChildList);
                return;
            }
            GRoot.inst.ShowModalWait();
            var _bc = ControllerManager.GetController<BoddyController>();
            // A null reply just closes the wait indicator. Rounds are shown oldest first, the
            // reverse of the record order.
            _bc.RequestBattleDetail(r, delegate (List<MBattle> _list)
            {
                GRoot.inst.CloseModalWait();
                if (_list == null)
                {
                    return;
                }
                _list.Sort((MBattle x, MBattle y) =>
                {
                    return (x.Time).CompareTo(y.Time);
                });
                __FillRoomResultList(r, _list);
            });
        }

        private bool _room;

        void __FillRoomResultList(MRecord r, List<MBattle> _list)
        {
            // Old round rows are removed and disposed before refilling, and the rounds level is
            // flagged so Close steps back instead of disposing.
            _lt_plist1.RemoveChildren(0, -1, true);
            _room = true;
            _ctr_c1.selectedIndex = 1;
            for (int i = 0; i < _list.Count; i++)
            {
                Item item = (Item)_lt_plist1.AddItemFromPool();
                item.FillData(r, _list[i], i + 1, true);
            }
        }

        public void Show()
        {
            GameApplication.Instance.AddChild(_view);
        }


        /// <summary>
        /// Closing from the rounds level only switches c1 back to 0 and keeps the screen; the next
        /// call disposes the record list and the view.
        /// </summary>
        public void Close()
        {
            if (_room)
            {
                _room = false;
                _ctr_c1.selectedIndex = 0;
                return;
            }

            _lt_plist.Dispose();
            _view.Dispose();
        }


        public class Item : GButton
        {
            private GTextField _tex_index;

            private GTextField _tex_roomid;

            private GTextField _tex_time;

            public MBattle _battle;

            public MRecord _record;
            public override void ConstructFromXML(XML cxml)
            {
                base.ConstructFromXML(cxml);
                _tex_index = this.GetChild("tex_index").asTextField;
                var ri = GetChild("tex_roomid");
                if (ri != null)
                {
                    _tex_roomid = ri.asTextField;
                }
                _tex_time = this.GetChild("tex_time").asTextField;
            }

            /// <summary>
            /// Fills one row for record r and round b. look is set only for round rows, where the
            /// look button opens that round's result. An index of -1 shows the round id instead of
            /// a position number.
            /// </summary>
            public void FillData(MRecord r, MBattle b, int index, bool look = false)
            {
                _battle = b;
                _record = r;
                if (look)
                {
                    GButton btn_look = GetChild("btn_look").asButton;
                    btn_look.onClick.Add((EventContext context) =>
                    {
                        RoomResult result = null;

                        // A result already in the record's ResultMap is shown at once. Otherwise
                        // it is requested behind a modal wait, and a null reply shows nothing.
                        r.ResultMap.TryGetValue(_battle.Id, out result);

                        if (result == null)
                        {
                            GRoot.inst.ShowModalWait();
                            var _bc = ControllerManager.GetController<BoddyController>();
                            _bc.RequestBattleResultDetail(r, _battle.Id, delegate (RoomResult _r)
                            {
                                GRoot.inst.CloseModalWait();
                                if (_r == null)
                                {
                                    return;
                                }
                                new BattleResultView(_r,true);
                            });
                        }
                        else
                        {
                            new BattleResultView(result,true);
                        }
                    });

                }
                // All four player slots are hidden, then one is shown per player in list order
                // with name and score, so unused slots stay hidden.
                for (int i = 0; i < 4; i++)
                {
                    var piX = GetChild("pi_" + (i + 1));
                    piX.visible = false;

                }
                for (int i = 0; i < b.PlayerList.Count; i++)
                {
                    GComponent pInfo = GetChild("pi_" + (i + 1)).asCom;
                    pInfo.visible = true;
                    pInfo.GetChild("tex_name").asTextField.text = b.PlayerList[i].Name;
                    pInfo.GetChild("tex_num").asTextField.text = b.PlayerList[i].Score.ToString();
                }
                _tex_index.text = index != -1 ? index.ToString() : b.Id.ToString();
                if (_tex_roomid != null)
                {
                    _tex_roomid.text = b.RoomID.ToString();
                }
                _tex_time.text = b.Time;
            }


        }
    }
}
