/*
 * Runs the in-game table screen for several hu-zi card variants. It loads a layout chosen by game
 * type and player count and seats every player relative to the local player through GetPos. It
 * then draws deals, discards, draws, melds, wins and results in response to events raised by
 * GameController. OnUpdate runs at most one action from GameController.PopEvent per frame while
 * _popEvent is true, and dealing and win handling clear that flag and set it again later, so
 * queued actions wait for those animations. The local hand is a grid of nine column components in
 * _group, mirrored by the CardView entries in _carViewList. Dragging a card changes
 * NewColnum/NewRow on those entries, and backCard then moves the visuals to match.
 */
using UnityEngine;
using DS.Core;
using FairyGUI;
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PHZ;
#pragma warning disable
namespace PHZ {
	public class MainView :  BaseView {
		/// <summary>
		/// Arrow rotations indexed by display position (0 is always the local player). The
		/// constructor picks the four-entry table for 4-player rooms and the three-entry table
		/// otherwise, so for 4 players, position 2 (opposite the local player) points at 0 degrees.
		/// </summary>
		int[] arrow_rot;
		static int[] arrow_rot_4 = new int[] {180,90,0,-90};
		static int[] arrow_rot_3 = new int[] {180,90,-90};
		/// <summary>
		/// Write-only property: an assigned delegate runs at once and is not stored, so assigning
		/// null does nothing and nothing can be read back.
		/// </summary>
		public Action InitAction {
			set {
				if(value != null) {
					value();
				}
			}
		}
		/// <summary>
		/// Indexed by (int)GameApplication.Instance.gameType to build resource names such as
		/// "fztip_" + entry + type and "ani_" + entry + type, so it needs one entry per game type
		/// value that can occur.
		/// </summary>
		string[] btnString = new string[]{"phz","whz","lx","lfd"};

		SettingView _settingView;
		VoiceView _voiceView;
		GameController _gamectr;
		Room _room;
		/// <summary>
		/// Gates the per-frame PopEvent loop in OnUpdate. It is true after resuming a game in
		/// progress, off while cards are dealt or a win is shown, and off after Destroy.
		/// </summary>
		bool _popEvent;
		BattleResultView _battleResultView;
		/// <summary>
		/// One PlayerView per seat, indexed by display position from GetPos rather than by seat
		/// number.
		/// </summary>
		PlayerView[] _player_info;
		GTextField[] _box_huxi_list;
		/// <summary>
		/// Centre box that holds the remaining-card counter, the turn arrow and the per-seat score
		/// labels.
		/// </summary>
		GComponent _cardbox;
		Controller _state;
		GComponent _group;
		GComponent _dragCom;
		/// <summary>
		/// Number of hand columns in use. The drag logic clamps drop columns to this value and
		/// updates it when a column is opened or emptied.
		/// </summary>
		int _maxCol;
		/// <summary>
		/// Model of the local hand: one CardView per card loader, each carrying its current
		/// Column/Row and the pending NewColnum/NewRow that backCard applies.
		/// </summary>
		List<CardView> _carViewList;
		PlayerView _selfPlayerView;
		DeskBreakWindow _deskBreakWin;
		GObject _ani_hand;
		GTextField _tex_cardnum;
		GTextField _tex_dingshen;
		/// <summary>
		/// True from the start of the WHZDingShen animation until AddDingShenCard finishes moving
		/// its card. While it is set, cards cannot be discarded by dragging and the hand hint stays
		/// hidden on resume.
		/// </summary>
		bool _dingshenIng;
		GComponent _chipeng_tip;
		NotifyView _notifyView;
		/// <summary>
		/// Stack of open chi selection popups, one per selection level. Index 0 is the first level,
		/// and closing a level disposes that entry and every later one.
		/// </summary>
		List<GComponent> _pop_chipaiList = new List<GComponent>();

		public MainView () {
			// The PlayerView extensions below must be registered before InitView creates the
			// layout, so that GetChild("player_infoN") returns PlayerView instances.
			_gamectr = ControllerManager.GetController<GameController>();
			_room = DataManager.CurrenRoom;
			UIPackage.AddPackage("UI/Game");
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_info"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_right"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_right2"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_left"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_top"), typeof(PlayerView));
			// Chooses the arrow table from the player count, so arrow_rot always has one entry per
			// display position.
			arrow_rot = DataManager.CurrenRoom.PeopleNum == 4 ? arrow_rot_4 : arrow_rot_3;
			InitView(UIPackage.GetItemURL("Game", "Main_" + ViewUtil.GetGameType() + "_" + DataManager.CurrenRoom.PeopleNum));
		}

		/// <summary>
		/// Builds the whole screen once. It wires the buttons, fills seat views and room text, and,
		/// when the room is already past Init, rebuilds the hand and the last visible cards from
		/// room state before the event listeners are registered.
		/// </summary>
		protected override void InitView (string url) {
			base.InitView(url);
			GImage bg = ViewUtil.LoadBg("tablebg",_view);

			_carViewList = new List<CardView>();

			//设置
			_settingView = new SettingView();
			GObject btn_setting = _view.GetChild("btn_setting");
			btn_setting.onClick.Add(() => {
				// The settings panel gets state 1 for the player in seat 1 and state 2 for
				// everyone else.
				_settingView.stateIndex = _room.SelfPlayer.Seat == 1 ? 1 : 2;
				_settingView.Show();
			});
			_settingView.onCallback.Add((context)=>{
				// Leaving uses -1 as the argument. A reply code of -10 is ignored, and the lobby
				// is only shown if the room is still in Init state when the reply arrives.
				_gamectr.LevelRoom(-1, (response) => {
					if(response.ReturnCode == -10) { return; }
					
					if(_room.CurnrenState == StateType.Init) {
						ViewManager.ChangeView(ViewName.MainLobbyView);
					}
				});
				
			});
			//消息
			if(_chatView == null) {
				_chatView = new ChatView();
			}
			GObject btn_message = _view.GetChild("btn_message");
			btn_message.onClick.Add(()=>{
				if(_chatView.isShowing) {
					_chatView.Hide();
				} else {
					_chatView.Show();
				}
			});

			// _btn_audio_record is a static field, so it refers to the button of the most recently
			// built MainView.
			_btn_audio_record = _view.GetChild("btn_audio_record").asButton;
			_voiceView = new VoiceView(_btn_audio_record);
			//玩家信息
			_player_info = new PlayerView[DataManager.CurrenRoom.PeopleNum];
			// Fills the seat views by layout name player_info1..N. The layout chosen in the
			// constructor must contain one such child for every seat.
			for (int i = 0; i < DataManager.CurrenRoom.PeopleNum; i++)
			{
				_player_info[i] = _view.GetChild("player_info"+(i+1)) as PlayerView;
				_player_info[i].SetMainView(this);
			}
			List<Player> playerList = _room.PlayerList;
			// Places each known player at their relative position. The second SetPlayer argument
			// is true for any room state other than Ready.
			foreach (Player player in playerList) {
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.visible = true;
				view.SetPlayer(player ,_room.CurnrenState != StateType.Ready);
			}

			_selfPlayerView = _player_info[GetPos(_room.SelfPlayer.Seat)];
			GTextField tex_roominfo = _view.GetChild("tex_roominfo").asTextField;
						// Room summary text differs per game type. Other GType values leave the
						// text field unchanged.
						switch (ControllerManager.GType)
			{
				case GameType.PenHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n{2}局:{3}/{4}", _room.Id,_room.phzOption.zhongzhuang ? "中庄X2" : "连中",_room.phzOption.qiangzhihu ? "强制胡牌\n" : string.Empty , _room.CurrenRound,_room.ToalRound);
					break;
				case GameType.WanHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}{2}\n封顶值:{3}\n局:{4}/{5}", _room.Id,_room.whzOption.hutype == 1 ? "软七胡" : "硬七胡",_room.whzOption.mingtang ? "\n名堂":string.Empty,_room.whzOption.fengding ,_room.CurrenRound,_room.ToalRound);
					break;
				case GameType.LX_WanHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n封顶值:{1}\n局:{2}/{3}", _room.Id,_room.lxOption.fengding,_room.CurrenRound,_room.ToalRound);
					break;
				case GameType.LiuHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n局:{2}/{3}", _room.Id,_room.lhqOption.liuhudao?"六胡倒":"红黑点",_room.CurrenRound,_room.ToalRound);
					break;
			}
			_cardbox = _view.GetChild("cardbox").asCom;
			_cardbox.GetChild("png_arrow").visible = false;
			_tex_cardnum = _cardbox.GetChild("tex_cardnum").asTextField;
			_box_huxi_list = new GTextField[DataManager.CurrenRoom.PeopleNum];
			// The score labels tex_huxi1..N share display positions with _player_info and stay
			// hidden until a meld or win reports points.
			for (int i = 0; i < DataManager.CurrenRoom.PeopleNum; i++){
				_box_huxi_list[i] = _cardbox.GetChild("tex_huxi"+(i+1)).asTextField;
				_box_huxi_list[i].visible = false;
			}
			// Layouts without a "dingshen" child leave _tex_dingshen null, and the WHZDingShen and
			// WHZZhongShen handlers write to it directly.
			if(_view.GetChild("dingshen") != null) {
				_tex_dingshen = _view.GetChild("dingshen").asTextField;
			}

