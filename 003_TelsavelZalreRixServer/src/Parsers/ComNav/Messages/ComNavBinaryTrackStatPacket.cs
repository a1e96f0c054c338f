/*
 * Holds the binary track-status message, id 83, and decodes the start of its body. Reading begins
 * at offsetBits rounded down to whole bytes.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
    internal class ComNavBinaryTrackStatPacket : ComNavPacketBase
    {
        public const int ComNavMessageId = 83;

        public override ushort MessageId => ComNavMessageId;

        public eSolutionStatus SolutionStatus { get; set; }

        public ePositionType PositionType { get; set; }

        public float CutOffAngle { get; set; }

        public int ChannelsCount { get; set; }

        public short PrnSlot { get; set; }

        public short GloFreq { get; set; }

        public uint ChannelTrackingStatus { get; set; }

        public double PsRange { get; set; }

        public float Doppler { get; set; }

        public float CN0 { get; set; }

        public float Locktime { get; set; }

        public float PsRangeRes { get; set; }

        public uint Reject { get; set; }

        public float PsRangeWeight { get; set; }

        protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
        {
            var offsetBytes = (int)(offsetBits / 8);
            // Body layout used here: solution status at byte 0 and position type at byte 4, both
            // decoded by ComNavHelper. The cut-off angle is a float at 8, the channel count an
            // int32 at 12, and two signed 16-bit values follow at 16 and 18.
            SolutionStatus = ComNavHelper.ParseSolutionStatus(buffer, offsetBytes);
            PositionType = ComNavHelper.ParsePositionType(buffer, offsetBytes + 4);
            CutOffAngle = BitConverter.ToSingle(buffer, offsetBytes + 8);
            ChannelsCount = BitConverter.ToInt32(buffer, offsetBytes + 12);
            PrnSlot = BitConverter.ToInt16(buffer, offsetBytes + 16);
            GloFreq = BitConverter.ToInt16(buffer, offsetBytes + 18);
        }
    }
}
