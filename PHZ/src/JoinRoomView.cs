/*
 * A keypad dialog for entering a six-digit room number. Buttons in the "input_panel" group all
 * route to OnNumButtonAction, which writes digits into six text fields in order, using
 * _currenIndex as the cursor. Typing the sixth digit sends the join request at once through
 * BoddyController. On success the dialog closes, which also clears the digits, and fires
 * onJoinRoom with the reply's game action as event data.
 */
using FairyGUI;
using DS.Core;


namespace PHZ
{
	public class JoinRoomView : EventDispatcher
	{
		private const string KEY_DEL = "del";
		private const string KEY_CLEAR = "c";
		private GComponent _view;
		private GTextField[] _texnums;
		private int _currenIndex;

        public EventListener onJoinRoom;


		public JoinRoomView ()
		{
			if (ControllerManager.GType == GameType.PenHuZi)
            {
                _view = UIPackage.CreateObject("Lobby", "JoinRoom_phz").asCom;
            }     		
            else
            {
                _view = UIPackage.CreateObject("Lobby", "JoinRoom").asCom;
            }
			GButton btnclose = _view.GetChild ("btn_close").asButton;
			btnclose.onClick.Add (Close);
			_texnums = new GTextField[6];
			for (int i = 1; i <= 6; i++) {
				_texnums [i - 1] = _view.GetChild ("tex_" + i).asTextField;
			}
			// Only direct children that are buttons in the "input_panel" group get the keypad
			// handler.
			for (int i = 0,icount = _view.numChildren;i<icount;i++) {
				GObject comp =_view.GetChildAt(i);
				if (comp.group != null && comp.group.name == "input_panel"&&comp is GButton) {
					comp.onClick.Add (OnNumButtonAction);
				}
			}

            onJoinRoom = new EventListener(this, "onJoinRoom");
        }


		void OnNumButtonAction (EventContext context)
		{
			// The key is the button name minus its first four characters, so a name made of four
			// leading characters followed by "del" deletes, one followed by "c" clears, and any
			// other suffix is typed as a digit.
			string val = ((GObject)context.sender).name.Substring (4);
			switch (val) {
			case KEY_DEL:
				if (_currenIndex > 0) {
					_currenIndex--;
					_texnums [_currenIndex].text = null;
				}
				break;
			case KEY_CLEAR:
				ClearNumTex ();
				break;
			default:
				// After the sixth digit the cursor stays at 6, so further digits are ignored until
				// delete or clear is pressed.
				if (_currenIndex < 6) {
					_texnums [_currenIndex].text = val;
					_currenIndex++;
					if (_currenIndex == 6) {
						string room_key = string.Empty;
						for (int i = 0; i < 6; i++) {
							// The digits are joined in field order; for example, 1,2,3,4,5,6 gives
							// "123456".
							room_key += _texnums [i].text;
						}
						GRoot.inst.ShowModalWait ();
						BoddyController bc = ControllerManager.GetController<BoddyController>();
						bc.JoinRoom (room_key, (response,gameAction) => {
							GRoot.inst.CloseModalWait ();
                            // Code -10 returns silently. Other failures show a message and leave
                            // all six digits in place, so the user must delete or clear before
                            // another attempt is sent.
                            if (response.ReturnCode == -10) {
								return;
							}
							if (response.ReturnCode != (int)ErrorCode.Success) {
		                        MsgWindow msg=new MsgWindow(response.DebugMessage, null, MsgWindow.MsgMode.OnlyOk);
                                msg.Show();
								return;
							}
							Close ();

                            if (onJoinRoom != null)
                            {
                                // The game action travels as the event's data; the lobby's
                                // listener casts it back to System.Action.
                                onJoinRoom.Call(gameAction);
                            }
	                     });
					}
				}
				break;
			}
		}
		private void ClearNumTex ()
		{
			for (int i = 0; i < 6; i++) {
				_texnums [i].text = null;
			}
			_currenIndex = 0;
		}
		public void Show ()
		{
			GameApplication.Instance.AddChild(_view);
		}
		public void Close ()
		{
			ClearNumTex ();
			_view.RemoveFromParent ();
		}
	}
}