			_notifyView = new NotifyView();

			_state = _view.GetController("state");
			GObject btn_wxfx = _view.GetChild("btn_wxyqhy");
			btn_wxfx.onClick.Add(() => {
				// The share title shows how many players are seated and how many seats are still
				// open. In a 4-seat room with 3 players it passes 3 and 1 to
				// ViewUtil.GetChineseNum.
				int playerCount = _room.PlayerList.Count;
				string title = ViewUtil.GameName[(int)GameApplication.Instance.gameType];
				string content = string.Empty;
				switch (ControllerManager.GType)
				{
				case GameType.PenHuZi:
					content = string.Format("游戏号:{0},{1}局,{2}{3}，速度来玩！", _room.Id, _room.ToalRound, _room.phzOption.zhongzhuang ? "中庄X2" : "连中", _room.phzOption.qiangzhihu ? ",强制胡牌" : string.Empty);
					break;
				case GameType.WanHuZi:
					content = string.Format("游戏号:{0},{1}局,{2}{3},封顶值:{4}，速度来玩！", _room.Id, _room.ToalRound,  _room.whzOption.hutype == 1 ? "软七胡" : "硬七胡",_room.whzOption.mingtang ? ",名堂":string.Empty, _room.whzOption.fengding);
					break;
				case GameType.LX_WanHuZi:
					content = string.Format("游戏号:{0},{1}局,封顶值:{2}，速度来玩！", _room.Id, _room.ToalRound,_room.lxOption.fengding);
					break;
				case GameType.LiuHuZi:
					content = string.Format("游戏号:{0},{1}局,{2},速度来玩！", _room.Id, _room.ToalRound,_room.lhqOption.liuhudao?"六胡倒":"红黑点");
					break;
				}
				GameApplication.Instance.ShareLink(GameApplication.shareurl, string.Format("【{0}】 游戏号[{1}]{2}缺{3}", title, _room.Id, ViewUtil.GetChineseNum(playerCount), ViewUtil.GetChineseNum(_room.PeopleNum-playerCount)), content);
			});
			_ani_hand = _view.GetChild("ani_hand");
			// Resume path for a room already in progress. It turns on the event queue and rebuilds
			// what a fresh deal would have shown.
			if(_room.CurnrenState != StateType.Init) {
				_popEvent = true;
				if(_room.CurnrenState == StateType.PalyingWait) {
					_state.selectedIndex = 2;
				} else {
					_state.selectedIndex = 1;
					// The loaders are only created here for their count. InitRulerCards reassigns
					// every icon from RulerCards, so the two lists must have the same number of
					// cards.
					List<int> handerCardList = _room.SelfPlayer.Cards;
					List<GLoader> cardList = new List<GLoader>();
					for (int i = 0; i < handerCardList.Count; i++){
						GLoader card = CreateCard(handerCardList[i]);
						cardList.Add(card);
					}
					InitRulerCards(cardList);

					_tex_cardnum.text = _room.LeftNum.ToString();

					int pos = GetPos(_room.CurrenTurnSeat);
					GObject png_arrow = _cardbox.GetChild("png_arrow");
					png_arrow.rotation = arrow_rot[pos];
					png_arrow.visible = true;
					// The hand hint shows only when it is the local player's turn to discard,
					// LastSeat is 0 or less, and no ding-shen animation is running.
					if(_room.CurrenOutCardSeat == _room.SelfPlayer.Seat && _room.LastSeat <= 0 && !_dingshenIng) {
						_ani_hand.visible = true;
					} else {
						_ani_hand.visible = false;
					}
					
					// Replays the last discard and the last drawn card so the table looks as it
					// did before resuming. Both use LastSeat.
					if(_room.LastOutCard > 0) {
						OutCard(_room.LastSeat, _room.LastOutCard);
					}
					if(_room.LastGetCard > 0) {
						GetCard(_room.LastSeat, _room.LastGetCard, _room.LeftNum);
					}
					if(_room.Dingshen > 0) {
						AddDingShenCard(_room.Dingshen);
					}
				}
			}

			EventInit();
		}

		/// <summary>
		/// Registers every controller event this view reacts to. Handlers index _player_info
		/// through GetPos, so the seat numbers in the events must be in the range 1..PeopleNum.
		/// </summary>
		void EventInit() {
			_gamectr.AddEventListener("PlayerEnter", (DSEvent evt)=> {
				Player player = (Player)evt.Args[0];
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.SetPlayer(player ,false);
				view.visible = true;
			});
			_gamectr.AddEventListener("PlayerState", (DSEvent evt)=> {
				Player player = (Player)evt.Args[0];
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.SetPlayer(player, false);
			});
			_gamectr.AddEventListener("PlayerLeave", (DSEvent evt)=> {
				Player player = (Player)evt.Args[0];
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.visible = false;
			});
			// Args[4] drives the dissolve dialog. Value 1 means the room was dissolved: the dialog
			// closes and a tip shows. The first other event opens the dialog. Value 0 with a
			// dialog already open closes it with a failure tip. Any other case refreshes the
			// dialog from Args[0..3]. If the first event already carries 0, the dialog opens and
			// is filled instead.
			_gamectr.AddEventListener("DeskBreak", (DSEvent evt)=> {
				int op = (int)evt.Args[4];
				if(op == 1) {
					if(_deskBreakWin != null) {
						_deskBreakWin.HideImmediately();
					}
					GameApplication.Instance.ShowTips("房间解散！",true);
					return;
				}
				if(_deskBreakWin == null) {
					_deskBreakWin = new DeskBreakWindow();
					_deskBreakWin.Show();
				} else if(op == 0) {
					_deskBreakWin.HideImmediately();
					_deskBreakWin = null;
					GameApplication.Instance.ShowTips("解散失败！",true);
					return;
				}
				_deskBreakWin.FillData((string)evt.Args[0], (string)evt.Args[1], (int)evt.Args[2], (bool)evt.Args[3]);
			});
			_gamectr.AddEventListener("Message", (DSEvent evt)=> {
				_notifyView.Show();
				_notifyView.AddMsg((List<string>)evt.Args[0]);
			});
			_gamectr.AddEventListener("SendCards", OnSendCards);

			//交互
			_gamectr.AddEventListener("Interaction", (DSEvent evt)=> {
				// This local _view (a PlayerView) hides the inherited _view field inside the
				// handler.
				PlayerView _view = _player_info[GetPos((int)evt.Args[0])];
				int _type = (int)evt.Args[1];
				// Args[1] picks the kind of interaction: 0 shows a text bubble, 1 plays a sound
				// path, 2 downloads a recording for that seat, and 3 shows an emoticon and plays
				// its sound. Any other value is ignored.
				switch (_type) {
				case 0: {
					_view.showMsgStr((string)evt.Args[2]);
					break;
				}
				case 1: {
						Player p = DataManager.CurrenRoom.GetPlayerBySeat((int)evt.Args[0]);
						GameApplication.Instance.PlaySound((string)evt.Args[2]);
						_view.showYuyin();
					break;
				}
				case 2: {
						_view.showYuyin();
						Record.DownLoad((string)evt.Args[2], (int)evt.Args[0]);
					break;
				}

				//新增表情
				case 3: {
					_view.SetBiaoqing((string)evt.Args[2]);
					GameApplication.Instance.PlaySound("emoticon/emoticon_" + (string)evt.Args[2]);
						break;
				}
				}
			});

			//回合交换
			_gamectr.AddEventListener("EventTurn", (DSEvent evt)=> {
				int seat = (int)evt.Args[0];
				int pos = GetPos(seat);
				GObject png_arrow = _cardbox.GetChild("png_arrow");
				png_arrow.rotation = arrow_rot[pos];
				png_arrow.visible = true;

			});
			//出牌提示
			_gamectr.AddEventListener("OutHint", (DSEvent evt)=> {
				int seat = (int)evt.Args[0];
				List<int> cards = (List<int>)evt.Args[1];
				_room.CurrenOutCardSeat = seat;
				if(_room.CurrenOutCardSeat == _room.SelfPlayer.Seat) {
					_room.SelfPlayer.ForbiddenCards.Clear();
					_room.SelfPlayer.ForbiddenCards.AddRange(cards);
					_ani_hand.visible = true;
				} else {
					_ani_hand.visible = false;
				}
			});
			//玩法定神单牌
			_gamectr.AddEventListener("WHZDingShen", (DSEvent evt)=> {
				// Sets the flag first so dragging is blocked during the whole sequence. The label
				// grows from 0.1 to 1.5 scale over 0.5 s, then waitHideDingShen waits 1 s, clears
				// it, and leaves the card in its resting spot.
				_dingshenIng = true;
				int card = (int)evt.Args[0];
				DingShenCard(card);
				// An odd card value gives the first label and an even one the second. For example,
				// 7 gives "单神".
				_tex_dingshen.text = card%2==1 ? "单神" : "双神";
				_tex_dingshen.scale = Vector2.one * 0.1f;
				_tex_dingshen.TweenScale(Vector2.one * 1.5f, 0.5f).SetEase(Ease.OutQuad).OnComplete(()=>{
					StartCoroutine(waitHideDingShen(1f, card));
				});
			});
			//玩法翻中神牌
			_gamectr.AddEventListener("WHZZhongShen", (DSEvent evt)=> {
				int ding = (int)evt.Args[0];
				int zhong = (int)evt.Args[1];
				bool zhuo = (bool)evt.Args[2];
				// The label depends only on whether both cards have the same parity. Cards 3 and 9
				// match and cards 3 and 4 do not.
				DingShenCard(zhong, false, zhong%2==ding%2);
				_tex_dingshen.text = zhong%2==ding%2 ? "中神" : "不中";
				_tex_dingshen.TweenScale(Vector2.one * 1.5f, 0.5f).SetEase(Ease.OutCubic).OnComplete(()=>{
				});
			});

			//出牌
			_gamectr.AddEventListener("OutCard", (DSEvent evt)=> {
				int seat = (int)evt.Args[0];
				int card = (int)evt.Args[1];
				OutCard(seat, card);
			});
			//拿牌
			_gamectr.AddEventListener("GetCard", (DSEvent evt)=> {
				int seat = (int)evt.Args[0];
				int card = (int)evt.Args[1];
				int cardnum = (int)evt.Args[2];
				GetCard(seat, card, cardnum);
			});
			//碰吃提示界面
			_gamectr.AddEventListener("PHZPengChiTip", (DSEvent evt)=> {
				FZTip tip = (FZTip)evt.Args[0];
				// Builds the option bar for the meld choices in FZTip. Choosing an option runs
				// __TipAction.
				__ChipengTip(tip);
			});
			//放字
			_gamectr.AddEventListener("PHZ_Fangzi", OnPHZ_Fangzi);
			//摆牌
			_gamectr.AddEventListener("PHZ_BaiCard", OnPHZ_BaiCard);
			//偎提偏
			_gamectr.AddEventListener("PHZBadCard", (DSEvent evt)=> {
				Player player = (Player)evt.Args[0];
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.GetBadCard((int)evt.Args[1], (int)evt.Args[2]);
			});
			//胡牌
			_gamectr.AddEventListener("ZPHuCard", OnHuCardAction);

			//结算
			_gamectr.AddEventListener("ZPResult", (DSEvent evt)=> {
				// Replaces the score labels with an empty array, so a pending __WaitHuxi loop
				// finds nothing to hide once the layout is disposed on the next line.
				_box_huxi_list = new GTextField[0];
				RoomResult result = (RoomResult)evt.Args[0];
				_view.Dispose();
				if(_battleResultView != null) {
					_battleResultView.hide();
				}
				_battleResultView = new BattleResultView(result, false);
				// Returns to the lobby after the last round or when the room was dissolved.
				// Otherwise the result view stays up.
				if(result.CurrenRound == result.ToalRound || result.Type == RoomResultType.RoomBreak) {
					ViewManager.ChangeView(ViewName.MainLobbyView);
				}
			});
			//五福报警
			_gamectr.AddEventListener("PHZWUFUTip", (DSEvent evt)=> {
				MsgWindow msgbox = new MsgWindow("您是否进行五福报警?", null, MsgWindow.MsgMode.OkAndCancel);
				// OK sends true and leaves the dialog as it is. Cancel sends false and also
				// disposes it.
				msgbox.onOk.Add (()=>{
					_gamectr.SendWUFUAlarm(true);
				});
				msgbox.onCancel.Add (()=>{
					_gamectr.SendWUFUAlarm(false);
					msgbox.Dispose ();
				});
				msgbox.Show ();
			});
			_gamectr.AddEventListener("PHZWUFUTipResult", (DSEvent evt)=> {
				int seat = (int)evt.Args[0];
				PlayerView view = _player_info[GetPos(seat)];
				view._ctr_wufu.selectedIndex = 1;
			});
		}

