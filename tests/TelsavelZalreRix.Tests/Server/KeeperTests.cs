using Grpc.Core;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Keepers;
using Telsavel.ZalreRixServer.Kits;
using Telsavel.ZalreRixServer.Services;
using Xunit;

namespace TelsavelZalreRix.Tests.Server;

public class KeeperTests
{
    public KeeperTests() => TestStandIns.Start();

    /// <summary>
    /// The other kit of the pair. It listens on 127.0.0.1:KeeperPort, which the keeper under test
    /// calls, while the keeper's own server holds 0.0.0.0 on that port.
    /// </summary>
    private class PeerKit : gRpcKeeperService.gRpcKeeperServiceBase, IDisposable
    {
        private readonly Grpc.Core.Server _server;

        public PeerKit(eRole role)
        {
            // The peer answers every Handshake with this context, so a test changes what the
            // keeper sees by replacing it.
            Context = new KitContext { Secret = ZalreRixConfig.PairingSecret, Label = eKitLabel.B, Role = role, State = eState.Reserve, Status = eStatus.Work };
            _server = new Grpc.Core.Server
            {
                Ports = { new ServerPort("127.0.0.1", ZalreRixConfig.KeeperPort, ServerCredentials.Insecure) },
                Services = { gRpcKeeperService.BindService(this) },
            };
            _server.Start();
        }

        public KitContext Context { get; set; }

        /// <summary>
        /// Counts the KeeperIntent calls the peer has received.
        /// </summary>
        public int Intents { get; private set; }

        public override Task<KitContext> Handshake(KitContext request, ServerCallContext context) => Task.FromResult(Context);

        public override Task<KeeperIntentResponse> KeeperIntent(KeeperIntentRequest request, ServerCallContext context)
        {
            Intents++;
            return Task.FromResult(new KeeperIntentResponse { Result = true });
        }

        /// <summary>
        /// Blocks until the server has shut down.
        /// </summary>
        public void Dispose() => _server.ShutdownAsync().Wait();
    }

    private static async Task<(Kit Kit, KeeperService Service)> StartKeeper()
    {
        // The kit starts in Work status before the keeper is initialised on it.
        var kit = new Kit { Status = eStatus.Work };
        var service = new KeeperService();
        await service.Init(kit);
        return (kit, service);
    }

    /// <summary>
    /// Checks up to 100 times, 50 ms apart (about five seconds), then asserts the condition itself.
    /// </summary>
    private static async Task WaitFor(Func<bool> done)
    {
        for (var i = 0; i < 100 && !done(); i++)
            await Task.Delay(50);
        Assert.True(done());
    }

    [Fact]
    public async Task TheRightSecretPairsTheKitsAndAWrongOneIsRejected()
    {
        using var peer = new PeerKit(eRole.Master);
        var (kit, service) = await StartKeeper();
        using var _ = service;
        var keeper = service.CurrentKeeper;

        await WaitFor(() => keeper.LinkState == eLinkState.Paired);
        // A Master peer makes this kit the Slave, and the peer's Reserve state shows as the kit's
        // RemoteState.
        Assert.Equal(eRole.Slave, kit.Role);
        Assert.Equal(eKitLabel.B, keeper.RemoteKit.Label);
        Assert.Equal(eState.Reserve, kit.RemoteState);

        // A copy of the peer's context with a wrong secret must move the link to Rejected.
        peer.Context = new KitContext(peer.Context) { Secret = "wrong" };
        await WaitFor(() => keeper.LinkState == eLinkState.Rejected);
    }

    [Fact]
    public async Task TheActiveKitReportsMasterOrSlaveByItsLabel()
    {
        var (kit, service) = await StartKeeper();
        using var _ = service;
        kit.SetState(State.Active);

        // With the kit Active, GetComplexStatus(true) follows the label: OnOnA for A, OnOnB for B.
        Assert.Equal(eKeeperComplexStatus.OnOnA, service.CurrentKeeper.GetComplexStatus(true));
        kit.Label = eKitLabel.B;
        Assert.Equal(eKeeperComplexStatus.OnOnB, service.CurrentKeeper.GetComplexStatus(true));
        kit.SetState(State.Off);
    }

    [Fact]
    public async Task StartKspThenEndKspFromTheMasterSwitchTheSlaveKit()
    {
        using var peer = new PeerKit(eRole.Master);
        var (kit, service) = await StartKeeper();
        using var _ = service;
        var rpc = service.CurrentKeeper.gRpcService;
        await WaitFor(() => kit.Role == eRole.Slave);
        await Task.Delay(300);

        var secret = ZalreRixConfig.PairingSecret;
        // A request without the secret is refused; the same request with the pairing secret is
        // accepted.
        Assert.False((await rpc.KeeperAction(new KeeperActionRequest { Act = eInternalComplexAction.StartKsp, Arg = (int)eState.Active }, null)).Result);
        Assert.True((await rpc.KeeperAction(new KeeperActionRequest { Secret = secret, Act = eInternalComplexAction.StartKsp, Arg = (int)eState.Active }, null)).Result);
        // StartKsp with Arg Active puts the kit in Ksp status and Active state.
        await WaitFor(() => kit.Status == eStatus.Ksp);
        Assert.Equal(eState.Active, kit.State.Value);
        // The display can't be reached: the switch still ends.
        TestStandIns.Display.Stop();
        try
        {
            await rpc.KeeperAction(new KeeperActionRequest { Secret = secret, Act = eInternalComplexAction.EndKsp }, null);
            await WaitFor(() => kit.Status == eStatus.Work);
            Assert.False(kit.Failed);
        }
        finally
        {
            // Restarted in finally so later tests find the display listening.
            TestStandIns.Display.Start();
        }

        // An intent from the master is refused by the slave, not sent back to the master.
        Assert.False((await rpc.KeeperIntent(new KeeperIntentRequest { Secret = secret, Act = eKeeperAction.TurnOnB }, null)).Result);
        // The slave refuses the intent and doesn't forward it, so the peer counts none.
        Assert.Equal(0, peer.Intents);
        kit.SetState(State.Off);
    }

    [Fact]
    public async Task WithNoPeerAfterOfflineTimeoutTheKitRunsSolo()
    {
        // Not in a using, because the test disposes it midway to take the peer away.
        var peer = new PeerKit(eRole.Slave);
        var (kit, service) = await StartKeeper();
        using var _ = service;
        var keeper = service.CurrentKeeper;
        await WaitFor(() => keeper.Online && keeper.LinkState == eLinkState.Paired && kit.RemoteState == eState.Reserve);
        // Against a Slave peer, the kit takes the Master role.
        Assert.Equal(eRole.Master, kit.Role);

        peer.Dispose();
        await WaitFor(() => !keeper.Online);
        Assert.Equal(eLinkState.NotConnected, keeper.LinkState);
        // Once offline, the link is NotConnected and the kit's role and remote values fall back to
        // Unknown, Off and Undef.
        Assert.Equal(eRole.Unknown, kit.Role);
        Assert.Equal(eState.Off, kit.RemoteState);
        Assert.Equal(eRating.Undef, kit.RemoteRating);
    }
}
