/*
 * Holds the gRPC client server: Init builds the RPC service around the given KitService and starts
 * the server, and Stop hands shutdown to it.
 */
using System.Threading.Tasks;

namespace Telsavel.ZalreRixServer.Services.Client
    {
        public class ClientService
        {
            private readonly ClientRpcServer _server;
            public ClientService()
                {
                    _server = new ClientRpcServer();
                }

            public async Task Init(KitService kitService)
                {
                    var clientService = new ClientRpcService(kitService);
                    // Because the start runs inside StartNew, Init's await finishes once the
                    // server has started or thrown.
                    await Task.Factory.StartNew(() =>
                        { _server.Init(clientService); });
                }

            public Task Stop() => _server.Stop();
        }
    }