		/// <summary>
		/// Shows a discarded card on the seat's view and plays its sound. For the local player in
		/// WanHuZi it sits at a fixed spot (586, 0). Every other case copies the position and
		/// rotation of that view's _mask_liangpai. SetOut_TakePai hands the object to the view, and
		/// OnPHZ_Fangzi later clears it with null.
		/// </summary>
		void OutCard(int seat, int card) {
			PlayerView _view = _player_info[GetPos(seat)];
			string url = UIPackage.GetItemURL("Game", "Com_OutCard");
			GObject com_outcard = UIPackage.CreateObjectFromURL(url);
			com_outcard.touchable = false;
			com_outcard.SetPivot(0.5f, 0.5f, true);
			if(seat == _room.SelfPlayer.Seat && ControllerManager.GType == GameType.WanHuZi) {
				com_outcard.SetXY(586, 0);
			} else {
				com_outcard.rotation = _view._mask_liangpai.rotation;
				com_outcard.SetXY(_view._mask_liangpai.x, _view._mask_liangpai.y);
			}
			com_outcard.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			_view.AddChild(com_outcard);
			_view.SetOut_TakePai(com_outcard);
			// The "rrl" sound variant is chosen only for WanHuZi with Language 1. Otherwise the
			// suffix is empty.
			string lang = ControllerManager.GType == GameType.WanHuZi && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
			GameApplication.Instance.PlaySoundLanguage(card.ToString(), _room.GetPlayerBySeat(seat).SelfUser.Sex, lang);
		}

		/// <summary>
		/// Works like OutCard for a drawn card and also updates the remaining-card count. The
		/// IsDestroy check stops it from touching a layout that has already been torn down.
		/// </summary>
		void GetCard(int seat, int card, int cardnum) {
			if(IsDestroy) { return; }
			_tex_cardnum.text = cardnum.ToString();
			PlayerView _view = _player_info[GetPos(seat)];
			string url = UIPackage.GetItemURL("Game", "Com_GetCard");
			GObject com_getcard = UIPackage.CreateObjectFromURL(url);
			com_getcard.touchable = false;
			com_getcard.SetPivot(0.5f, 0.5f, true);
			if(seat == _room.SelfPlayer.Seat && ControllerManager.GType == GameType.WanHuZi) {
				com_getcard.SetXY(586, 0);
			} else {
				com_getcard.rotation = _view._mask_liangpai.rotation;
				com_getcard.SetXY(_view._mask_liangpai.x, _view._mask_liangpai.y);
			}
			com_getcard.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			_view.AddChild(com_getcard);
			_view.SetOut_TakePai(com_getcard);

			string lang = ControllerManager.GType == GameType.WanHuZi && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
			GameApplication.Instance.PlaySoundLanguage(card.ToString(), _room.GetPlayerBySeat(seat).SelfUser.Sex, lang);
		}
		
		/// <summary>
		/// Always draws on the local player's view. isDingShen only changes the y position (-150
		/// against -85), both branches play the sound with the value 2 as the sex argument, and
		/// isZhong is not read here.
		/// </summary>
		void DingShenCard(int card, bool isDingShen = false, bool isZhong = false) {
			PlayerView _view = _player_info[GetPos(_room.SelfPlayer.Seat)];
			string url = UIPackage.GetItemURL("Game", "Com_GetCard");
			GObject com_getcard = UIPackage.CreateObjectFromURL(url);
			com_getcard.touchable = false;
			com_getcard.SetPivot(0.5f, 0.5f, true);
			com_getcard.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			_view.AddChild(com_getcard);

			string lang = ControllerManager.GType == GameType.WanHuZi && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
			if(isDingShen) {
				com_getcard.SetXY(555, -150);
				GameApplication.Instance.PlaySoundLanguage(card.ToString(), 2, lang);
			} else {
				com_getcard.SetXY(555, -85);
				GameApplication.Instance.PlaySoundLanguage(card.ToString(),2,lang);
			}
			_view.SetOut_TakePai(com_getcard);
		}
		/// <summary>
		/// Runs after the ding-shen label animation. It waits t seconds, resets the label, hides
		/// the seat's ding-shen display and places the lasting card.
		/// </summary>
		IEnumerator waitHideDingShen(float t, int card) {
			yield return new DSWaitForSeconds(t);
			_tex_dingshen.scale = Vector2.one;
			_tex_dingshen.text = string.Empty;
			PlayerView info = _player_info[GetPos(_room.SelfPlayer.Seat)];
			info.HideDingShen();
			AddDingShenCard(card);
		}
		/// <summary>
		/// Keeps at most one lasting ding-shen card: any previous one is removed and disposed
		/// first. The new card starts at double scale at (550, -185), shrinks to normal over 0.5 s,
		/// and moves over 0.3 s to (550, -240), or to (220, -350) in 4-player rooms. _dingshenIng
		/// is cleared only when that move finishes.
		/// </summary>
		void AddDingShenCard(int card) {
			PlayerView _view = _player_info[GetPos(_room.SelfPlayer.Seat)];
			if(_dingShenCard != null) {
				_view.RemoveChild(_dingShenCard);
				_dingShenCard.Dispose();
				_dingShenCard = null;
			}
			_dingShenCard = UIPackage.CreateObject("Card", "s_card" + card);
			_dingShenCard.touchable = false;
			_view.AddChild(_dingShenCard);
			_dingShenCard.SetPivot(0.5f, 0.5f, true);
			_dingShenCard.SetXY(550, -185);
			_dingShenCard.scale = Vector2.one * 2;
			_dingShenCard.TweenScale(Vector2.one, 0.5f);
			Vector2 spos = new Vector2(550, -240);
			if(_room.PeopleNum == 4) {
				spos = new Vector2(220, -350);
			}
			_dingShenCard.TweenMove(spos, 0.3f).OnComplete(()=>{
				_dingshenIng = false;
			});
		}

