// Stand-in for the game's server: a console program on a loopback port that speaks the client's framing (PHZ.NetClient, PHZ.MessageCode) and keeps users, rooms and records in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using PHZ;
using Proto;

namespace GameServer
{
    public class Session
    {
        public TcpClient Tcp;
        public Stream Stream;
        public Account Account;
        public string Ip;

        public void Send(int code, int serial, ErrorCode returnCode, string message, object payload)
        {
            byte[] frame = NetClient.Frame(code, serial, (int)returnCode, message, payload == null ? null : Util.Serialize(payload));
            try
            {
                Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
            }
        }
    }

    public class Account
    {
        public int Id, Sex, Cards = 3, RoomId;
        public string Unionid, Nickname, HeadUrl, City;
        public Session Session;
    }

    public partial class Server
    {
        private const string Tip = "欢迎来到六胡抢，文明游戏，禁止赌博。";
        private const string SystemMessage = "系统维护时间为每周一凌晨两点到四点，届时将无法进入游戏。";
        private readonly object _lock = new object();
        private readonly int _port;
        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
        private readonly List<Session> _sessions = new List<Session>();
        private static readonly ProtobufSerializer Model = new ProtobufSerializer();
        private static readonly Dictionary<MessageCode, Type> Requests = new Dictionary<MessageCode, Type>
        {
            [MessageCode.Login] = typeof(C2SLogin), [MessageCode.CreateRoom] = typeof(C2SCreateRoom), [MessageCode.JoinRoom] = typeof(C2SJoinRoom),
            [MessageCode.DeskBreak] = typeof(C2SDeskBreak), [MessageCode.Interaction] = typeof(C2SInteraction), [MessageCode.BattleDetail] = typeof(C2SBattleDetail),
            [MessageCode.BattleResult] = typeof(C2SBattleResult), [MessageCode.WUFUTip] = typeof(C2SWUFUTip), [MessageCode.GameEventCode_PHZ_Out] = typeof(C2SLHQOutCard),
            [MessageCode.GameEventCode_PHZ_Chi] = typeof(C2SLHQChiGroup), [MessageCode.GameEventCode_PHZ_KaiPao] = typeof(C2SLHQKaiPao)
        };
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            PropertyNameCaseInsensitive = true,
            Converters = { new JsonStringEnumConverter() },
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };
        private TcpListener _listener;
        private int _nextId = 10001;

        public Server(int port)
        {
            _port = port;
        }

