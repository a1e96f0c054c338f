using System;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.GnssReceiverConnection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
    /// <summary>
    /// A binary frame: 3 sync bytes, the header (its length at byte 3, the message id at 4, the
    /// body length at 8, the GPS week at 14 and milliseconds of the week at 16), the body and a
    /// CRC-32. The body goes to DeserializeMessage.
    /// </summary>
    public abstract class ComNavPacketBase : ReceiverMessageBaseWithId<ushort>
    {
        public const string ComNavProtocolId = "BinaryComNav";

        public override string ProtocolId => ComNavProtocolId;

        public DateTime GpsTime { get; set; }

        public DateTime UtcTime { get; set; }

        public override int GetMaxByteSize()
        {
            return ComNavBinaryParser.MaxFrameSize;
        }

        public override uint Serialize(byte[] buffer, uint offsetBits)
        {
            // Packets only come from the receiver.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads a whole frame that starts at offsetBits; returns its length in bits.
        /// </summary>
        public override uint Deserialize(byte[] buffer, uint offsetBits)
        {
            var offsetBytes = (int)(offsetBits / 8);
            var headerLength = buffer[offsetBytes + 3];
            var messageId = BitConverter.ToUInt16(buffer, offsetBytes + 4);
            if (messageId != MessageId)
                throw new ParserException($"Message {messageId} is not {MessageId}");
            var messageLength = BitConverter.ToUInt16(buffer, offsetBytes + 8);
            GpsTime = ComNavHelper.GetFromGps(BitConverter.ToUInt16(buffer, offsetBytes + 14),
                BitConverter.ToUInt32(buffer, offsetBytes + 16) / 1000.0);
            UtcTime = ComNavHelper.Gps2Utc(GpsTime);
            DeserializeMessage(buffer, offsetBits + headerLength * 8u);
            return (uint)(headerLength + messageLength + 4) * 8;
        }

        protected abstract void DeserializeMessage(byte[] buffer, uint offsetBits);
    }
}
