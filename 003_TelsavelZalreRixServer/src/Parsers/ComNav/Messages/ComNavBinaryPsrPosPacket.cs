using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
    /// <summary>
    /// Pseudorange position: status at +0, latitude at +8, longitude at +16, their deviations at
    /// +40 and +44, solution age at +60, tracked satellites at +64 and satellites in the solution
    /// at +65 of the 72-byte body.
    /// </summary>
    public class ComNavBinaryPsrPosPacket : ComNavPacketBase
    {
        public const int ComNavMessageId = 47;

        public override ushort MessageId => ComNavMessageId;

        public eSolutionStatus SolutionStatus { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public float LatitudeSd { get; set; }

        public float LongitudeSd { get; set; }

        public float SolutionAgeSec { get; set; }

        public byte TracketSats { get; set; }

        public byte SolutionSats { get; set; }

        protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
        {
            var offsetBytes = (int)(offsetBits / 8);
            SolutionStatus = ComNavHelper.ParseSolutionStatus(buffer, offsetBytes);
            Latitude = BitConverter.ToDouble(buffer, offsetBytes + 8);
            Longitude = BitConverter.ToDouble(buffer, offsetBytes + 16);
            LatitudeSd = BitConverter.ToSingle(buffer, offsetBytes + 40);
            LongitudeSd = BitConverter.ToSingle(buffer, offsetBytes + 44);
            SolutionAgeSec = BitConverter.ToSingle(buffer, offsetBytes + 60);
            TracketSats = buffer[offsetBytes + 64];
            SolutionSats = buffer[offsetBytes + 65];
        }
    }
}
