using StandIns;
using Telsavel.ZalreRixServer;
using Xunit;

// The server reads its settings once, so every test shares one set of stand-ins on free ports.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelsavelZalreRix.Tests.Server;

public static class TestStandIns
{
    public static readonly ReceiverOptions ReceiverOptions = new() { Latitude = 50.4501, Longitude = 30.5234, Gps = new[] { 5, 13 }, Glonass = new[] { 8 } };
    public static readonly ReceiverStandIn Receiver = new(ReceiverOptions);

    static TestStandIns()
    {
        Settings.Default.ReceiverHost = "127.0.0.1";
        Settings.Default.ReceiverListenPort = Receiver.Start(0);
        Settings.Default.ResponseDelay = 1000;
    }

    /// <summary>Makes sure the stand-ins run and the settings point at them.</summary>
    public static void Start() { }

}
