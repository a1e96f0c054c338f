/*
 * Carries the keeper-to-keeper gRPC link in both directions. gRpcServer hosts a KeeperRpcService
 * on all interfaces at KeeperPort without TLS and starts it in its constructor. The same service
 * object also holds a client channel to the remote keeper's IP and port. Incoming Handshake,
 * KeeperIntent and KeeperAction calls act only when the request carries the configured pairing
 * secret. The outgoing wrappers attach that secret and a deadline of the given milliseconds from
 * now.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Grpc.Core;
using Grpc.Net.Client;
using NLog;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Services;
using gRpcKeeperService = Telsavel.ZalreRix.Interface.gRpcKeeperService;

namespace Telsavel.ZalreRixServer.Keepers
{
    public class gRpcServer
    {
        private readonly Server _server;
        private readonly KeeperRpcService _keeperRpcService;
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public gRpcServer(KeeperRpcService keeperRpcService)
        {
            _keeperRpcService = keeperRpcService;
            _server = new Server
            {
                Ports = {new ServerPort("0.0.0.0", ZalreRixConfig.KeeperPort, ServerCredentials.Insecure)},
                Services = {gRpcKeeperService.BindService(_keeperRpcService)}
            };
            // The server listens once it is constructed; Stop hands back the shutdown task for the
            // caller to await.
            _server.Start();
        }

        public Task Stop() => _server.ShutdownAsync();
    }

    public class KeeperRpcService : gRpcKeeperService.gRpcKeeperServiceBase
    {
        private readonly Uri _host;
        private readonly gRpcKeeperService.gRpcKeeperServiceClient _client;
        private Keeper _keeper { get; }

        public KeeperRpcService(Keeper keeper)
        {
            _keeper = keeper;
            // If building the URI or channel throws, the exception is swallowed and _client stays
            // null. Every outgoing wrapper below then returns null instead of throwing.
            try
            {
                _host = new Uri($"http://{ZalreRixConfig.KeeperRemoteIP}:{ZalreRixConfig.KeeperPort}/");
                _client = new gRpcKeeperService.gRpcKeeperServiceClient(GrpcChannel.ForAddress(_host,
                    new GrpcChannelOptions()
                    {
                        HttpClient = new HttpClient()
                    }));
            }
            catch
            {
            }
        }

        public override Task<KitContext> Handshake(KitContext request, ServerCallContext context)
        {
            var rsp = new KitContext();
            // A wrong secret gets an empty KitContext rather than an RPC error, so the caller sees
            // default field values.
            if (request.Secret == ZalreRixConfig.PairingSecret)
            {
                rsp = _keeper.getOutgoingContext();
            }

            return Task.FromResult(rsp);
        }

        public override Task<KeeperIntentResponse> KeeperIntent(KeeperIntentRequest request, ServerCallContext context)
        {
            // && short-circuits: with a wrong secret the keeper's Intent is never invoked and
            // Result is false. KeeperAction below follows the same rule.
            return Task.FromResult(new KeeperIntentResponse
                {Result = request.Secret == ZalreRixConfig.PairingSecret && _keeper.Intent(request.Act)});
        }

        public override Task<KeeperActionResponse> KeeperAction(KeeperActionRequest request, ServerCallContext context)
        {
            return Task.FromResult(new KeeperActionResponse
                {Result = request.Secret == ZalreRixConfig.PairingSecret && _keeper.Action(request.Act, request.Arg)});
        }

        // gRPC calls from client-side
        public KitContext Handshake(KitContext ctx, int deadline)
        {
            // The null-conditional returns null when no client was created. HandshakeTask passes
            // this result straight to the keeper's putIncomingContext.
            return _client?.Handshake(ctx,
                new CallOptions().WithDeadline(DateTime.UtcNow.AddMilliseconds(deadline)));
        }

        public KeeperActionResponse KeeperAction(eInternalComplexAction action, int arg, int deadline)
        {
            return _client?.KeeperAction(new KeeperActionRequest()
                    {Secret = ZalreRixConfig.PairingSecret, Act = action, Arg = arg},
                new CallOptions().WithDeadline(DateTime.UtcNow.AddMilliseconds(deadline)));
        }

        public KeeperIntentResponse KeeperIntent(eKeeperAction action, int deadline)
        {
            return _client?.KeeperIntent(new KeeperIntentRequest()
                    {Secret = ZalreRixConfig.PairingSecret, Act = action},
                new CallOptions().WithDeadline(DateTime.UtcNow.AddMilliseconds(deadline)));
        }
    }
}
