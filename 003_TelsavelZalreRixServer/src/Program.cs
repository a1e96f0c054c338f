/*
 * Entry point: starts ZalreRixService, blocks until SIGINT or SIGTERM, then stops the service
 * before Main returns.
 */
using System.Runtime.InteropServices;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer
{
    public static class Program
    {
        /// <summary>
        /// Runs the server until Ctrl+C or SIGTERM.
        /// </summary>
        public static void Main()
        {
            using var stop = new ManualResetEventSlim();
            void Stop(PosixSignalContext context)
            {
                // Cancelling the signal keeps the runtime from terminating at once, so the wait
                // below returns and service.Stop still runs.
                context.Cancel = true;
                stop.Set();
            }
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, Stop);
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, Stop);

            var service = new ZalreRixService();
            service.Start();
            stop.Wait();
            service.Stop();
        }
    }
}