        public static void Main(string[] args)
        {
            var server = new Server(int.Parse(args[0]));
            server.Start();
            Console.WriteLine("game server on 127.0.0.1:" + args[0]);
            for (string line; (line = Console.ReadLine()) != null;)
            {
                try
                {
                    Console.WriteLine(server.Command(line));
                }
                catch (Exception exception)
                {
                    Console.WriteLine("error: " + exception.Message);
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, _port);
            _listener.Start();
            TcpListener listener = _listener;
            new Thread(() => Accept(listener)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_lock) _sessions.ForEach(session => session.Tcp.Close());
        }

        private void Accept(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    TcpClient tcp = listener.AcceptTcpClient();
                    var session = new Session { Tcp = tcp, Stream = tcp.GetStream(), Ip = ((IPEndPoint)tcp.Client.RemoteEndPoint).Address.ToString() };
                    lock (_lock) _sessions.Add(session);
                    new Thread(() => Receive(session)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Receive(Session session)
        {
            try
            {
                for (MessageResponse request; (request = NetClient.ReadFrame(session.Stream)) != null;)
                    lock (_lock) Handle(session, request);
            }
            catch (Exception exception) when (exception is IOException || exception is ObjectDisposedException)
            {
            }
            lock (_lock)
            {
                _sessions.Remove(session);
                Disconnected(session);
            }
        }

        private void Handle(Session session, MessageResponse request)
        {
            var code = (MessageCode)request.MessageCode;
            Type type = Requests.GetValueOrDefault(code);
            object body = type == null ? null : Model.Deserialize(new MemoryStream(request.MessageData.Data), null, type);
            Log("<- " + (session.Account?.Nickname ?? session.Ip) + " " + code + (body == null ? "" : " " + JsonSerializer.Serialize(body, type, Json)));
            void Reply(object payload, ErrorCode returnCode = ErrorCode.Success, string message = null) => session.Send(request.MessageCode, request.Serial, returnCode, message, payload);
            Account account = session.Account;
            switch (code)
            {
                case MessageCode.Login:
                    Login(session, (C2SLogin)body, Reply);
                    break;
                case MessageCode.CreateRoom when account != null:
                    CreateRoom(account, (C2SCreateRoom)body, Reply);
                    break;
                case MessageCode.JoinRoom when account != null:
                    JoinRoom(account, (C2SJoinRoom)body, Reply);
                    break;
                case MessageCode.DeskBreak when account?.RoomId > 0:
                    DeskBreak(account, ((C2SDeskBreak)body).agree, Reply);
                    break;
                case MessageCode.GameEventCode_PHZ_Out when account?.RoomId > 0:
                    OutCard(account, (C2SLHQOutCard)body, Reply);
                    break;
                case MessageCode.Interaction when account?.RoomId > 0:
                    var interaction = (C2SInteraction)body;
                    Broadcast(_tables[account.RoomId], MessageCode.EventInteraction, new EventInteraction { seat = interaction.seat, type = interaction.type, para = interaction.para });
                    Reply(null);
                    break;
                case MessageCode.GameEventCode_PHZ_Chi:
                case MessageCode.GameEventCode_PHZ_Peng:
                case MessageCode.GameEventCode_PHZ_GuoMsg:
                case MessageCode.GameEventCode_PHZ_KaiPao:
                case MessageCode.WUFUTip:
                    Reply(null);
                    break;
                case MessageCode.Battles when account != null:
                case MessageCode.BattleDetail when account != null:
                case MessageCode.BattleResult when account != null:
                    Records(account, code, body, Reply);
                    break;
                case MessageCode.SystemMessage:
                    Reply(new S2CSystemMessage { message = SystemMessage });
                    break;
                default:
                    Reply(null, ErrorCode.Fail, account == null ? "请先登录" : "unknown request");
                    break;
            }
        }

        private void Login(Session session, C2SLogin request, Action<object, ErrorCode, string> reply)
        {
            if (string.IsNullOrEmpty(request.unionid) || request.nickname.All(char.IsDigit))
            {
                reply(null, ErrorCode.Fail, "登录失败：请输入用户名");
                return;
            }
            if (!_accounts.TryGetValue(request.unionid, out Account account)) _accounts[request.unionid] = account = new Account { Id = _nextId++, Unionid = request.unionid };
            (account.Nickname, account.Sex, account.HeadUrl, account.City) = (request.nickname, request.sex, request.headimgurl, request.city);
            if (account.Session != null && account.Session != session) account.Session.Account = null;
            (account.Session, session.Account) = (session, account);
            reply(new S2CLogin
            {
                unionid = account.Unionid, nickname = account.Nickname, headimgurl = account.HeadUrl, sex = account.Sex, city = account.City,
                id = account.Id, ip = session.Ip, card = account.Cards, gameType = request.gameType, tipmsg = Tip, game = account.RoomId
            }, ErrorCode.Success, null);
        }

        private List<Session> Targets(int room, string seat)
        {
            if (room == 0) return _sessions.Where(session => session.Account != null).ToList();
            Table table = _tables[room];
            return table.Taken.Where(taken => seat == "all" || taken.ToString() == seat).Select(taken => table.Seats[taken].Session).Where(session => session != null).ToList();
        }

        private void Disconnected(Session session)
        {
            if (session.Account?.Session != session) return;
            session.Account.Session = null;
            if (!_tables.TryGetValue(session.Account.RoomId, out Table table)) return;
            int seat = Array.IndexOf(table.Seats, session.Account);
            table.Offline[seat] = true;
            Broadcast(table, MessageCode.EventPlayerState, new EventPlayerState { seat = seat, state = onlineState.Offline }, seat);
        }

        private static void Log(string text) => Console.WriteLine(text);

        public string Command(string line)
        {
            string[] words = line.Trim().Split(' ', 6, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 5 || words[0] != "push" || !Enum.TryParse(words[3], out MessageCode code)) return "usage: push ROOM SEAT|all MESSAGECODE PROTOTYPE JSON";
            Type type = typeof(ZPDesk).Assembly.GetType("Proto." + words[4]);
            if (type == null) return "unknown proto type " + words[4];
            object message = JsonSerializer.Deserialize(words.Length > 5 ? words[5] : "{}", type, Json);
            lock (_lock)
            {
                List<Session> targets = Targets(int.Parse(words[1]), words[2]);
                targets.ForEach(session => session.Send((int)code, 0, ErrorCode.Success, null, message));
                if (message is EventZPResult result && result.lhqResult != null && _tables.TryGetValue(int.Parse(words[1]), out Table table)) Finish(table, result.lhqResult);
                return "pushed " + words[4] + " to " + targets.Count;
            }
        }
    }
}
