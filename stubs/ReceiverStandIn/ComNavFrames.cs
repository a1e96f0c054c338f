// Part of the ComNav receiver stand-in: builds the binary frames it sends. A frame is the sync
// AA 44 12, a 28-byte header, the body and a CRC-32 (reflected polynomial 0xEDB88320, from 0).
using System.Text;

namespace StandIns;

public static class ComNavFrames
{
    public const int GpsLeapSeconds = 18;

    /// <summary>A frame of the message id around the body, stamped with the current GPS time.</summary>
    public static byte[] Frame(ushort messageId, byte[] body)
    {
        // Every frame is stamped with the clock at the moment it is built, not with a measurement
        // epoch as a receiver's log is, and the time status written below is a fixed value.
        var gps = DateTime.UtcNow.AddSeconds(GpsLeapSeconds) - new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
        var week = (int)(gps.TotalDays / 7);
        var header = new BinaryWriter(new MemoryStream());
        header.Write(new byte[] { 0xAA, 0x44, 0x12, 28 });
        header.Write(messageId);
        header.Write((byte)0);
        header.Write((byte)0x20);
        header.Write((ushort)body.Length);
        header.Write((ushort)0);
        header.Write((byte)0);
        header.Write((byte)180);
        header.Write((ushort)week);
        header.Write((uint)(gps - TimeSpan.FromDays(week * 7)).TotalMilliseconds);
        header.Write(0u);
        header.Write((ushort)0);
        header.Write((ushort)1);
        header.Write(body);
        var frame = ((MemoryStream)header.BaseStream).ToArray();
        return frame.Concat(BitConverter.GetBytes(Crc32(frame))).ToArray();
    }

    public static uint Crc32(byte[] data)
    {
        uint crc = 0;
        foreach (var b in data)
        {
            crc ^= b;
            for (var i = 0; i < 8; i++)
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        }
        return crc;
    }

    /// <summary>PSRPOS (47): the position and status of the options, with the satellites in view.</summary>
    public static byte[] PsrPos(ReceiverOptions options, int satellites)
    {
        return Frame(47, Body(w =>
        {
            w.Write(options.SolutionStatus);
            w.Write(16u);
            w.Write(options.Latitude);
            w.Write(options.Longitude);
            // Height, undulation, datum and the three deviations are fixed numbers, not computed
            // from the satellites as a receiver does.
            w.Write(150.0);
            w.Write(27.5f);
            w.Write(61u);
            w.Write(1.5f);
            w.Write(1.25f);
            w.Write(3.0f);
            w.Write(Encoding.ASCII.GetBytes("0\0\0\0"));
            w.Write(0f);
            w.Write(0f);
            w.Write((byte)satellites);
            w.Write((byte)satellites);
            w.Write(new byte[6]);
        }));
    }

    /// <summary>PSRDOP (174): the dilutions and the satellites used.</summary>
    public static byte[] PsrDop(List<(string System, int Prn)> satellites)
    {
        return Frame(174, Body(w =>
        {
            // The dilutions come from the satellite count alone, not from the satellites' geometry
            // as a receiver computes them: 4 satellites give a base of 2, 8 give 1, and none gives
            // 99.
            var dop = satellites.Count == 0 ? 99f : 8f / satellites.Count;
            foreach (var value in new[] { dop * 1.5f, dop * 1.3f, dop, dop * 1.1f, dop * 0.7f, 5f })
                w.Write(value);
            w.Write(satellites.Count);
            foreach (var sat in satellites) w.Write((uint)Prn(sat));
        }));
    }