		/// <summary>
		/// Static fields are shared by every MainView instance, unlike the other fields.
		/// </summary>
		static GComponent _pop_biaoqing;
		static GButton _btn_audio_record;
		ChatView _chatView;

		bool _notMove;
		/// <summary>
		/// The CardView of the card most recently dropped. OutCard(int) and backCard use it after
		/// __dragEnd sets it.
		/// </summary>
		CardView arg = null;
		/// <summary>
		/// The loader most recently dropped. backCard puts it back into a column or removes it.
		/// </summary>
		GObject _agent;
		GObject _dingShenCard;

		GComponent _pop_chipai;

		/// <summary>
		/// Closes the meld option bar and every open chi selection popup, working back to front so
		/// the list indices stay valid while entries are removed.
		/// </summary>
		void __CloseTip() {
			if(_chipeng_tip != null) {
				_chipeng_tip.Dispose();
				_chipeng_tip = null;
			}
			for(int i = _pop_chipaiList.Count - 1; i >= 0; i--) {
				_pop_chipaiList[i].Dispose();
				_pop_chipaiList.RemoveAt(i);
			}
		}

		/// <summary>
		/// Rebuilds the option bar. It is attached to GameApplication.Instance rather than this
		/// view, so it must be disposed on its own, which __CloseTip and the handlers do.
		/// </summary>
		void __ChipengTip(FZTip tip) {
			if(_chipeng_tip != null) {
				_chipeng_tip.Dispose();
			}
			_chipeng_tip = UIPackage.CreateObject("Game", "Pop_option").asCom;
			_chipeng_tip.draggable = false ;
			_chipeng_tip.SetXY(1000, 388);
			GObject n4 = _chipeng_tip.GetChild("n4");
			string txtStr = btnString[(int)GameApplication.Instance.gameType];

			GButton btn_sp = _chipeng_tip.GetChild("btn_sp").asButton;
			GImage n1 = btn_sp.GetChild("n1").asImage;
			n1.texture = UIPackage.CreateObject("Game", "fztip_"+txtStr+"guo").asImage.texture;

			// Option buttons run leftward from the pass button, 125 px apart. The first sits at
			// btn_sp.x - 125 and the second at btn_sp.x - 250, and the background n4 is widened by
			// 125 for each button.
			for(int i = 0; i < tip.TipList.Count; i++) {
				FZTip.TipData data = tip.TipList[i];
				GButton btn = UIPackage.CreateObject("Game", "Btn_fztip").asButton;
				btn.icon = UIPackage.GetItemURL("Game", "fztip_"+txtStr + (int)data.Type);
				btn.SetXY(btn_sp.x - (i+1) * 125, btn_sp.y);
				
				// Each button keeps both the whole tip and its own entry, because __TipAction
				// needs the tip's word lists for multi-step choices.
				btn.data = new object[]{tip, data};
				btn.onClick.Add(__TipAction);
				_chipeng_tip.AddChild(btn);
			}

			n4.width += tip.TipList.Count * 125;

			btn_sp.onClick.Add(() => {
				// Clearing the out-card seat means a later drag will not match the local seat, so
				// nothing can be discarded after passing until OutHint sets it again.
				_room.CurrenOutCardSeat = -1;
				_gamectr.SendPassCard();
				if(_chipeng_tip != null) {
					_chipeng_tip.Dispose();
					_chipeng_tip = null;
				} else {
					Debug.LogError("_chipeng_tip = null");
				}
				for(int i = _pop_chipaiList.Count - 1; i >= 0; i--) {
					_pop_chipaiList[i].Dispose();
					_pop_chipaiList.RemoveAt(i);
				}
			});
			GameApplication.Instance.AddChild(_chipeng_tip);
		}

		/// <summary>
		/// Acts on a chosen option. Chi always opens the word-selection chain, and Pao and Ti do so
		/// in WanHuZi and LX_WanHuZi. These cases only hide the option bar, so the back button of
		/// the first popup can show it again. All other choices are sent straight to the server and
		/// the bar is disposed.
		/// </summary>
		void __TipAction(EventContext context) {
			object[] data = (object[])((GObject)context.sender).data;
			FZTip evt_tip = (FZTip)data[0];
			FZTip.TipData _data = (FZTip.TipData)data[1];
			switch (_data.Type) {
			case FZTip.FZTipType.Chi: {
				FangziData _fangzi = new FangziData();
				_fangzi.Type = FangziType.Chi;
				_fangzi.Card = _data.Card;
				__chiAction(evt_tip, evt_tip.MainWords, 0, _fangzi);
				_chipeng_tip.visible = false;
				return;
			}
			case FZTip.FZTipType.Peng: {
				_gamectr.SendFangzi(FangziType.Peng);
				break;
			}
			case FZTip.FZTipType.Hu: {
				_gamectr.SendFangzi(FangziType.Hu);
				break;
			}
			case FZTip.FZTipType.Pao: {
				if(ControllerManager.GType == GameType.WanHuZi || ControllerManager.GType == GameType.LX_WanHuZi) {
					FangziData _fangzi = new FangziData();
					_fangzi.Type = FangziType.Pao;
					_fangzi.Card = _data.Card;
					__chiAction(evt_tip, evt_tip.paoWords, 0, _fangzi);
					_chipeng_tip.visible = false;
					return;
				} else {
					_gamectr.SendFangzi(FangziType.Pao);
				}
				break;
			}
			case FZTip.FZTipType.Ti: {
				if(ControllerManager.GType == GameType.WanHuZi || ControllerManager.GType == GameType.LX_WanHuZi) {
					FangziData _fangzi = new FangziData();
					_fangzi.Type = FangziType.Ti;
					_fangzi.Card = _data.Card;
					__chiAction(evt_tip,  evt_tip.TiWords, 0, _fangzi);
					_chipeng_tip.visible = false;
					return;
				} else {
					_gamectr.SendFangzi(FangziType.Ti);
				}
				break;
			}
			case FZTip.FZTipType.Wei: {
				_gamectr.SendFangzi(FangziType.Wei);
				break;
			}
			}
			if(_chipeng_tip == null) {
				return;
			}
			_chipeng_tip.Dispose();
			_chipeng_tip = null;
		}

		/// <summary>
		/// Recursive chi selection. index is the step within evt_tip.WordsList, and listIndex is
		/// the popup level that the -2 callback trims back to. Code -2 drops chosen words from
		/// position _listIndex on. Code -1 closes this popup level and everything above it, showing
		/// the option bar again when leaving level 1. Any other code is the chosen word: it is
		/// appended, the first choice becomes MainWord, and the chain either goes on to the next
		/// step or sends the FangziData.
		/// </summary>
		void __chiAction(FZTip evt_tip, List<FZWord> chiword, int index, FangziData g, int listIndex = 0) {
			_chiView(chiword, index, listIndex,(code, type, _listIndex) => {
				if(code == -2) {
					//清除
					for (int i = g.WordList.Count - 1; i >= _listIndex; i--) {
						g.WordList.RemoveAt(i);
					}
				} else if(code == -1) {
					//返回
					if (_listIndex == 1 && _chipeng_tip != null) {
						_chipeng_tip.visible = true;
					}
					for (int i = _pop_chipaiList.Count - 1; i >= _listIndex - 1; i--) {
						_pop_chipaiList[i].Dispose();
						_pop_chipaiList.RemoveAt(i);
					}
				} else {
					g.WordList.Add(chiword[code]);
					if(index == 0) {
						g.MainWord = chiword[code];
					}
					//吃
					if(g.Type == FangziType.Chi) {
						// The last step in WordsList ends the chain: every popup closes and the
						// finished group is sent.
						if(index >= evt_tip.WordsList.Count - 1) {
							for (int i = _pop_chipaiList.Count - 1; i >= 0; i--) {
								_pop_chipaiList[i].Dispose();
								_pop_chipaiList.RemoveAt(i);
							}
							_gamectr.SendFangzi(g.Type, g);
						} else {
							// Only next-step words whose first index+1 characters contain the
							// chosen Mark are offered. At index 0 only the first character of each
							// candidate Mark is compared, at index 1 the first two, and so on. If
							// nothing matches, the group is sent as it stands.
							string mark = chiword[code].Mark.Trim();
							List<FZWord> _list = evt_tip.WordsList[index + 1];
							List<FZWord> canchi = new List<FZWord>();
							for(int i = 0; i < _list.Count; i++) {
								string word = _list[i].Mark;
								string word2 = word.Substring(0, (index + 1)).Trim();
								if(word2.Contains(mark)) {
									canchi.Add(_list[i]);
								}
							}
							if(canchi.Count > 0) {
								__chiAction(evt_tip, canchi, index + 1, g, _listIndex);
							} else {
								for (int i = _pop_chipaiList.Count - 1; i >= 0; i--) {
									_pop_chipaiList[i].Dispose();
									_pop_chipaiList.RemoveAt(i);
								}
								_gamectr.SendFangzi(FangziType.Chi, g);
							}
						}
					} else {
						_gamectr.SendFangzi(g.Type, g);
					}
				}
			});
		}

