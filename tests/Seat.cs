/*
 * A test-side player that connects to the local server and logs in under a name. It turns replies
 * and pushes into blocking calls. Each wait keeps the game client running between network updates
 * and gives up after 5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PHZ;
using Proto;

public partial class ClientTests
{
    class Seat
    {
        public readonly NetClient Net = new NetClient();
        public readonly List<MessageResponse> Pushes = new List<MessageResponse>();

        public Seat(string name)
        {
            // Every unsolicited frame is queued here until Push takes it out.
            Net.OnPush = Pushes.Add;
            Net.Connect("127.0.0.1", Port);
            Pump(() => Net.Connected);
            Request(MessageCode.Login, new C2SLogin { unionid = name, nickname = name });
        }

        public MessageResponse Request(MessageCode code, object message)
        {
            MessageResponse reply = null;
            // A null message is sent with no payload. The callback stores the reply that the pump
            // waits for.
            Net.Send((int)code, message == null ? null : Util.Serialize(message), response => reply = response);
            Pump(() => reply != null);
            return reply;
        }

        public T Push<T>(MessageCode code)
        {
            // Only the first queued push with that code is taken and removed. Later ones stay
            // queued for the next call.
            Pump(() => Pushes.Any(push => push.MessageCode == (int)code));
            MessageResponse found = Pushes.First(push => push.MessageCode == (int)code);
            Pushes.Remove(found);
            return Util.Deserialize<T>(found.MessageData.Data);
        }

        void Pump(Func<bool> done)
        {
            // Each turn advances the game client by 0.05 s and then reads the network. After 5
            // seconds without success it throws TimeoutException.
            for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end;)
            {
                Do("wait 0.05");
                Net.Update();
            }
            if (!done()) throw new TimeoutException();
        }
    }
}
