/*
 * Decodes the binary range message, id 43, which holds a signed 32-bit satellite count followed by
 * that many 44-byte observation records. Each record becomes one SatelliteInfo. The count is
 * checked against the buffer length before the array is allocated or any record is read.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
    internal class ComNavBinaryRangePacket : ComNavPacketBase
    {
        public const int ComNavMessageId = 43;

        public override ushort MessageId => ComNavMessageId;

        public int Count { get; set; }

        public SatelliteInfo[] Satelittes { get; set; }

        protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
        {
            // offsetBits is converted to whole bytes and any remainder is dropped, so 224 bits
            // gives 28.
            var offsetBytes = (int)(offsetBits / 8);
            Count = BitConverter.ToInt32(buffer, offsetBytes);
            // Records start 4 bytes after the count. With offsetBytes 28 and a 200-byte buffer,
            // (200 - 28 - 4) / 44 = 3, so a count of 4 or a negative count throws.
            var maxCount = (buffer.Length - offsetBytes - 4) / 44;
            if (Count < 0 || Count > maxCount)
            {
                throw new ArgumentOutOfRangeException(nameof(buffer), Count, "Satellite count does not match the message length");
            }

            Satelittes = new SatelliteInfo[Count];
            for (int i = 0; i < Count; i++)
            {
                // Record i starts at offsetBytes + 4 + i * 44. Its fields sit at relative offsets
                // 0, 2, 4, 12, 16, 24, 28, 32, 36 and 40, ending exactly at byte 43. BitConverter
                // reads them in the machine's byte order.
                Satelittes[i] = new SatelliteInfo
                {
                    PrnSlot = BitConverter.ToUInt16(buffer, offsetBytes + 4 + i * 44),
                    GloFreq = BitConverter.ToUInt16(buffer, offsetBytes + 6 + i * 44),
                    PsRange = BitConverter.ToDouble(buffer, offsetBytes + 8 + i * 44),
                    PsRangeStd = BitConverter.ToSingle(buffer, offsetBytes + 16 + i * 44),
                    Adr = BitConverter.ToDouble(buffer, offsetBytes + 20 + i * 44),
                    AdrStd = BitConverter.ToSingle(buffer, offsetBytes + 28 + i * 44),
                    Dopp = BitConverter.ToSingle(buffer, offsetBytes + 32 + i * 44),
                    CN0 = BitConverter.ToSingle(buffer, offsetBytes + 36 + i * 44),
                    Locktime = BitConverter.ToSingle(buffer, offsetBytes + 40 + i * 44),
                    TrackingStatus = BitConverter.ToUInt32(buffer, offsetBytes + 44 + i * 44),
                };
            }
        }
    }

    internal class SatelliteInfo
    {
        public ushort PrnSlot { get; set; }

        public ushort GloFreq { get; set; }

        public double PsRange { get; set; }

        public float PsRangeStd { get; set; }

        public double Adr { get; set; }

        public float AdrStd { get; set; }

        public float Dopp { get; set; }

        public float CN0 { get; set; }

        public float Locktime { get; set; }

        public uint TrackingStatus { get; set; }
    }
}