		/// <summary>
		/// Opens or toggles the selection popup for one level. It first sends -2 so the caller can
		/// trim its choices. A popup at m_listIndex already named m_index means the same level was
		/// asked for again, so that level and all above it are closed instead of rebuilt.
		/// </summary>
		void _chiView(List<FZWord> chiword, int m_index,  int m_listIndex ,Action<int, int, int> callback) {
			callback(-2, m_index, m_listIndex);
			if(_pop_chipaiList.Count > m_listIndex && m_index.ToString() == _pop_chipaiList[m_listIndex].name) { //已经打开的页面必碰吃的界面，不在重复打开
				for (int i = _pop_chipaiList.Count - 1; i >= m_listIndex; i--) {
					_pop_chipaiList[i].Dispose();
					_pop_chipaiList.RemoveAt(i);
				}
				return;
			}
			for (int i = _pop_chipaiList.Count - 1; i >= m_listIndex; i--) {
				_pop_chipaiList[i].Dispose();
				_pop_chipaiList.RemoveAt(i);
			}

			// A transparent 1334x1000 component added to the popup enlarges its hit area.
			GObject com_mask = UIObjectFactory.NewObject("component");
			com_mask.width = 1334;
			com_mask.height = 1000;
			_pop_chipai = UIPackage.CreateObject("Game", "Pop_chipai").asCom;
			_pop_chipaiList.Add(_pop_chipai);
			_pop_chipai.AddChild(com_mask);
			_pop_chipai.name = m_index.ToString();

			GComponent _cards = _pop_chipai.GetChild("cards").asCom;
			GButton btn_close = _pop_chipai.GetChild("btn_close").asButton;
			GObject _bg = _pop_chipai.GetChild("n1") ;
			// The background is sized from the number of choices: 3 words give 3 * 75 + 140 = 365.
			// Choices of four cards push the cards 20 px lower and make the background 50 px
			// taller.
			_bg.width = chiword.Count * 75 + 140;
			if(chiword.Count > 0 && chiword[0].Cards.Count == 4) {
				_cards.y += 20;
				_bg.height +=50;
			}
			// The count after adding this popup, so the first popup reports level 1. The click
			// callbacks use it for trimming and closing.
			int _listIndex = _pop_chipaiList.Count;
			for(int i = 0; i < chiword.Count; i++) {
				FZWord word = chiword[i];
				GButton btn = UIPackage.CreateObject("Game", "Btn_cards").asButton;
				for(int j = 0; j < word.Cards.Count; j++) {
					GObject item = UIPackage.CreateObject("Card", "s_card" + word.Cards[j]);
					// Cards in a choice are stacked upward 36 px apart, and each choice button
					// sits 50 px further left than the one before (x = 15, -35, -85 ...) before
					// the 1.5 scale set at the end.
					item.SetXY(0, _cards.y - j * 36);
					item.touchable = false;
					btn.AddChild(item);
				}
				btn.x = -i * 50 + 15;
				btn.data = i;
				btn.onClick.Add((context) => {
					int  _index = (int)((GObject)context.sender).data;
					callback(_index, m_index, _listIndex);
				});
				_cards.AddChild(btn);
			}
			TextFormat format = new TextFormat();
			format.font = UIConfig.defaultFont;
			format.size = 40;
			format.color = Color.white;
			format.lineSpacing = 3;
			format.letterSpacing = 0;
			GTextField txt = new GTextField();	//可视对象文字  
			txt.textFormat = format;

			// The heading is chosen by level: level 0 gets the first label, level 1 the second,
			// and any deeper level the third.
			if(m_listIndex == 0) {
				txt.text = "吃";
			} else if( m_listIndex == 1) {
				txt.text = "比一";
			} else {
				txt.text = "比二";
			}
			_pop_chipai.AddChild(txt);
			Debug.Log("txt.width = " + txt.width);
			Debug.Log("_bg.width = " + _bg.width);
			txt.SetXY((int)((_pop_chipai.width - txt.width) / 2 - (chiword.Count - 1) * 75 / 2), 4);
			_pop_chipai.SetPivot(0.5f, 1, true);
			_pop_chipai.y = _view.height - 210;
			// The first popup anchors at 300 px in from the root's right edge. Each later one sits
			// left of the previous by that popup's background width minus 50. If the new popup
			// would extend past the left edge, it goes back to the right anchor and moves up to y
			// = 270.
			_pop_chipai.x = _pop_chipaiList.Count == 1 ? GRoot.inst.width - 300 : _pop_chipaiList[_pop_chipaiList.Count - 2].x - _pop_chipaiList[_pop_chipaiList.Count - 2].GetChild("n1").width + 50;
			if(_pop_chipai.x - _pop_chipai.width < 0) {
				_pop_chipai.x = GRoot.inst.width - 300;
				_pop_chipai.y = 270;
			}
			btn_close.onClick.Add(() => {
				callback(-1, m_index, _listIndex);
			});
		
			_cards.scale =new Vector2( 1.5f, 1.5f);
			_view.AddChild(_pop_chipai);
		}

		/// <summary>
		/// Stops the event queue and closes the recorder, the notice view and any dissolve dialog,
		/// so nothing queued runs against this view after teardown.
		/// </summary>
		public override void Destroy () {
			base.Destroy();
			Record.CrealRecord();
			_notifyView.HideImmediately();
			_popEvent = false;
			if(_deskBreakWin != null) {
				_deskBreakWin.HideImmediately();
			}
		}

		/// <summary>
		/// Runs at most one action from the controller's queue per frame, and only while _popEvent
		/// allows it, so queued actions play one after another and can be held back during
		/// animations.
		/// </summary>
		protected override void OnUpdate(float deltaTime) {
			if(_popEvent) {
				Action action = _gamectr.PopEvent(deltaTime);
				if(action != null) {
					action();
				}
			}
				
			if(_voiceView != null) _voiceView.OnUpdate(deltaTime);
		}

		/// <summary>
		/// Turns off the event queue before dealing so that queued actions cannot run during the
		/// deal. RunSendCard turns it back on when the deal finishes.
		/// </summary>
		void OnSendCards(DSEvent evt) {
			_popEvent = false;
			_state.selectedIndex = 1;
			List<Player> playerList = _room.PlayerList;
			foreach (Player player in playerList) {
				PlayerView view = _player_info[GetPos(player.Seat)];
				view.SetPlayer(player, false);
			}
			Debug.Log("发牌摆牌");
			StartCoroutine(RunSendCard());
		}

