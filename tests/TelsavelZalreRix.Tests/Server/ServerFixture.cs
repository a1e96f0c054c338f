/*
 * Starts the whole ZalreRixService after TestStandIns has pointed the settings at local ports, and
 * exposes a plain-HTTP gRPC client on ClientPort and the pairing secret; Dispose stops the
 * service.
 */
using Grpc.Net.Client;
using Telsavel.ZalreRix.Interface;
using Telsavel.ZalreRixServer.Services;

namespace TelsavelZalreRix.Tests.Server;

/// <summary>The server as the program starts it, with a gRPC client on its ClientPort.</summary>
public class ServerFixture : IDisposable
{
    private readonly ZalreRixService _service;

    public ServerFixture()
    {
        // This must run before the service reads its settings.
        TestStandIns.Start();
        _service = new ZalreRixService();
        _service.Start();
        Client = new gRpcClientService.gRpcClientServiceClient(GrpcChannel.ForAddress($"http://127.0.0.1:{ZalreRixConfig.ClientPort}"));
    }

    public gRpcClientService.gRpcClientServiceClient Client { get; }

    public string Secret => ZalreRixConfig.PairingSecret;

    public void Dispose() => _service.Stop();
}
