/*
 * The main lobby screen. InitView loads the layout and background, creates the create and join
 * dialogs once and reuses them, and wires the setting, help, share, record, system message and tip
 * buttons. It then fills in the user's name, card count and id and subscribes to BoddyController
 * events. "message_event" supplies a list of marquee strings that moveMsg scrolls one after
 * another, and "refreshCard_event" updates the stored and shown card count. Successful create and
 * join both switch to MainView; join also hands over the optional startup action.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using FairyGUI;

namespace PHZ
{
	public class LobbyView : BaseView
	{
		private SettingView _settingView;
		private TipmsgView _tipmsgView;
        private MsgView _msgView;
		private CreateRoomView _createRoomView;
		private JoinRoomView _joinRoomView;

		private GComponent _helpView;
        private GTextField _tex_message;
        List<string> mesList;
        Tweener mesTw;
        public LobbyView():base()
		{
			UIPackage.AddPackage ("UI/Lobby");
			InitView (UIPackage.GetItemURL ("Lobby", "Main"));
		}

		protected override void InitView (string url)
		{
			base.InitView (url);
			GImage img_bg = ViewUtil.LoadBg("lobbybg",_view);

			GButton _btn_createroom = _view.GetChild ("btn_crateroom1").asButton;                                              
			_btn_createroom.onClick.Add (OnCreateRoomAction);
			GButton _btn_join = _view.GetChild ("btn_joinroom1").asButton;                               
			_btn_join.onClick.Add (OnJoinRoomAction);

			_createRoomView = new CreateRoomView ();
			_createRoomView.onCeateRoom.Add (() => {
				ViewManager.ChangeView (ViewManager.MainView);
			});
			_joinRoomView = new JoinRoomView ();
			_joinRoomView.onJoinRoom.Add ((context) => {
                MainView v = (MainView)ViewManager.ChangeView(ViewManager.MainView);
                // InitAction gets the join reply's action, or null when the reply carried none.
                v.InitAction = context.data != null ? (System.Action)context.data : null;

			});

			_settingView = new SettingView ();
			GButton btn_setting = _view.GetChild ("btn_setting").asButton;
			btn_setting.onClick.Add (() => {
				_settingView.Show ();
			});
			GButton btn_help =_view.GetChild("btn_help").asButton;
			btn_help.onClick.Add (()=>{
				// The help panel is built on the first click and reused, so which game section is
				// visible is fixed at that time.
				if (_helpView == null) {
                    _helpView = UIPackage.CreateObject("Common", "Help").asCom;
                    GImage help_bg = ViewUtil.LoadBg("lobbybg",_helpView);
					_helpView.AddChildAt (help_bg, 0);
					_helpView.GetChild ("phz").visible = GameApplication.Instance.gameType == GameType.PenHuZi;
					_helpView.GetChild ("whz").visible = GameApplication.Instance.gameType == GameType.WanHuZi;
					_helpView.GetChild ("lx").visible = GameApplication.Instance.gameType == GameType.LX_WanHuZi;
					_helpView.GetChild ("lhq").visible = GameApplication.Instance.gameType == GameType.LiuHuZi;
					GButton btn_back = _helpView.GetChild ("btn_back").asButton;
					btn_back.onClick.Add (() => {
						_helpView.RemoveFromParent ();
					});
				}

				GameApplication.Instance.AddChild (_helpView);
			});
			GButton btn_share = _view.GetChild ("btn_share").asButton;
			btn_share.onClick.Add (() => {
				// GameName is indexed by the enum's integer value, so its order must follow
				// GameType.
				string game = ViewUtil.GameName [(int)GameApplication.Instance.gameType];
				GameApplication.Instance.ShareLink (GameApplication.shareurl, string.Format("【{0}】",game), string.Format("{0}，大家都玩疯啦，快来一起愉快的玩耍啊~",game));
			});
			//战绩记录，一场结束记录的
			GButton btn_record = _view.GetChild ("btn_record").asButton;
			btn_record.onClick.Add (() => {
				GRoot.inst.ShowModalWait ();
				BoddyController bc = ControllerManager.GetController<BoddyController> ();
				// A null list means nothing is shown; the modal wait is closed either way.
				bc.RequestRecord (_list => {
					GRoot.inst.CloseModalWait ();
					if(_list==null)
					{
						return;
					}
					RecordView rv = new RecordView (_list);
					rv.Show ();
				});
			});
            //系统消息
            GObject btn_message = _view.GetChild("btn_message");
            btn_message.onClick.Add(() => {
                BoddyController bc = ControllerManager.GetController<BoddyController>();
                bc.RequestSystemMessage(str =>
                {
                    _msgView = new MsgView(str);
                    _msgView.Show();
                });
            });
            //跑马灯
            GObject btn_tipmsg = _view.GetChild("btn_tipmsg");
            btn_tipmsg.onClick.Add(() => {
				_tipmsgView = new TipmsgView ();
                _tipmsgView.Show();
             });
			//设置用户信息
			_view.GetChild ("tex_name").text =GameApplication.Instance. LeftStr(DataManager.SelfUser.Nickname,10,8);	
			_view.GetChild ("tex_cardnum").text = DataManager.SelfUser.Cardnum.ToString ();

			//id
			_view.GetChild ("tex_pid").text = DataManager.SelfUser.Id.ToString ();

            GLoader loader = _view.GetChild("png_title").asLoader;
            loader.texture = ViewUtil.LoadTitle("title");
            //跑马灯消息
            GComponent comMessage = _view.GetChild("notify").asCom;
            _tex_message = comMessage.GetChild("txtMsgMask").asCom.GetChild("tex_message").asTextField;
            _tex_message.visible = false;
            //头像
            HeadView head = (HeadView)_view.GetChild("btn_head");
			head.SetUser(DataManager.SelfUser);

			// This is an assignment, not an add, so it replaces any earlier connection-state
			// handler with this view's OnConnect.
			ControllerManager.OnNetConnectState = OnConnect;

			BoddyController boddy=ControllerManager.ChangeController<BoddyController>();
            boddy.Dispatcher.AddEventListener("message_event", (evt) =>
            {
                // A new message_event replaces the list and restarts the scroll from its first
                // entry.
                mesList = (List<string>)evt.Args[0];
                moveMsg();
            });

			boddy.Dispatcher.AddEventListener("refreshCard_event", (evt) => {
				DataManager.SelfUser.Cardnum = (int)evt.Args[0];
				_view.GetChild("tex_cardnum").text = DataManager.SelfUser.Cardnum.ToString ();
			});
		}

        void moveMsg()
        {
            // moveMsg requires mesList to be non-empty, because it reads index 0 directly.
            _tex_message.text = mesList[0];
            _tex_message.visible = true;
            // The text starts at x 888 and moves linearly to -width over 15 seconds, so it fully
            // leaves the left edge before the next message starts.
            _tex_message.x = 888;

            if (mesTw != null)
            {
                // The running tween is killed so its OnComplete cannot fire and remove an entry
                // from a newly delivered list.
                mesTw.Kill();
            }
            mesTw = _tex_message.TweenMoveX(-_tex_message.width, 15).SetEase(Ease.Linear);
            mesTw.OnComplete(() =>
            {
                // Each completion removes the message just shown and recurses for the next, so
                // three messages scroll for 45 seconds in total.
                mesList.RemoveAt(0);
                if (mesList.Count == 0)
                {
                    mesTw.Kill();
                    mesTw = null;

                }
                else
                {
                    moveMsg();
                }

            });
        }
		private void OnCreateRoomAction (EventContext context)
		{
			_createRoomView.Show ();
		}
		private void OnJoinRoomAction (EventContext context)
		{
			_joinRoomView.Show ();
		}
	}   
}