		/// <summary>
		/// Animates the deal. Each card starts at (pv.width / 2, -100) and moves over 0.2 s into a
		/// grid of 10 per row, 86 px apart, with rows climbing 104 px. Card 13 lands in column 3 of
		/// row 1, at x = 258 + area x + 30. One card is dealt per frame plus 0.05 s, and after a
		/// 0.5 s pause the cards are laid out into columns.
		/// </summary>
		IEnumerator RunSendCard() {
			int leftnum = 80;
			_tex_cardnum.text = leftnum.ToString();
			List<int> handerCardList = _room.SelfPlayer.Cards;
			PlayerView pv = _selfPlayerView;
			List<GLoader> cardList = new List<GLoader>();
			Vector2 xy = new Vector2(pv.width/2, -100);
			for(int i = 0; i <  handerCardList.Count; i++) {
				GLoader card = CreateCard(handerCardList[i]);
				cardList.Add(card);
				card.xy = new Vector2(xy.x, xy.y);
				float fx = (i % 10) * 86 + (pv._area_cards.x + 30);
				float fy = pv._area_cards.y + pv._area_cards.height - 55 - (i / 10) * 104;
				card.TweenMove(new Vector2(fx, fy), 0.2f);
				pv.AddChild(card);

				leftnum -= 4;
				_tex_cardnum.text = _room.LeftNum.ToString();
				GameApplication.Instance.PlaySound("takecard");
				yield return new WaitForEndOfFrame();
				yield return new DSWaitForSeconds(0.05f);
			}
			yield return new DSWaitForSeconds(0.5f);
			InitRulerCards(cardList);
			_popEvent = true;
		}
		/// <summary>
		/// Rebuilds the hand grid from RulerCards. cardList is used in order, one loader per ruler
		/// card, so it must hold at least as many loaders as there are ruler cards. Each column's
		/// rows are added from last to first, which places row 0 last and so on top. _dragCom is
		/// added after _group so a dragged card draws above the hand.
		/// </summary>
		void InitRulerCards( List<GLoader> cardList) {
			
			GComponent _area_cards = _selfPlayerView._area_cards;
			if(_group != null) {
				_group.RemoveFromParent();
				_carViewList.Clear();
				_dragCom.RemoveFromParent();
				_group = null;
			}
			_group = (GComponent)UIObjectFactory.NewObject("component");
			_group.name = "handerGroup";
			_group.displayObject.gameObject.name = "handerGroup";
			// Always creates nine column containers. The drag code clamps drop columns to 0..8 and
			// the per-column counts use arrays of nine for the same reason.
			for (int i = 0; i < 9; i++){
				GComponent col = (GComponent)UIObjectFactory.NewObject("component");
				_group.AddChild(col);
			}
			_area_cards.AddChild(_group);
			_dragCom = (GComponent)UIObjectFactory.NewObject("component");
			_area_cards.AddChild(_dragCom);
			List<List<int>> rulerCards = _room.SelfPlayer.RulerCards;
			int index = 0;
			int thisx = 40;
			_maxCol = rulerCards.Count;
			for (int i = 0; i < rulerCards.Count; i++) {
				List<int> col = rulerCards[i];
				GComponent gl_col = (GComponent)_group.GetChildAt(i);
				for (int j = col.Count - 1; j >= 0; j--)
				{
					int item = col[j];
					GLoader card = cardList[index];
					CardView c = new CardView(card, _area_cards, i, j, item);
					card.RemoveFromParent();
					card.icon = UIPackage.GetItemURL("Card", "card" + item);
					card.draggable = true;
					// Starting a drag moves the loader into the drag layer and attaches __dragEnd.
					// __dragEnd detaches itself, so each drag gets exactly one end handler.
					card.onDragStart.Add((EventContext evt)=> {
						GObject gl = (GObject)evt.sender;
						gl.RemoveFromParent();
						_dragCom.AddChild(gl);
						gl.onDragEnd.Add(__dragEnd);
					});
					_carViewList.Add(c);
					card.xy = c.GetPosition();
					card.data = c;
					gl_col.AddChild(card);
					index++;
				}
				thisx += 86;
			}	
		}
		/// <summary>
		/// Asks the server to discard the dragged card. On success the CardView leaves the model:
		/// if its column is now empty, every later column shifts left and _maxCol drops by one.
		/// Otherwise the cards above it in the column drop one row, so removing row 1 from a column
		/// of three moves row 2 to row 1. The first matching value leaves the hand data, and
		/// backCard(true) removes the loader. On failure _notMove is still true from __dragEnd, so
		/// the card snaps back to its slot.
		/// </summary>
		void OutCard(int card) {
			_gamectr.SendOutCard(card, (response) =>{
				if(response.ReturnCode == (int)ErrorCode.Success) {
					_notMove = false;
					bool bo = false;
					for (int i = 0; i < _carViewList.Count; i++){
						CardView c = _carViewList[i];
						if(arg == c) {
							_carViewList.RemoveAt(i);
							i--;
						} else if(c.Column == arg.Column) {
							bo = true;
						}
					}
					if(!bo) {
						_maxCol--;
					}
					for (int i = 0; i < _carViewList.Count; i++) {
						CardView c = _carViewList[i];
						if(!bo && c.Column > arg.Column) {
							c.NewColnum = c.Column - 1;
						} else if(c.Column == arg.Column && c.Row > arg.Row) {
							c.NewRow = c.Row - 1;
						}
					}
					_room.CurrenOutCardSeat = -1;
					for(int i = 0; i < _room.SelfPlayer.Cards.Count; i++) {
						int card0 = _room.SelfPlayer.Cards[i];
						if(card0 == card) {
							_room.SelfPlayer.Cards.RemoveAt(i);
							break;
						}
					}
					_ani_hand.visible = false;
					backCard(true);
				} else {
                    backCard(false);
                }
			});
		}

		IEnumerator _waithx;
		/// <summary>
		/// Hides every score label after 3 s. The handle is kept in _waithx so a newer score
		/// display can cancel it.
		/// </summary>
		IEnumerator __WaitHuxi() {
			yield return new DSWaitForSeconds(3);
			foreach(var tf in _box_huxi_list) {
				tf.visible =  false;
			}
		}

		/// <summary>
		/// Applies a meld to the board. For the local player with new HandCards, it works out which
		/// old hand values are no longer present and disposes one CardView per missing value. It
		/// then closes up empty columns and renumbers rows from 0. After that it shows point
		/// changes and adds the meld graphics to the seat.
		/// </summary>
		void __WTPAction (Player player, FangziData fz, bool find) {
			PlayerView _view = _player_info[GetPos(player.Seat)];
			if(fz.HandCards.Count > 0 && player.Seat == _room.SelfPlayer.Seat) {
				List<int> oldCards = _room.SelfPlayer.Cards;
				List<int> tqCards = new List<int>(fz.HandCards.Count);
				tqCards.AddRange(fz.HandCards);
				List<int> removeLast = new List<int>();
				//先处理从手牌中去掉的牌
				for(int i = 0; i < oldCards.Count; i++) {
					bool boRemove = false;
					int c = oldCards[i];
					for(int j = 0; j < tqCards.Count; j++) {
						if(tqCards[j] == c) {
							oldCards.RemoveAt(i);
							tqCards.RemoveAt(j);
							i--;
							boRemove = true;
							break;
						}
					}
					if(!boRemove) {
						removeLast.Add(c);
					}
				}
				_room.SelfPlayer.Cards = fz.HandCards;

				// Counts the cards left in each of the nine columns while removing the CardViews
				// whose value is still owed to removeLast.
				int[] col = new int[9];
				for(int i = _carViewList.Count - 1; i >= 0; i--) {
					CardView c = _carViewList[i];
					if(!removeLast.Contains(c.CardItem)) {
						col[c.Column]++;
					} else {
						removeLast.Remove(c.CardItem);
						c.Card.Dispose();
						_carViewList.RemoveAt(i);
						continue;
					}
				}
				//调整牌
				List<CardView> tw = new List<CardView>();
				// Pulls the next non-empty column into each empty one. Counts [2, 0, 3] become [2,
				// 3, 0], and [0, 0, 3] become [3, 0, 0]. Rows in every moved or kept column are
				// renumbered 0..n-1 in their old order.
				for(int i = 0; i < col.Length; i++) {
					if(col[i] <= 0) {
						for(int j = i + 1; j < col.Length; j++) {
							if(col[j] > 0) {
								tw.Clear();
								for(int k = 0; k < _carViewList.Count; k++) {
									CardView view = _carViewList[k];
									if(view.Column == j) {
										view.Column = view.NewColnum = i;
										tw.Add(view);
									}
								}
								tw.Sort((c1, c2)=>{
									return c1.Row.CompareTo(c2.Row);
								});
								for(int k = 0; k < tw.Count; k++) {
									CardView view = tw[k];
									view.Row = view.NewRow = k;
								}
								col[i] = col[j];
								col[j] = 0;
								break;
							}
						}
					} else {
						tw.Clear();
						for(int k = 0; k < _carViewList.Count; k++) {
							CardView view = _carViewList[k];
							if(view.Column == i) {
								tw.Add(view);
							}
						}
						tw.Sort((c1, c2)=>{
							return c1.Row.CompareTo(c2.Row);
						});
						for(int k = 0; k < tw.Count; k++) {
							CardView view = tw[k];
							view.Row = view.NewRow = k;
						}
					}
				}
				
				for(int i = 0; i < 9; i++) {
					((GComponent)_group.GetChildAt(i)).RemoveChildren();
				}
				int maxe = 0;
				for(int i = 0; i < _carViewList.Count; i++) {
					CardView view = _carViewList[i];
					if(view.Column > maxe) {
						maxe = view.Column;
					}
					Vector2 v = view.GetPosition();
					view.StartPostion = v;
					view.Card.xy = v;
					GComponent gl = _group.GetChildAt(view.Column).asCom;
					gl.AddChild(view.Card); 
				}
				// Sets the column count from the highest column still in use.
				_maxCol = maxe + 1;
				for(int i = 0; i < _carViewList.Count; i++) {
					CardView view = _carViewList[i];
					GComponent gl = _group.GetChildAt(view.Column).asCom;
					// Row 0 gets the highest child index and so draws on top, the same order
					// InitRulerCards produces.
					gl.SetChildIndex(view.Card, Mathf.Max(gl.numChildren - 1 - view.Row, 0));
				}
			}
			//胡息
			if(fz.LocalHuxiList.Count > 0) {
				if(_waithx != null) {
					StopCoroutine(_waithx);
				}
				_waithx = null;
				foreach (var tf in _box_huxi_list){
					tf.visible =  false;
				}
				foreach(HuxiData hd in fz.LocalHuxiList) {
					GTextField tf = _box_huxi_list[GetPos(hd.Seat)];
					PlayerView pv = _player_info[GetPos(hd.Seat)];
					if(GameApplication.Instance.gameType == GameType.WanHuZi) {
						tf.text = hd.Score + "西";
					} else {
						tf.text = hd.Score + "胡";
					}
					tf.visible =  true;
					if(pv != _view) {
						tf.color = Color.red;
						_view.GetJinbi(hd.Score, pv);
					} else {
						tf.color = new Color(1, 1, 0, 1);
					}
				}
				StartCoroutine(_waithx = __WaitHuxi());
			}

			if(fz.ToalHuxiList.Count > 0) {
				foreach(HuxiData hd in fz.ToalHuxiList) {
					PlayerView pv = _player_info[GetPos(hd.Seat)];
					pv.UpdateHuxi();
				}
			}

			_view.SetPlayer(player, false);
			// Pao and Ti with find = false add a new meld at the last slot. With find = true an
			// existing meld is updated through GetPaoCard, with the source view taken from
			// PaoFromSeat for Pao or the acting view itself for Ti.
			if(fz.Type == FangziType.Pao || fz.Type == FangziType.Ti) {
				if(!find) {
					_view.GetFangzi(fz.MainWord, player.FangziList.Count - 1, fz.Type == FangziType.Ti);
				} else {
					PlayerView _view0 = _view;
					if(fz.Type == FangziType.Pao) {
						_view0 = _player_info[GetPos(fz.PaoFromSeat)];
					}
					_view.GetPaoCard(player, fz.MainWord.Cards[0], _view0, fz.Type == FangziType.Ti);
				}
			} else if(fz.Type == FangziType.Chi) {
				// Each chosen chi word is drawn at a slot counting back from the end. With 5 melds
				// and 2 words, the slots are 4 and 3.
				for(int i = 0; i < fz.WordList.Count; i++) {
					_view.GetFangzi(fz.WordList[i], player.FangziList.Count - i - 1, false);
				}
			} else {
				_view.GetFangzi(fz.MainWord, player.FangziList.Count - 1, player.Seat == _room.SelfPlayer.Seat);
			}
		}

