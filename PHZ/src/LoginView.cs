/*
 * The login screen. The constructor loads UI packages, registers HeadView as the class for the
 * Common/Head component, and gives WXCallBack a reference to this view. In online release mode it
 * connects at once; otherwise a connect button chooses local or remote server, and login builds a
 * test account from a text field. OnConnect reveals the login controls on a connect with a zero
 * connect count. With a nonzero count it logs in automatically, or re-enables the button when no
 * refresh token is stored in release mode. A disconnect shows the reconnect window and restarts
 * server lookup. LoginCallBack calls LoginController.Login and opens MainView when the reply
 * carries a game action, or the lobby on plain success.
 */
using UnityEngine;
using DS.Core;
using FairyGUI;
using System;


namespace PHZ
{
	public class LoginView : BaseView
	{
		public GTextField _tex_tip;
		private GButton _btn_login;
		private GButton _toggle;
		private GProgressBar _process;
		private GTextField _version;

		public LoginView() : base()
		{
			UIPackage.AddPackage("UI/Login");
			UIPackage.AddPackage("UI/Card");
            // The extension must be registered before any object containing Common/Head is
            // created, so that later casts to HeadView (as in the lobby) succeed.
            UIObjectFactory.SetPackageItemExtension( UIPackage.GetItemURL("Common","Head"), typeof(HeadView));
            WXCallBack.Instance.loginView = this;

			InitView(UIPackage.GetItemURL("Login","Main"));
		}
		protected override void OnConnect (SocketCode code, NetClient client)
		{
			switch (code) {
			case SocketCode.ConnectionSuccess://连接成功，现在说明是网络链接错误─需重新连接
				
				Debug.Log ("============LoginView_ConnectionSuccess===========");
				
				if (_connectWin != null) {
					_connectWin.Hide ();
				}
				
				// A nonzero NetConnectNum takes the automatic path; zero only reveals the login
				// button and agreement toggle.
				if (ControllerManager.NetConnectNum > 0) {
					if (PlayerPrefs.HasKey ("RefreshToken") || GameApplication.Instance.debug != DebugModel.ReleaseOnline) {
						onLogin ();
					} else {
						EnableWXLogin ();
					}
				} else {
					Debug.Log ("SocketCode.ConnectionSuccess");
					_btn_login.visible = true;
					_toggle.visible = true;
					_tex_tip.visible = false;
				}
				break;
			case SocketCode.DisconnectError://断开连接 重连

				// isReConnect, set below, stops repeated disconnect events from showing the window
				// and restarting server lookup again.
				if (GameApplication.Instance.isReConnect) {
					return;
				}
				if (_connectWin == null) {
					_connectWin = new NetResetConnectWindow ();
				}
				_connectWin.Show ();
				_beginLogin = false;
				
				GameApplication.Instance.isReConnect = true;
				GameApplication.Instance.InitGetSvr ();
				break;
			}
		}
		protected override void InitView(string url)
		{
			base.InitView(url);
			_tex_tip = _view.GetChild ("tex_tip").asTextField;
			_version = _view.GetChild ("version").asTextField;
			_version.text = "版本号: "+GameApplication.Instance.Version;
			_process = _view.GetChild ("process").asProgress;
			_process.visible = false;

			_view.GetController ("test").selectedIndex = GameApplication.Instance.debug == DebugModel.ReleaseOnline ? 0 : 1;
            GImage img_logobg = ViewUtil.LoadBg("loginbg",_view);
            
			_btn_login = _view.GetChild ("btn_login").asButton;
			_btn_login.onClick.Add(onLogin);
			_toggle = _view.GetChild ("toggle").asButton;
			// The toggle gates login: when it is unselected, the login button is greyed and
			// disabled.
			_toggle.onClick.Add (() => {
				_btn_login.grayed = !_toggle.selected;
				_btn_login.enabled = _toggle.selected;
			});
         
			if (GameApplication.Instance.debug == DebugModel.ReleaseOnline) {
				ControllerManager.ConnectServer ();
				
			} else {
				GButton _btn_connect = _view.GetChild ("btn_connect").asButton;
				_btn_connect.onClick.Add (() => {
					// While the maintain flag is set, the connect button does nothing and stays
					// visible.
					if(GameApplication.maintain)
					{
						return;
					}
					Controller con = _view.GetController ("server");
					if (con.selectedIndex == 0) {
						ControllerManager.ByLocalNet = true;
						ControllerManager.ConnectServer ();
					} else {
						ControllerManager.ByLocalNet = false;
						ControllerManager.ConnectServer ();
					}
					
					_btn_connect.visible = false;
				});
			}
		}
		
		
		private void onLogin ()
		{
            Debugger.Log("LoginView_Login");
			_btn_login.visible = false;
			_toggle.visible = false;
			_tex_tip.visible = true;
			if (GameApplication.Instance.debug == DebugModel.ReleaseOnline) {
				WXLogin ();
			} else {
				Controller con = _view.GetController ("user");
				GTextField tex_unionid = _view.GetChild ("tex_unionid").asTextField;
				// The test unionid is the field text plus the selected user index + 1; for
				// example, "test" with index 2 gives "test3", which also becomes the nickname.
				string unionid = tex_unionid.text + (con.selectedIndex + 1);
				DataManager.SelfUser.Unionid = unionid;
				DataManager.SelfUser.Nickname = unionid;
				DataManager.SelfUser.Sex = 1;
				DataManager.SelfUser.City = "111";
				LoginCallBack (true);
			}
		}

