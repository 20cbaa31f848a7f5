/*
 * Converts protobuf messages to and from byte arrays for NetClient payloads, using one shared
 * serializer.
 */
using System.IO;

namespace PHZ
{
    public static class Util
    {
        /// <summary>
        /// A single serializer instance is shared by both methods.
        /// </summary>
        private static readonly ProtobufSerializer Model = new ProtobufSerializer();

        public static byte[] Serialize(object message)
        {
            var stream = new MemoryStream();
            Model.Serialize(stream, message);
            return stream.ToArray();
        }

        /// <summary>
        /// Null data is treated as an empty stream, which decodes to a message with every field at
        /// its default.
        /// </summary>
        public static T Deserialize<T>(byte[] data) => (T)Model.Deserialize(new MemoryStream(data ?? new byte[0]), null, typeof(T));
    }
}
