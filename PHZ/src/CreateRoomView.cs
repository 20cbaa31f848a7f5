/*
 * A lobby dialog that reads room options from its layout's controllers and asks BoddyController to
 * create a room for the current game type. OnCreateRoom shows a modal wait, and
 * __OnCreateRoomAction closes it when the reply arrives. On success the dialog removes itself from
 * the app root and fires onCeateRoom, which the lobby uses to change scene. Show and Close only
 * add or remove the same view, so entered options persist between openings.
 */
using FairyGUI;
using DS.Core;

namespace PHZ
{
	public class CreateRoomView : EventDispatcher
	{
		private GComponent _view;

		public EventListener onCeateRoom;


		public CreateRoomView ()
		{
			_view = UIPackage.CreateObject ("Lobby", "CreateRoom_"+ViewUtil.GetGameType()).asCom;
			// LiuHuZi preselects the second people option (index 1) before the dialog is first
			// shown.
			if (ControllerManager.GType == GameType.LiuHuZi)
			{
				_view.GetController ("people").selectedIndex = 1;
			}
			GButton btncreate = _view.GetChild ("btn_createroom").asButton;
			btncreate.onClick.Add (OnCreateRoom);
			GButton btnclose = _view.GetChild ("btn_close").asButton;
			btnclose.onClick.Add (Close);

            onCeateRoom = new EventListener(this, "onCeateRoom");
        }


		/// <summary>
		/// This table is indexed by the "fd" controller's selectedIndex, so that controller can
		/// have at most four options; for example, index 2 sends 500.
		/// </summary>
		private static readonly int[] WHZ_FD = new int[] { 200, 300, 500, 1000 };
		public void OnCreateRoom ()
		{
			GRoot.inst.ShowModalWait ();
			BoddyController bc = ControllerManager.GetController<BoddyController> ();
			switch (GameApplication.Instance.gameType) {
			case GameType.PenHuZi:
                {
                    int roundNum = _view.GetController("num_group").selectedIndex == 0 ? PhzRoundNum.Round8 : PhzRoundNum.Round16;
                    bool force = _view.GetController("force_group").selectedIndex == 0 ? true : false;
                    bool gameType = _view.GetController("game_group").selectedIndex == 0 ? true : false;
                    bc.CreateRoomPHZ(roundNum, force, gameType, 4, __OnCreateRoomAction);
                }
				break;
			case GameType.WanHuZi:
			case GameType.LX_WanHuZi:
				{
					Controller con = _view.GetController ("num_group");
					int roundNum = con.selectedIndex == 0 ? WhzRoundNum.Round10 : WhzRoundNum.Round20;
					int fd = _view.GetController ("fd").selectedIndex;
					int gameType = _view.GetController ("game_group").selectedIndex;
					// The people controller may be absent from the layout; then index 0 is used,
					// which means three players.
					int people = _view.GetController ("people") != null ? _view.GetController ("people").selectedIndex : 0;
					int rule = 2;
					// LX_WanHuZi overrides the read values: rule 1, game type 0, fd index 0 (so
					// 200 is sent), and LX_Round9 in place of Round10 for the first round option.
					if(GameApplication.Instance.gameType == GameType.LX_WanHuZi)
					{
						rule = 1;
						gameType = 0;
						fd = 0;
						roundNum = con.selectedIndex == 0 ? WhzRoundNum.LX_Round9 : WhzRoundNum.Round20;
					}
					bool flipcard = false;
					if(GameApplication.Instance.gameType == GameType.WanHuZi)
					{
						flipcard = _view.GetChild ("mingtang").asButton.selected;
					}
					// gameType + 1 turns the zero-based controller index into the value sent, so
					// the first option sends 1.
					bc.CreateRoomWHZ (roundNum, people == 0 ? WhzPeople.People3 : WhzPeople.People4, gameType + 1, WHZ_FD [fd], rule, flipcard, __OnCreateRoomAction);
				}
				break;
			case GameType.LiuHuZi:
				{
					int roundNum = _view.GetController ("num_group").selectedIndex == 0 ? LxhRoundNum.Round9 : LxhRoundNum.Round20;
					int people = _view.GetController ("people").selectedIndex == 0 ? LxhPeople.People3 : LxhPeople.People4;
					bool IsFilpOut = _view.GetController ("game_group").selectedIndex == 0 ? true : false;
					bc.CreateRoomLHZ (roundNum, IsFilpOut, true, true, people, __OnCreateRoomAction);
				}
				break;
			}
		}

		private void __OnCreateRoomAction (MessageResponse response)
		{
			GRoot.inst.CloseModalWait ();
			// Code -10 returns with no message. Other failures show the server's DebugMessage and
			// keep the dialog open with its options.
			if (response.ReturnCode == -10) {
				return;
			}
			if (response.ReturnCode != (int)ErrorCode.Success) {
				MsgWindow msg = new MsgWindow (response.DebugMessage, null, MsgWindow.MsgMode.OnlyOk);
				msg.Show ();
				return;
			}

			Close ();
			if (onCeateRoom != null) {
				onCeateRoom.Call ();
			}
		}

		public void Show ()
		{
			GameApplication.Instance.AddChild(_view);
		}
		public void Close ()
		{
			_view.RemoveFromParent ();
		}
	}
}
