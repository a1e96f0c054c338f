using System.Net;
using System.Net.Sockets;
using StandIns;
using Telsavel.ZalreRixServer;
using Xunit;

// The server reads its settings once, so every test shares one set of stand-ins on free ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelsavelZalreRix.Tests.Server;

public static class TestStandIns
{
    public static readonly ReceiverOptions ReceiverOptions = new() { Latitude = 50.4501, Longitude = 30.5234, Gps = new[] { 5, 13 }, Glonass = new[] { 8 }, EphemerisPeriod = 1 };
    public static readonly ReceiverStandIn Receiver = new(ReceiverOptions);
    public static readonly MongoStandIn Mongo = new();
    /// <summary>The display: a listening socket is all the kit needs to connect. Its port stays when it is stopped and started again.</summary>
    public static readonly TcpListener Display = new(IPAddress.Loopback, FreePort());

    static TestStandIns()
    {
        Display.Start();
        Settings.Default.ReceiverHost = "127.0.0.1";
        Settings.Default.ReceiverListenPort = Receiver.Start(0);
        Settings.Default.ResponseDelay = 1000;
        Settings.Default.Latitude = ReceiverOptions.Latitude;
        Settings.Default.Longitude = ReceiverOptions.Longitude;
        Settings.Default.DbConString = $"mongodb://127.0.0.1:{Mongo.Start(0)}";
        Settings.Default.PiIP = "127.0.0.1";
        Settings.Default.PiPort = ((IPEndPoint)Display.LocalEndpoint).Port;
        Settings.Default.ClientPort = FreePort();
        Settings.Default.KeeperPort = FreePort();
        Settings.Default.KeeperRemoteIP = "127.0.0.1";
        // No automatic switching: the tests switch the kit themselves.
        Settings.Default.EnableComplexAutomationByDefault = false;
        Settings.Default.OfflineTimeout = 1000;
    }

    /// <summary>Makes sure the stand-ins run and the settings point at them.</summary>
    public static void Start() { }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
