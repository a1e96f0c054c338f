// Stand-in for the ComNav GNSS receiver, a device that can't be had here: a TCP listener on
// 127.0.0.1 that answers the ASCII commands with OK or an error reply and sends the binary logs
// it was asked for, built from its options.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace StandIns;

public class ReceiverOptions
{
    public double Latitude { get; set; } = 50.45;
    public double Longitude { get; set; } = 30.52;
    public uint SolutionStatus { get; set; }
    public int[] Gps { get; set; } = { 3, 7, 12, 19, 24 };
    public int[] Glonass { get; set; } = { 1, 2, 9, 17 };
    /// <summary>Seconds between the ephemerides that the ONCHANGED logs re-send.</summary>
    public int EphemerisPeriod { get; set; } = 60;
}

public class ReceiverStandIn
{
    private const string _cOk = "OK! Command Accepted!\r\n";
    private const string _cError = "Error! Unidentifiable Command!\r\n";
    private static readonly string[] _systems = { "GPS", "BD2", "GLONASS", "GALILEO", "BD3" };

    private readonly ReceiverOptions _options;
    private TcpListener _listener;

    public ReceiverStandIn(ReceiverOptions options)
    {
        _options = options;
    }

    /// <summary>Systems locked out by LOCKOUTSYSTEM; their satellites are not reported.</summary>
    public HashSet<string> LockedOut { get; } = new();

    /// <summary>Every command line received, in order.</summary>
    public List<string> Commands { get; } = new();

    /// <summary>Listens on 127.0.0.1:port (0 takes a free port) and returns the port.</summary>
    public int Start(int port)
    {
        _listener = new TcpListener(IPAddress.Loopback, port);
        _listener.Start();
        _ = Accept();
        return ((IPEndPoint)_listener.LocalEndpoint).Port;
    }

    private async Task Accept()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Serve(client);
        }
    }

    private async Task Serve(TcpClient client)
    {
        var stream = client.GetStream();
        var logs = new Dictionary<string, Timer>();
        void Write(byte[] data)
        {
            lock (stream)
            {
                try { stream.Write(data); }
                catch (Exception) { }
            }
        }

        using var reader = new StreamReader(stream, Encoding.ASCII);
        string line;
        try
        {
            while ((line = await reader.ReadLineAsync()) != null)
            {
                if (line.Trim().Length == 0) continue;
                lock (Commands) Commands.Add(line.Trim());
                Write(Encoding.ASCII.GetBytes(Execute(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries), logs, Write) ? _cOk : _cError));
            }
        }
        catch (IOException) { }
        foreach (var timer in logs.Values) timer.Dispose();
        client.Dispose();
    }

    private bool Execute(string[] words, Dictionary<string, Timer> logs, Action<byte[]> write)
    {
        var command = words[0].ToUpperInvariant();
        var system = words.Length == 2 ? words[1].ToUpperInvariant() : null;
        switch (command)
        {
            case "UNLOGALL" when words.Length == 1:
                foreach (var timer in logs.Values) timer.Dispose();
                logs.Clear();
                return true;
            case "UNLOCKOUTALL" when words.Length == 1:
                lock (LockedOut) LockedOut.Clear();
                return true;
            case "LOCKOUTSYSTEM" when _systems.Contains(system):
                lock (LockedOut) LockedOut.Add(system);
                return true;
            case "UNLOCKOUTSYSTEM" when _systems.Contains(system):
                lock (LockedOut) LockedOut.Remove(system);
                return true;
            case "SAVECONFIG" when words.Length == 1:
                return true;
            case "LOG":
                return Log(words.Skip(1).ToArray(), logs, write);
            default:
                return false;
        }
    }

    /// <summary>
    /// [port] NAMEB [ONTIME period | ONCHANGED | ONCE]: the frame goes out now, and again every
    /// period seconds for ONTIME, or every EphemerisPeriod seconds for ONCHANGED.
    /// </summary>
    private bool Log(string[] words, Dictionary<string, Timer> logs, Action<byte[]> write)
    {
        var at = words.Length > 0 && words[0].EndsWith('B') ? 0 : 1;
        if (words.Length <= at || !words[at].EndsWith('B')) return false;
        var name = words[at][..^1].ToUpperInvariant();
        Func<byte[]> frame = name switch
        {
            "PSRPOS" => () => ComNavFrames.PsrPos(_options, Satellites().Count),
            "PSRDOP" => () => ComNavFrames.PsrDop(Satellites()),
            "RANGE" => () => ComNavFrames.Range(Satellites()),
            "GPSEPHEM" => () => ComNavFrames.GpsEphemeris(_options.Gps[0]),
            "GLOEPHEMERIS" => () => ComNavFrames.GloEphemeris(_options.Glonass[0]),
            _ => null,
        };
        var trigger = words.Length > at + 1 ? words[at + 1].ToUpperInvariant() : "ONCE";
        var period = 0;
        if (frame == null || trigger == "ONTIME" && (words.Length != at + 3 || !int.TryParse(words[at + 2], out period) || period <= 0)
            || trigger != "ONTIME" && trigger != "ONCHANGED" && trigger != "ONCE")
            return false;

        if (logs.Remove(name, out var old)) old.Dispose();
        logs[name] = new Timer(_ => write(frame()), null, TimeSpan.FromMilliseconds(50),
            trigger == "ONTIME" ? TimeSpan.FromSeconds(period)
            : trigger == "ONCHANGED" ? TimeSpan.FromSeconds(_options.EphemerisPeriod) : Timeout.InfiniteTimeSpan);
        return true;
    }

    /// <summary>The satellites of the systems not locked out: (system, prn).</summary>
    private List<(string System, int Prn)> Satellites()
    {
        lock (LockedOut)
            return _options.Gps.Where(_ => !LockedOut.Contains("GPS")).Select(p => ("GPS", p))
                .Concat(_options.Glonass.Where(_ => !LockedOut.Contains("GLONASS")).Select(p => ("GLONASS", p)))
                .ToList();
    }
}
