/*
 * Hosts a gRPC server on all network interfaces at the configured client port without TLS; Init
 * registers one service and starts it, and Stop shuts it down asynchronously.
 */
using Grpc.Core;

namespace Telsavel.ZalreRixServer.Services.Client
{
    public class ClientRpcServer
    {
        private readonly Server _server;

        public ClientRpcServer()
        {
            _server = new Server
            {
                Ports = {new ServerPort("0.0.0.0", ZalreRixConfig.ClientPort, ServerCredentials.Insecure)}
            };
        }

        /// <summary>
        /// Grpc.Core needs services added before Start, hence this order.
        /// </summary>
        public  void Init(ClientRpcService clientRpcService)
        {
            _server?.Services.Add(
                Telsavel.ZalreRix.Interface.gRpcClientService.BindService(clientRpcService));
            _server?.Start();
        }

        public Task Stop() => _server.ShutdownAsync();
    }
}