		public void ShowTip (string msg)
		{
			_btn_login.visible = false;
			_toggle.visible = false;
			_tex_tip.text = msg;
		}
		public void EnableWXLogin ()
		{
			_btn_login.visible = true;
			_toggle.visible = true;
		}
		
		public void Updating (string value)
		{
			float p = 0;
			// Values that do not parse as a float are ignored, leaving the bar unchanged.
			if (float.TryParse (value, out p)) {
				_process.value = p;
			}
		}
		public void UpdateAndroid (string url)
		{
			PlatformAndroid.Instance.UpdateApp (url);
		}
		public void UpdateIOS (string url)
		{
			PlatformIOS.OpenSafari (url);
		}
		public void StartUpdate ()
		{
			if (Application.platform == RuntimePlatform.Android) {
				_process.visible = true;
				showTxt ("正在更新...");
			} else {
				showTxt ("请在浏览器中完成更新和安装");
			}
		}
		
		public void LoginCallBack (bool result)
		{
            ShowTip("LoginCallBack。。。_tex_tip = " + _tex_tip+",_btn_login="+_btn_login+",_toggle = "+_toggle);
            // A false result restores the login button and toggle and hides the tip, so the user
            // can try again.
            if (!result) {
                Debug.Log("!result");
				_tex_tip.visible = false;
				_btn_login.visible = true;
				_toggle.visible = true;
				return;
			}

			ShowTip ("正在进入游戏。。。");
			LoginController lc = ControllerManager.GetController<LoginController> ();
			lc.Login ((response,gameAction) => {
				// The game action is checked before the return code, so any reply carrying an
				// action opens MainView.
				if (gameAction != null) {
					MainView v = (MainView)ViewManager.ChangeView (ViewManager.MainView);
					v.InitAction = gameAction;
					return;
				}

				if (response.ReturnCode == (int)ErrorCode.Success) {
					ViewManager.ChangeView (ViewManager.LobbyView);
                    // WXCallBack's reference to this view is cleared only when the lobby opens.
                    WXCallBack.Instance.loginView = null;
                } else {
					_btn_login.visible = true;
					_toggle.visible = true;
					MsgWindow msg=new MsgWindow(response.DebugMessage, "提示", MsgWindow.MsgMode.OnlyOk);
                    msg.Show();
				}
			});
		}
		
		public override void Destroy ()
		{
			base.Destroy ();
		}

		public void showTxt (string txt)
		{
			_tex_tip.visible = true;
			_tex_tip.text = txt;
		}
		public void WXLogin ()
		{
            // With a stored refresh token, the saved tokens are loaded into WXData and the
            // WXCheckToken coroutine on WXCallBack checks them. Otherwise native login starts on
            // Android or iPhone, and on other platforms only the tip text changes.
            if (PlayerPrefs.HasKey("RefreshToken"))
            {
                _tex_tip.text = "开始微信登陆";
                WXData.RefreshToken = PlayerPrefs.GetString("RefreshToken");
                WXData.AccessToken = PlayerPrefs.GetString("AccessToken");
                WXData.OpenID = PlayerPrefs.GetString("OpenID");
                WXCallBack.Instance.StartCoroutine("WXCheckToken");
            }
            else
            {
                _tex_tip.text = "开始微信登陆..";
                if (Application.platform == RuntimePlatform.Android)
                {
                    PlatformAndroid.Instance.WeChatLogin();
                }
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    PlatformIOS.WXLogin();
                }
            }
		}
	}
}