		void OnPHZ_BaiCard(DSEvent evt) {
			Player player = (Player)evt.Args[0];
			PlayerView _view = _player_info[GetPos(player.Seat)];
			_view.FillBadCard(player);
		}

		/// <summary>
		/// Handles a meld from any seat. It closes local prompts, clears every seat's shown discard
		/// or draw, updates the board through __WTPAction, and plays the matching animation and
		/// sound. Ti and Pao update the board only when a third argument carries the find flag.
		/// </summary>
		void OnPHZ_Fangzi(DSEvent evt) {
			FangziData fz = (FangziData)evt.Args[0];
			Player player = (Player)evt.Args[1];
			PlayerView _view = _player_info[GetPos(player.Seat)];
			__CloseTip();
			for (int i = 0; i < _player_info.Length; i++){
				_player_info[i].SetOut_TakePai(null);
			}

			string txtStr = btnString[(int)GameApplication.Instance.gameType];
			string lang = (GameApplication.Instance.gameType == GameType.WanHuZi || GameApplication.Instance.gameType == GameType.LX_WanHuZi) && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
			switch (fz.Type) {
				case FangziType.Wei: {
					__WTPAction(player, fz, false);

					StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)fz.Type));
					if (GameApplication.Instance.gameType == GameType.WanHuZi)
					{
						GameApplication.Instance.PlaySoundLanguage("wai", player.SelfUser.Sex, lang);
					}
					break;
				}
				case FangziType.Ti: {
					if(evt.Args.Count > 2) {
						__WTPAction(player, fz, (bool)evt.Args[2]);
					}
					StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)fz.Type));
					if(GameApplication.Instance.gameType ==GameType.WanHuZi || GameApplication.Instance.gameType == GameType.LX_WanHuZi)
					{
							GameApplication.Instance.PlaySoundLanguage("qin", player.SelfUser.Sex,lang);
					} else {
						GameApplication.Instance.PlaySoundLanguage("tilong", player.SelfUser.Sex, string.Empty);
					}
					break;
				}
				case FangziType.Pao: {
					if(evt.Args.Count > 2) {
						__WTPAction(player, fz, (bool)evt.Args[2]);
					}
					StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)fz.Type));
					if(GameApplication.Instance.gameType ==GameType.WanHuZi || GameApplication.Instance.gameType == GameType.LX_WanHuZi)
					{
							GameApplication.Instance.PlaySoundLanguage("piao", player.SelfUser.Sex,lang);
					} else {
						GameApplication.Instance.PlaySoundLanguage("pao", player.SelfUser.Sex, string.Empty);
					}
					break;
				}
				case FangziType.Peng: {
					__WTPAction(player, fz, false);

					// For Peng with a non-empty Mark, the second character of Mark is parsed as a
					// digit to pick the sound: 2 and 1 pick their own sounds, and any other value
					// picks the plain one.
					if(evt.Args.Count > 2) {
						if(!string.IsNullOrEmpty(fz.MainWord.Mark)){
							int seat = int.Parse(fz.MainWord.Mark.Substring(0, 1)) + 1;
							int IsSao = int.Parse(fz.MainWord.Mark.Substring(1, 1));
							if(IsSao == 2){
								GameApplication.Instance.PlaySoundLanguage("pengsiqing", player.SelfUser.Sex, string.Empty);
							}else if(IsSao == 1){
								GameApplication.Instance.PlaySoundLanguage("pengsanda", player.SelfUser.Sex, string.Empty);
							}else{
								GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex, lang);
							}
						}else{
							GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex, lang);
						}
					} else {
						GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex, lang);
					}
					StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)fz.Type));
					break;
				}
				case FangziType.Chi: {
					__WTPAction(player, fz, false);

					StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)fz.Type));
					if(fz.WordList.Count > 1) {
						GameApplication.Instance.PlaySoundLanguage("chiluo", player.SelfUser.Sex, string.Empty);
					} else {
						GameApplication.Instance.PlaySoundLanguage("chi", player.SelfUser.Sex, lang);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Shows a meld animation at the seat's _mask_liangpai position and disposes it after 3 s.
		/// </summary>
		IEnumerator __RunFZAni(PlayerView info, string aniName) {
			GObject ani_fz = UIPackage.CreateObject("Common", aniName);
			ani_fz.SetPivot(0.5f, 0.5f, true);
			ani_fz.xy = info._mask_liangpai.xy;
			ani_fz.touchable = false;
			info.AddChild(ani_fz);
			yield return new DSWaitForSeconds(3);
			ani_fz.Dispose();
		}

		/// <summary>
		/// Handles a win. It stops the event queue (RunHuCard turns it back on after 3 s), shows
		/// score changes the same way as __WTPAction, and plays the win animation. In PenHuZi, when
		/// DianPaoSeat is above 0, a second animation plays on that seat.
		/// </summary>
		void OnHuCardAction(DSEvent evt) {
			__CloseTip();
			_popEvent = false;
			HuCardData hud = (HuCardData)evt.Args[0];
			Player player = (Player)evt.Args[1];
			PlayerView _view = _player_info[GetPos(player.Seat)];

			if(hud.LocalHuxiList.Count > 0) {
				if(_waithx != null) {
					StopCoroutine(_waithx);
				}
				_waithx = null;
				foreach (var tf in _box_huxi_list){
					tf.visible =  false;
				}
				foreach(HuxiData hd in hud.LocalHuxiList) {
					GTextField tf = _box_huxi_list[GetPos(hd.Seat)];
					PlayerView pv = _player_info[GetPos(hd.Seat)];
					if(GameApplication.Instance.gameType == GameType.WanHuZi) {
						tf.text = hd.Score + "西";
					} else {
						tf.text = hd.Score + "胡";
					}
					tf.visible =  true;
					if(pv != _view) {
						tf.color = Color.red;
						_view.GetJinbi(hd.Score, pv);
					} else {
						tf.color = new Color(1, 1, 0, 1);
					}
				}
				StartCoroutine(_waithx = __WaitHuxi());
			}

			if(hud.ToalHuxiList.Count > 0) {
				foreach(HuxiData hd in hud.ToalHuxiList) {
					PlayerView pv = _player_info[GetPos(hd.Seat)];
					pv.UpdateHuxi();
				}
			}

			_view.SetPlayer(player, false);

			StartCoroutine(RunHuCard());
			string txtStr = btnString[(int)GameApplication.Instance.gameType];
			StartCoroutine(__RunFZAni(_view, "ani_" + txtStr + (int)FangziType.Hu));

			if(hud.DianPaoSeat > 0 && GameApplication.Instance.gameType == GameType.PenHuZi) {
				PlayerView _view0 = _player_info[GetPos(hud.DianPaoSeat)];
				StartCoroutine(__RunFZAni(_view0, "ani_" + txtStr + 7));
			}
			//胡牌声音播报
			string lang = (GameApplication.Instance.gameType == GameType.WanHuZi || GameApplication.Instance.gameType == GameType.LX_WanHuZi) && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
			GameApplication.Instance.PlaySoundLanguage("hu", player.SelfUser.Sex,lang);
		}

		IEnumerator RunHuCard() {
			yield return new DSWaitForSeconds(3);
			_popEvent = true;
		}
		
		/// <summary>
		/// Creates an 86x104 card loader centred on its pivot. These sizes match the 86 px column
		/// step and 104 px row step used in the deal and drag layout.
		/// </summary>
		GLoader CreateCard(int item) {
			GLoader card = (GLoader)UIObjectFactory.NewObject("loader");
			card.SetSize(86, 104);
			card.SetPivot(0.5f, 0.5f, true);
			card.align = AlignType.Center;
			card.verticalAlign = VertAlignType.Middle;
			card.icon = UIPackage.GetItemURL("Card", "card" + item);
			return card;
		}
		
		/// <summary>
		/// Ends a drag. A card becomes a discard only if it is not forbidden, was dropped above y =
		/// -100, it is the local player's turn to discard, and no ding-shen animation is running.
		/// In LiuHuZi a card matching someone's Wei meld asks for confirmation first.
		/// </summary>
		void __dragEnd(EventContext evt)
		{
			_agent = (GObject)evt.sender;
            arg = (CardView)_agent.data;
            _notMove = true;
            _agent.onDragEnd.Remove(__dragEnd);
			if(!_room.SelfPlayer.ForbiddenCards.Contains(arg.CardItem) && (_agent.y < -100) && _room.CurrenOutCardSeat == _room.SelfPlayer.Seat && !_dingshenIng) {
				if(ControllerManager.GType == GameType.LiuHuZi && isWei(arg.CardItem)) {
					MsgWindow msgbox = new MsgWindow("该牌已有玩家偎,打出该牌后将不能进牌,是否打出?", null, MsgWindow.MsgMode.OkAndCancel);
					msgbox.onOk.Add (()=>{
						_gamectr.SendKaPao(arg.CardItem);	//打咔跑标记
						OutCard(arg.CardItem);
					});
					msgbox.onCancel.Add (()=>{
                        backCard(false);
					});
					msgbox.Show ();
				} else {
					OutCard(arg.CardItem);
				}
				return;
			}
			// Otherwise the drop picks a column from x: floor((x - 40 + 43) / 86), clamped to 0..8
			// and to _maxCol. A drop at x = 300 gives floor(303 / 86) = 3. Dropping at _maxCol
			// opens a new column.
			int col = arg.Column;
			int thisx = 40;
			int col0 = Mathf.FloorToInt((_agent.x - thisx + 43) / 86);
            col0 = Mathf.Max(0, col0);
            int[] t_col = new int[9];
			col0 = Mathf.Min(8, col0);
			col0 = Mathf.Min(_maxCol, col0);
			for(int i = 0; i < _carViewList.Count; i++) {
				CardView c = _carViewList[i];
				t_col[c.Column]++;
			}
			if(col0 != col) {
				// A move happens only when the target column has fewer than 3 cards. Otherwise, as
				// with a drop in the same column, _notMove stays true and the card returns to its
				// slot.
				if(t_col[col0] < 3) {
                    _notMove = false;
                    arg.NewColnum = col0;
					arg.NewRow = t_col[col0];
					t_col[col]--;
					t_col[col0]++;
					if(t_col[col0] == 1) {
						_maxCol++;
					}
					if(t_col[col] <= 0) {
						_maxCol--;
						// When the source column empties and more columns follow it, every later
						// column shifts left. If the card moved right, its Column is set to the
						// target first so the same shift also moves it: dropping from column 1
						// into column 3 ends in column 2.
						if(col < _maxCol) {
							if(col0 > col){
								arg.Column = arg.NewColnum;
								arg.Row = arg.NewRow;
							}
							for(int i = 0; i < _carViewList.Count; i++) {
								CardView c = _carViewList[i];
								if(c.Column > col) {
									c.NewColnum = c.Column - 1;
								}
							}
						}
					} else {
						// When the source column keeps cards, those above the moved card drop one
						// row.
						for(int i = 0; i < _carViewList.Count; i++) {
							CardView c = _carViewList[i];
							if(c.Column == col && c.Row > arg.Row) {
								c.NewRow = c.Row - 1;
							}
						}
					}
				}
			}
			backCard(false);
		}
		/// <summary>
		/// Moves visuals to match the model over 0.15 s. With _notMove, only the dragged loader
		/// goes back into its column and slides from the drop point to its slot. Otherwise every
		/// column is refilled from NewColnum/NewRow, only cards whose slot changed are animated,
		/// and the pending values are committed as Column/Row. isRemove takes the dragged loader
		/// off the drag layer first and closes meld prompts.
		/// </summary>
		void backCard(bool isRemove) {
			List<CardView> _twList = new List<CardView>();
			if(isRemove) {
				_agent.RemoveFromParent();
				__CloseTip();
			}
			if(_notMove) {
				arg.StartPostion = _agent.xy;
				arg.ChangePostion = arg.GetPosition() - _agent.xy;
				GComponent gl = _group.GetChildAt (arg.Column).asCom;
				if(gl.numChildren - arg.Row < 0) {
					Debug.LogError("gl.numChildren = " + gl.numChildren + ",arg.Row = " + arg.Row);
				}
				// Inserting at numChildren - Row keeps lower rows at higher child indices, so row
				// 0 stays on top. The index is clamped at 0.
				gl.AddChildAt(_agent, Mathf.Max(gl.numChildren - arg.Row, 0));
				_twList.Add(arg);
			} else {
				for (int i = 0; i < 9; i++) {
					((GComponent)_group.GetChildAt(i)).RemoveChildren();	//清楚组件
				}
				for(int i = 0; i < _carViewList.Count; i++) {
					CardView c = _carViewList[i];
					if(c.Column != c.NewColnum || c.Row != c.NewRow) {
						Vector2 v = c.GetPosition(c.NewColnum, c.NewRow);
						c.StartPostion = c.Card.xy;
						c.ChangePostion = v - c.StartPostion;
						_twList.Add(c);
					}
					GComponent gl = _group.GetChildAt(c.NewColnum).asCom;
					gl.AddChild(c.Card); 
				}
				for(int i = 0; i < _carViewList.Count; i++) {
					CardView c = _carViewList[i];
					GComponent gl = _group.GetChildAt(c.NewColnum).asCom;
					gl.SetChildIndex(c.Card, Mathf.Max(gl.numChildren - 1 - c.NewRow, 0));
					c.Column = c.NewColnum;
					c.Row = c.NewRow;
				}
			}
			DOVirtual.Float(0, 1, 0.15f, value => {
				for (int i = 0; i < _twList.Count; i++)
				{
					_twList[i].Card.xy = _twList[i].StartPostion + _twList[i].ChangePostion * value;
				}
			}).SetEase(Ease.OutQuad);
		}
		
		/// <summary>
		/// Checks seats 1..PeopleNum for a Wei-type meld whose first card equals the given value.
		/// </summary>
		bool isWei(int card) {
			for(int j = 1; j <= DataManager.CurrenRoom.PeopleNum; j++) {
				Player player = DataManager.CurrenRoom.GetPlayerBySeat(j);
				for(int i = 0; i < player.FangziList.Count; i++) {
					var fz = player.FangziList[i];
					if(fz.Type == WordType.Wei && fz.Cards[0] == card) {
						return true;
					}
				}
			}
			return false;
		}

		#region 数据加载方法
		private void UpdateRoomInfo() {
			
		}		
		#endregion
		
		/// <summary>
		/// Maps a seat number to a display position where the local player is always 0 and the
		/// others follow in seat order. With 4 seats and the local seat 3: seat 3 gives 0, seat 4
		/// gives 1, seat 1 gives 1 - 2 = -1, plus 4, giving position 2, and seat 2 gives position
		/// 3.
		/// </summary>
		int GetPos(int seat) {
			int mseat = _room.SelfPlayer.Seat;
			int pos = seat - (mseat -1);
			if(pos <= 0) {
				pos += DataManager.CurrenRoom.PeopleNum;
			}
			return pos - 1;
		}
	}
}
