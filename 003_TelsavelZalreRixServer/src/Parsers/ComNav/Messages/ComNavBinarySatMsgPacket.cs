/*
 * Declares the packet type for binary message id 911; its DeserializeMessage reads no fields into
 * the object.
 */
namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
    internal class ComNavBinarySatMsgPacket : ComNavPacketBase
    {
        public const int ComNavMessageId = 911;

        public override ushort MessageId => ComNavMessageId;

        protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
        {
            var offsetBytes = (int)(offsetBits / 8);
        }
    }
}
