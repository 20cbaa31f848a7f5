/*
 * BaseController routes server pushes, by message code, to the handlers each controller registers
 * in _eventmap; those handlers republish them as named events on the controller's dispatcher.
 * ControllerManager caches controllers by type and owns the single NetClient. It forwards pushes
 * only to the controller that ChangeController made active. Connection state changes go to
 * whatever handler is stored in OnNetConnectState.
 */
using System;
using System.Collections.Generic;
using DS.Core;

namespace PHZ
{
    public class BaseController
    {
        protected readonly Dictionary<int, Action<MessageResponse>> _eventmap = new Dictionary<int, Action<MessageResponse>>();
        protected readonly DSEventDispatcher _dispatcher = new DSEventDispatcher();

        public DSEventDispatcher Dispatcher => _dispatcher;

        /// <summary>
        /// Read on every use, so after ConnectServer replaces the client, existing controllers send
        /// through the new one.
        /// </summary>
        protected NetClient _client => ControllerManager.Client;

        public void AddEventListener(string type, Action<DSEvent> listener) => _dispatcher.AddEventListener(type, listener);

        public void OnMessage(MessageResponse message)
        {
            // Codes with no registered handler are ignored.
            if (_eventmap.TryGetValue(message.MessageCode, out Action<MessageResponse> handler)) handler(message);
        }
    }

    public static class ControllerManager
    {
        private static readonly Dictionary<Type, BaseController> _controllers = new Dictionary<Type, BaseController>();
        private static BaseController _active;
        public static bool ByLocalNet;
        public static int NetConnectNum;
        public static Action<SocketCode, NetClient> OnNetConnectState;

        public static NetClient Client { get; private set; }

        public static GameType GType => GameApplication.Instance.gameType;

        public static T GetController<T>() where T : BaseController
        {
            // Creates and caches one instance per type on first request. This does not make the
            // controller active for pushes.
            if (!_controllers.TryGetValue(typeof(T), out BaseController controller)) _controllers[typeof(T)] = controller = Create<T>();
            return (T)controller;
        }

        /// <summary>
        /// Replaces any cached instance with a new one and makes it the only receiver of pushes.
        /// </summary>
        public static T ChangeController<T>() where T : BaseController => (T)(_active = _controllers[typeof(T)] = Create<T>());

        /// <summary>
        /// GameController is abstract, so a request for it builds a GameLHQController. Every other
        /// type needs a public parameterless constructor.
        /// </summary>
        private static BaseController Create<T>() => typeof(T) == typeof(GameController) ? new GameLHQController() : (BaseController)Activator.CreateInstance(typeof(T));

        public static void ConnectServer()
        {
            // The old client is closed first, so only one connection stays open.
            Client?.Close();
            NetClient client = Client = new NetClient();
            client.OnPush = message => _active?.OnMessage(message);
            // The closure captures the local client, so the handler receives the client that
            // raised the event. The counter is bumped after the handler runs, so on the first
            // success the handler sees 0.
            client.OnState = code =>
            {
                OnNetConnectState?.Invoke(code, client);
                if (code == SocketCode.ConnectionSuccess) NetConnectNum++;
            };
            // Server settings take the form "host:port", and the second part is parsed as the
            // port.
            string[] address = (ByLocalNet ? GameApplication.Instance.LocalServer : GameApplication.Instance.NetServer).Split(':');
            client.Connect(address[0], int.Parse(address[1]));
        }

        public static void Update() => Client?.Update();
    }
}
