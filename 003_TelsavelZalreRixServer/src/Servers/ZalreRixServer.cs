using NLog;
using Telsavel.ZalreRixServer.Services;
using Telsavel.ZalreRixServer.Services.Client;

namespace Telsavel.ZalreRixServer.Servers
{
    /// <summary>
    /// Puts the server together: the kit service, with its database and receiver, the keeper that
    /// pairs the kit with the other kit of the complex, and the client RPC service.
    /// </summary>
    public class ZalreRixServer
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly AppInfo _appInfo;
        private KitService _kit;
        private KeeperService _keeper;
        private ClientService _client;

        public ZalreRixServer(AppInfo appInfo)
        {
            _appInfo = appInfo;
        }

        public void Start()
        {
            _logger.Info($"ZalreRixServer {_appInfo.Version}");
            _kit = new KitService();
            _keeper = new KeeperService();
            _client = new ClientService();
            Task.WhenAll(_kit.Init(), _keeper.Init(_kit.CurrentKit), _client.Init(_kit)).Wait();
        }

        public void Stop()
        {
            _client?.Stop().Wait();
            _keeper?.Dispose();
            _kit?.Dispose();
        }
    }
}
