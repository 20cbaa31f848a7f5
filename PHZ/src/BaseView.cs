/*
 * Keeps exactly one screen live and holds the behaviour all screens share. ViewManager.ChangeView
 * destroys the current view before it builds the next one, and GameApplication's frame loop
 * forwards Update to whichever view is current. InitView loads a FairyGUI component at full screen
 * size and registers OnConnect as the network state handler. Because of this, only the most
 * recently initialised view reacts to disconnects and reconnects, which log in again and switch to
 * the lobby or game view.
 */
using System.Collections;
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public enum ViewName { LoginView, MainLobbyView, GameMainView }

    public static class ViewManager
    {
        /// <summary>
        /// These alias ViewName members. Inside ViewManager these names hide the LobbyView and
        /// MainView classes, which is why ChangeView has to qualify the classes with PHZ.
        /// </summary>
        public const ViewName LobbyView = ViewName.MainLobbyView, MainView = ViewName.GameMainView;
        private static BaseView _current;
        private static ViewName _currentName;

        public static BaseView ChangeView(ViewName name)
        {
            _current?.Destroy();
            // Cleared before construction, so if the new view's constructor throws, _current is
            // null rather than the destroyed view.
            _current = null;
            _currentName = name;
            // Any name other than LoginView and LobbyView builds a MainView.
            return _current = name == ViewName.LoginView ? new LoginView() : name == LobbyView ? new PHZ.LobbyView() : new PHZ.MainView();
        }

        /// <summary>
        /// Returns null when the requested name isn't current or when the current view isn't a T.
        /// </summary>
        public static T GetView<T>(ViewType type) where T : BaseView => type == _currentName ? _current as T : null;

        public static void Update(float deltaTime) => _current?.Update(deltaTime);
    }

    public class BaseView
    {
        protected GComponent _view;
        protected NetResetConnectWindow _connectWin;
        protected bool _beginLogin;

        public GComponent CurrenView => _view;

        public bool IsDestroy { get; private set; }

        protected virtual void InitView(string url)
        {
            _view = UIPackage.CreateObjectFromURL(url).asCom;
            _view.SetSize(GRoot.inst.width, GRoot.inst.height);
            // Index 0 places the view beneath every other child of the root, such as tips added
            // later.
            GRoot.inst.AddChildAt(_view, 0);
            // This assignment replaces the previous handler rather than adding to it, so a newly
            // initialised view takes over connection events.
            ControllerManager.OnNetConnectState = OnConnect;
        }

        protected virtual void OnConnect(SocketCode code, NetClient client)
        {
            // The isReConnect check stops repeated disconnect reports from starting a second
            // reconnect loop while one is still running.
            if (code == SocketCode.DisconnectError && !GameApplication.Instance.isReConnect)
            {
                (_connectWin ??= new NetResetConnectWindow()).Show();
                _beginLogin = false;
                GameApplication.Instance.isReConnect = true;
                GameApplication.Instance.InitGetSvr();
            }
            else if (code == SocketCode.ConnectionSuccess && ControllerManager.NetConnectNum > 0)
            {
                _connectWin?.Hide();
                // Prevents a second login when more than one success arrives before the next
                // disconnect resets the flag.
                if (_beginLogin) return;
                _beginLogin = true;
                ControllerManager.GetController<LoginController>().Login((response, gameAction) =>
                {
                    // When there is no pending game action the lobby is shown; otherwise the game
                    // view receives the action.
                    if (gameAction == null) ViewManager.ChangeView(ViewManager.LobbyView);
                    else ((MainView)ViewManager.ChangeView(ViewManager.MainView)).InitAction = gameAction;
                });
            }
        }

        protected virtual void OnUpdate(float deltaTime)
        {
        }

        public void Update(float deltaTime) => OnUpdate(deltaTime);

        public virtual void Destroy()
        {
            IsDestroy = true;
            _view.Dispose();
        }

        /// <summary>
        /// Views aren't MonoBehaviours, so their coroutines run on the GameApplication instance and
        /// are not stopped by Destroy.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine) => GameApplication.Instance.StartCoroutine(routine);

        public void StopCoroutine(IEnumerator routine) => GameApplication.Instance.StopCoroutine(routine);
    }
}
