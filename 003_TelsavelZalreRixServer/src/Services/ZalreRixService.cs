/*
 * Hosts one ZalreRixServer for the life of the service. The constructor builds it with the
 * informational version of the server's assembly. Start and Stop log the configured kit label
 * before starting or stopping that same instance.
 */
using System;
using NLog;
using Telsavel.ZalreRixServer.Servers;

namespace Telsavel.ZalreRixServer.Services;
public class ZalreRixService
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();


    private ZalreRixServer.Servers.ZalreRixServer _server;

    public ZalreRixService()
    {

        _server = new Telsavel.ZalreRixServer.Servers.ZalreRixServer(new AppInfo
        {
            Version = Reflection.AssemblyInfoExtentions.GetInformationVersion(typeof(ZalreRixServer.Servers.ZalreRixServer).Assembly)
        });
    }


    public void Start()
    {
        // A failed start is logged and thrown on to the caller; a failed stop is only logged.
        try
        {
            _logger.Info($"Старт ZalreRixService: Комплект {ZalreRixConfig.Label}");
            _server.Start();
        }
        catch (Exception e)
        {
            // The exception object is passed to NLog along with its message, so the layout can
            // include its stack trace.
            _logger.Error(e, "Ошибка при запуске ZalreRixService: {0}", e.Message);
            // A bare throw rethrows the original exception with its stack trace intact.
            throw;
        }
    }

    public void Stop()
    {
        try
        {
            _logger.Info($"Стоп ZalreRixService: Комплект {ZalreRixConfig.Label}");
            _server.Stop();
        }
        catch (Exception e)
        {
            _logger.Error(e, "Ошибка при стопе ZalreRixService: {0}", e.Message);
        }
    }
}
