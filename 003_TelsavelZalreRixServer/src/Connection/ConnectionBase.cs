/*
 * Opens a data stream from a connection string when constructed, then sends messages over it. Each
 * message is serialized into a new buffer sized by its GetMaxByteSize, and only the bytes the
 * serializer reported are written.
 */
#region Using Directives

using Telsavel.ZalreRixServer.Connection.Ports;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Telsavel.ZalreRixServer.Connection
{
    internal class ConnectionBase : IConnectionBase
    {
        public ConnectionBase(string connectionString)
        {
            DataStream = ConnectionStringConvert(connectionString);
        }

        private static IDataStream ConnectionStringConvert(string connString)
        {
            var stream = PortFactory.Create(connString);
            stream.Enable();
            return stream;
        }

        public IDataStream DataStream { get; }

        public Task Send(ISerializable msg, CancellationToken cancel)
        {
            byte[] buf = new byte[msg.GetMaxByteSize()];
            uint numBits = msg.Serialize(buf, 0);

            int numBytes = 0;
            // Serialize reports a count of bits, and a partial last byte must still be sent, so 20
            // bits gives 2 + 1 = 3 bytes.
            if (numBits % 8 != 0)
            {
                numBytes = 1;
            }

            return DataStream.Send(buf, ((int)(numBits / 8)) + numBytes, cancel);
        }
    }
}
