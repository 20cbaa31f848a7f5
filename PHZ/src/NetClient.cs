/*
 * A TCP client that frames each message with a length prefix, matches replies to requests by
 * serial number and sends unsolicited frames to a single push handler. The connect and receive
 * tasks never call handlers themselves; they queue actions that Update runs on the calling thread.
 * Update must therefore be called regularly from that thread, or no reply, push or state change is
 * ever delivered. Send does nothing until Connect has succeeded, and Close drops the stream along
 * with every pending reply callback.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace PHZ
{
    /// <summary>
    /// Raw payload of a frame; callers such as LoginController decode it with Util.Deserialize.
    /// </summary>
    public class MessageData
    {
        public byte[] Data;
    }

    /// <summary>
    /// A serial of 0 marks a server push; any other serial is the one from the request being
    /// answered.
    /// </summary>
    public class MessageResponse
    {
        /// <summary>
        /// MessageCode and ReturnCode are plain ints here; callers compare them against the
        /// MessageCode and ErrorCode enums by casting.
        /// </summary>
        public int MessageCode, Serial, ReturnCode;
        public string DebugMessage = string.Empty;
        public MessageData MessageData = new MessageData();
    }

    public class NetClient
    {
        private TcpClient _tcp;
        private Stream _stream;
        private int _serial;
        /// <summary>
        /// Pending reply callbacks keyed by serial. They are touched only by Send, Dispatch and
        /// Close, and Dispatch runs inside Update, so the dictionary never needs locking.
        /// </summary>
        private readonly Dictionary<int, Action<MessageResponse>> _callbacks = new Dictionary<int, Action<MessageResponse>>();
        /// <summary>
        /// Thread-safe hand-off from the connect and receive tasks to Update.
        /// </summary>
        private readonly ConcurrentQueue<Action> _inbox = new ConcurrentQueue<Action>();
        /// <summary>
        /// Both hooks are invoked only from inside Update.
        /// </summary>
        public Action<SocketCode> OnState;
        public Action<MessageResponse> OnPush;

        /// <summary>
        /// Becomes false after Close, which is also the first step when a connect fails or the
        /// receive loop ends.
        /// </summary>
        public bool Connected => _stream != null;

        /// <summary>
        /// Frame layout: a 4-byte body length, then three 32-bit ints (code, serial, return code),
        /// a length-prefixed UTF-8 string, and finally the raw data with no length of its own.
        /// Example: code 1, serial 1, return 0, a null message and 3 data bytes give a 12 + 1 + 3 =
        /// 16 byte body and a 20-byte frame.
        /// </summary>
        public static byte[] Frame(int code, int serial, int returnCode, string message, byte[] data)
        {
            var body = new MemoryStream();
            var writer = new BinaryWriter(body, Encoding.UTF8);
            writer.Write(code);
            writer.Write(serial);
            writer.Write(returnCode);
            writer.Write(message ?? string.Empty);
            writer.Write(data ?? Array.Empty<byte>());
            var frame = new MemoryStream();
            // The prefix counts only the body, not its own 4 bytes.
            new BinaryWriter(frame).Write((int)body.Length);
            body.WriteTo(frame);
            return frame.ToArray();
        }

        public static MessageResponse ReadFrame(Stream stream)
        {
            var header = new byte[4];
            // Ending before a full header, including a clean close between frames, returns null
            // and so ends the receive loop.
            if (stream.ReadAtLeast(header, 4, false) < 4) return null;
            // The body buffer is sized exactly from the header.
            var body = new byte[BitConverter.ToInt32(header, 0)];
            // ReadExactly throws if the stream ends mid-body; Receive treats that the same as a
            // disconnect.
            stream.ReadExactly(body);
            var reader = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
            var response = new MessageResponse { MessageCode = reader.ReadInt32(), Serial = reader.ReadInt32(), ReturnCode = reader.ReadInt32(), DebugMessage = reader.ReadString() };
            // Data carries no length of its own, so it is whatever follows the string. ReadBytes
            // is asked for the whole body length but stops at the end of the memory stream.
            response.MessageData.Data = reader.ReadBytes(body.Length);
            return response;
        }

        /// <summary>
        /// async void: every failure is caught here and reported only by queuing OnState. The
        /// caller sees the outcome on a later Update, never as an exception.
        /// </summary>
        public async void Connect(string host, int port)
        {
            try
            {
                _tcp = new TcpClient();
                await _tcp.ConnectAsync(host, port);
                _stream = _tcp.GetStream();
                _inbox.Enqueue(() => OnState?.Invoke(SocketCode.ConnectionSuccess));
            }
            catch (Exception)
            {
                Close();
                _inbox.Enqueue(() => OnState?.Invoke(SocketCode.DisconnectError));
                return;
            }
            // Captures this connection's stream so the reader stays tied to it even if _stream is
            // later cleared or replaced.
            Stream stream = _stream;
            // The receive loop runs on a thread-pool task, and its Task is deliberately discarded.
            _ = Task.Run(() => Receive(stream));
        }

        private void Receive(Stream stream)
        {
            try
            {
                while (ReadFrame(stream) is MessageResponse response) _inbox.Enqueue(() => Dispatch(response));
            }
            catch (Exception)
            {
            }
            // Whether the loop ended by end of stream or by an exception, one disconnect action is
            // queued.
            _inbox.Enqueue(() =>
            {
                // Skipped if Close already ran or a newer connection replaced the stream, so a
                // stale reader never closes a live connection.
                if (_stream != stream) return;
                Close();
                OnState?.Invoke(SocketCode.DisconnectError);
            });
        }

        private void Dispatch(MessageResponse response)
        {
            // A reply whose serial is no longer pending (for example after Close cleared the
            // table) is dropped. A request sent without a callback has null stored, so its reply
            // is removed and then ignored.
            if (response.Serial != 0 && _callbacks.Remove(response.Serial, out Action<MessageResponse> callback)) callback?.Invoke(response);
            else if (response.Serial == 0) OnPush?.Invoke(response);
        }

        /// <summary>
        /// When not connected this returns at once and the callback never fires. The serial is
        /// pre-incremented, so the first request uses 1 and 0 stays reserved for pushes.
        /// </summary>
        public void Send(int code, byte[] data, Action<MessageResponse> callback = null)
        {
            if (_stream == null) return;
            // The callback is registered before writing, so a reply can never arrive ahead of its
            // entry.
            _callbacks[++_serial] = callback;
            byte[] frame = Frame(code, _serial, 0, null, data);
            try
            {
                // A blocking write on the caller's thread.
                _stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                // On a write error the pending entry is removed, so that callback will never be
                // invoked.
                _callbacks.Remove(_serial);
            }
        }

        /// <summary>
        /// Runs every queued action in arrival order; actions queued during the drain run in this
        /// same call.
        /// </summary>
        public void Update()
        {
            while (_inbox.TryDequeue(out Action action)) action();
        }

        /// <summary>
        /// Pending callbacks are discarded without being called, so their callers get no reply at
        /// all.
        /// </summary>
        public void Close()
        {
            _stream = null;
            _tcp?.Close();
            _callbacks.Clear();
        }
    }
}
