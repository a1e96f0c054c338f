/*
 * Tests ReceiverService and ComNavControl against the shared TCP receiver from TestStandIns, and
 * ComNavBinaryParser on frames built by ComNavFrames. Receiver tests call TestStandIns.Start first
 * so the settings point at local ports. Parser tests build a fresh parser per test, collect its
 * OnMessage output in a list and feed bytes one at a time.
 */
using System.Net;
using System.Net.Sockets;
using StandIns;
using Telsavel.ZalreRixServer.Connection.Diagnostic;
using Telsavel.ZalreRixServer.Parsers.ComNav;
using Telsavel.ZalreRixServer.Parsers.ComNav.Command;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;
using Telsavel.ZalreRixServer.Connection.Ports;
using Telsavel.ZalreRixServer.Services;
using Xunit;

namespace TelsavelZalreRix.Tests.Server;

public class ReceiverTests
{
    public ReceiverTests() => TestStandIns.Start();

    private static async Task<ReceiverService> InitReceiver()
    {
        var receiver = new ReceiverService();
        await receiver.Init();
        return receiver;
    }

    [Fact]
    public async Task InitSendsTheCommandChainAndReachesWork()
    {
        // Commands belongs to one static receiver shared by all tests, so skipping the earlier
        // count leaves only the commands this Init sent.
        var before = TestStandIns.Receiver.Commands.Count;
        using var receiver = await InitReceiver();

        Assert.Equal(eServiceStatus.Work, receiver.Status);
        Assert.Equal(new[]
        {
            "UNLOGALL", "UNLOGALL", "UNLOCKOUTALL", "LOCKOUTSYSTEM BD2", "LOCKOUTSYSTEM Galileo", "LOCKOUTSYSTEM BD3",
            "UNLOCKOUTSYSTEM GPS", "UNLOCKOUTSYSTEM GLONASS", "LOG PSRPOSB ONTIME 1", "LOG PSRDOPB ONTIME 1",
            "LOG GPSEPHEMB ONCHANGED", "LOG GLOEPHEMERISB ONCHANGED", "LOG RANGEB ONTIME 60", "SAVECONFIG",
        }, TestStandIns.Receiver.Commands.Skip(before));
    }

    [Fact]
    public async Task EnableGpsLocksOutGlonass()
    {
        using var receiver = await InitReceiver();

        // Enabling GPS is expected to lock out GLONASS on the shared receiver and leave GPS free.
        Assert.True(await receiver.EnableGps());
        Assert.Contains("GLONASS", TestStandIns.Receiver.LockedOut);
        Assert.DoesNotContain("GPS", TestStandIns.Receiver.LockedOut);
    }

    [Fact]
    public async Task SendIsRefusedOnTheErrorReplyAndOnSilence()
    {
        // The receiver at ReceiverListenPort is expected to refuse this request, so LogCommand
        // returns false.
        var stream = PortFactory.Create($"127.0.0.1:{Telsavel.ZalreRixServer.Settings.Default.ReceiverListenPort}");
        stream.Enable();
        using (var control = new ComNavControl(stream))
            Assert.False(await control.LogCommand(eComNavMessage.VERSION, format: eComNavFormat.Binary));

        // This listener never reads or replies, so SaveConfig must give up on the silence and
        // return false.
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        var quiet = PortFactory.Create($"127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}");
        quiet.Enable();
        using (var control = new ComNavControl(quiet))
            Assert.False(await control.SaveConfig());
        silent.Stop();
        stream.Dispose();
        quiet.Dispose();
    }
}

public class ComNavParserTests
{
    /// <summary>
    /// A new Diagnostic and list per call keep counts and packets from leaking between tests.
    /// </summary>
    private static (ComNavBinaryParser Parser, Diagnostic Diag, List<ComNavPacketBase> Packets) NewParser()
    {
        var diag = new Diagnostic();
        var parser = new ComNavBinaryParser(diag);
        ComNavMessageFactory.RegisterDefaultFrames(parser);
        var packets = new List<ComNavPacketBase>();
        parser.OnMessage.Subscribe(a => packets.Add((ComNavPacketBase)a));
        return (parser, diag, packets);
    }