    /// <summary>RANGE (43): one 44-byte observation per satellite.</summary>
    public static byte[] Range(List<(string System, int Prn)> satellites)
    {
        return Frame(43, Body(w =>
        {
            w.Write(satellites.Count);
            foreach (var sat in satellites)
            {
                var glonass = sat.System == "GLONASS";
                w.Write((ushort)Prn(sat));
                w.Write((ushort)(glonass ? sat.Prn % 14 : 0));
                // Pseudorange, carrier phase, Doppler and signal strength are made-up functions of
                // the PRN, not measurements.
                w.Write(2.0e7 + sat.Prn * 1.0e5);
                w.Write(0.05f);
                w.Write(-1.0e8 - sat.Prn * 1.0e5);
                w.Write(0.01f);
                w.Write(-500f + sat.Prn * 40);
                w.Write(40f + sat.Prn % 10);
                w.Write(600f);
                w.Write(glonass ? 0x10000u : 0u);
            }
        }));
    }

    /// <summary>GPSEPHEM (71): the ephemeris of the GPS satellite prn, issued for the current hour.</summary>
    public static byte[] GpsEphemeris(int prn)
    {
        var gps = DateTime.UtcNow.AddSeconds(GpsLeapSeconds) - new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
        var week = (int)(gps.TotalDays / 7);
        var tow = (int)(gps - TimeSpan.FromDays(week * 7)).TotalSeconds;
        var toe = tow - tow % 3600;
        return Frame(71, Body(w =>
        {
            w.Write((ushort)200);
            w.Write((byte)1);
            w.Write((byte)0);
            w.Write((byte)prn);
            w.Write((byte)0);
            w.Write((ushort)71);
            w.Write((short)0);
            w.Write((short)(toe / 3600 % 256));
            w.Write((short)2);
            w.Write((ushort)week);
            w.Write(toe / 3600 % 256);
            w.Write(tow);
            w.Write((double)toe);
            w.Write((double)toe);
            // The orbit terms are fixed numbers scaled by the PRN, not a broadcast ephemeris.
            foreach (var value in new[] { 0.0, 1.0e-12, 1.0e-5 * prn, prn * 0.2, 4.5e-9, 0.01, 5153.7, prn * 0.35, 0.96, 0.5,
                         -8.0e-9, 1.0e-10, 1.0e-6, 8.0e-6, 250.0, 20.0, 1.0e-7, -1.0e-7, -1.0e-8, 0.0 })
                w.Write(value);
        }));
    }

    /// <summary>GLOEPHEMERIS (723): the ephemeris of the GLONASS satellite in slot.</summary>
    public static byte[] GloEphemeris(int slot)
    {
        var gps = DateTime.UtcNow.AddSeconds(GpsLeapSeconds) - new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
        var week = (int)(gps.TotalDays / 7);
        var ms = (uint)(gps - TimeSpan.FromDays(week * 7)).TotalMilliseconds;
        var angle = slot * Math.PI / 12;
        return Frame(723, Body(w =>
        {
            w.Write((ushort)(slot + 37));
            w.Write((ushort)(slot % 14));
            w.Write((byte)1);
            w.Write((byte)0);
            w.Write((ushort)week);
            w.Write(ms - ms % 1800000);
            w.Write(0u);
            w.Write((ushort)(gps.TotalDays % 1461 + 1));
            w.Write((short)0);
            w.Write(ms / 1800000 % 96);
            w.Write(0u);
            foreach (var value in new[] { 25510e3 * Math.Cos(angle), 25510e3 * Math.Sin(angle), 0.0, -3950 * Math.Sin(angle),
                         3950 * Math.Cos(angle), 0.0, 0.0, 0.0, 0.0, 1.0e-5 * slot, 0.0, 1.0e-12 })
                w.Write(value);
            w.Write(ms / 1000 % 86400);
            w.Write(3u);
            w.Write(0u);
            w.Write(0u);
            w.Write(1u);
        }));
    }

    private static int Prn((string System, int Prn) sat) => sat.System == "GLONASS" ? sat.Prn + 37 : sat.Prn;

    private static byte[] Body(Action<BinaryWriter> write)
    {
        var stream = new MemoryStream();
        write(new BinaryWriter(stream));
        return stream.ToArray();
    }
}
