/*
 * Tests the client's framing and dispatch. One test reads frames from a stream that gives one byte
 * per read. The other checks that replies go to the callback whose request serial they carry, and
 * that unsolicited frames go to OnPush, in arrival order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using PHZ;
using Xunit;

public class NetClientTests
{
    /// <summary>
    /// Each read returns at most one byte, so ReadFrame has to loop until every frame is complete.
    /// </summary>
    class Trickle : MemoryStream
    {
        public Trickle(byte[] bytes) : base(bytes) { }

        public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(1, count));

        public override int Read(Span<byte> buffer) => base.Read(buffer.Slice(0, Math.Min(1, buffer.Length)));
    }

    [Fact]
    public void FramesSplitAcrossReadsAndJoinedInOneAreReadOneByOne()
    {
        // Two frames are joined into one buffer. The second has a null message and null data,
        // which have to read back as "" and as empty.
        byte[] joined = NetClient.Frame(7, 3, 0, "好", new byte[] { 9, 8 }).Concat(NetClient.Frame(101, 0, 1, null, null)).ToArray();
        var stream = new Trickle(joined);

        MessageResponse first = NetClient.ReadFrame(stream), second = NetClient.ReadFrame(stream);

        Assert.Equal((7, 3, 0, "好"), (first.MessageCode, first.Serial, first.ReturnCode, first.DebugMessage));
        Assert.Equal(new byte[] { 9, 8 }, first.MessageData.Data);
        Assert.Equal((101, 0, 1, ""), (second.MessageCode, second.Serial, second.ReturnCode, second.DebugMessage));
        Assert.Empty(second.MessageData.Data);
        // After both frames have been read, the empty stream makes ReadFrame return null.
        Assert.Null(NetClient.ReadFrame(stream));
    }

    [Fact]
    public void EachReplyReachesTheCallbackOfItsRequestAndAPushReachesOnPush()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var client = new NetClient();
        var seen = new List<string>();
        client.OnPush = push => seen.Add("push " + push.MessageCode);
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        Stream server = listener.AcceptTcpClient().GetStream();
        while (!client.Connected) client.Update();

        client.Send(1, null, reply => seen.Add("login " + reply.DebugMessage));
        client.Send(3, null, reply => seen.Add("join " + reply.DebugMessage));
        MessageResponse login = NetClient.ReadFrame(server), join = NetClient.ReadFrame(server);
        // The server answers in reverse order and puts a push between the two replies. Each reply
        // has to reach its own request's callback by serial, in arrival order.
        foreach (byte[] frame in new[] { NetClient.Frame(3, join.Serial, 0, "b", null), NetClient.Frame(106, 0, 0, null, null), NetClient.Frame(1, login.Serial, 0, "a", null) })
            server.Write(frame);
        for (DateTime end = DateTime.Now.AddSeconds(5); seen.Count < 3 && DateTime.Now < end;) client.Update();

        Assert.Equal(new[] { "join b", "push 106", "login a" }, seen);
        listener.Stop();
    }
}