    private static void Feed(ComNavBinaryParser parser, byte[] data)
    {
        // Byte-by-byte reads let a frame end anywhere, so the parser must keep its state between
        // calls.
        foreach (var b in data) parser.Read(b);
    }

    [Fact]
    public void FrameWithBadCrcIsDroppedAndCounted()
    {
        var (parser, diag, packets) = NewParser();
        var frame = ComNavFrames.PsrPos(TestStandIns.ReceiverOptions, 3);
        // Flipping one bit breaks the CRC; the intact frame fed after it shows the bad one is
        // dropped and counted while decoding goes on.
        frame[40] ^= 1;
        Feed(parser, frame);
        Feed(parser, ComNavFrames.PsrPos(TestStandIns.ReceiverOptions, 3));

        Assert.Equal(1, diag.CrcErrors);
        Assert.Single(packets);
    }

    [Fact]
    public void FrameSplitAcrossReadsBetweenAsciiRepliesDecodes()
    {
        var (parser, _, packets) = NewParser();
        var ok = System.Text.Encoding.ASCII.GetBytes("OK! Command Accepted!\r\n");
        var frame = ComNavFrames.PsrDop(new() { ("GPS", 5), ("GLONASS", 8) });
        // The frame is split after 20 bytes and sits between two ASCII replies, followed by two
        // trailing bytes that complete no frame; only the binary frame may yield a packet.
        Feed(parser, ok.Concat(frame[..20]).ToArray());
        Feed(parser, frame[20..].Concat(ok).Concat(new byte[] { 0xAA, 0x44 }).ToArray());

        var dop = Assert.IsType<ComNavBinaryPsrDopPacket>(Assert.Single(packets));
        // GLONASS slot 8 is expected as PRN 45, beside GPS PRN 5.
        Assert.Equal("5;45", dop.Prns);
    }

    [Fact]
    public void RangeAndEphemeridesDecodeToTheirValues()
    {
        var (parser, _, packets) = NewParser();
        Feed(parser, ComNavFrames.Range(new() { ("GPS", 13), ("GLONASS", 8) }));
        Feed(parser, ComNavFrames.GpsEphemeris(13));
        Feed(parser, ComNavFrames.GloEphemeris(8));

        // Packets come in feed order: the range frame first, then the two ephemerides.
        var range = Assert.IsType<ComNavBinaryRangePacket>(packets[0]);
        Assert.Equal(new ushort[] { 13, 45 }, range.Satelittes.Select(a => a.PrnSlot));
        Assert.Equal(2.0e7 + 8 * 1.0e5, range.Satelittes[1].PsRange);
        Assert.Equal(0x10000u, range.Satelittes[1].TrackingStatus);
        var gps = Assert.IsType<ComNavBinaryGpsEphemPacket>(packets[1]);
        Assert.Equal(13, gps.Prn);
        Assert.Equal(5153.7, gps.roota);
        Assert.Equal(1.0e-5 * 13, gps.af0);
        var glo = Assert.IsType<ComNavBinaryGloEphemPacket>(packets[2]);
        Assert.Equal(45, glo.Prn);
        Assert.Equal(25510e3 * Math.Cos(8 * Math.PI / 12), glo.posX);
        Assert.Equal(1u, glo.Flags);
    }

    [Fact]
    public void SatelliteCodeTakesTheNumberFromTheSatelliteIndex()
    {
        Assert.Equal("G3", ComNavHelper.Sat2Code(3));
        // Indices past NSATGPS are GLONASS: NSATGPS + 2 gives R2, while 3 gives G3.
        Assert.Equal("R2", ComNavHelper.Sat2Code(ComNavHelper.NSATGPS + 2));
    }
}
