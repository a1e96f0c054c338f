/*
 * Extension methods on IComNavControl that each build one receiver command object and pass it to
 * Send along with the caller's cancellation token. Each returns Send's bool task unchanged. They
 * add no validation, retries or waiting of their own, so success, failure and cancellation are
 * whatever Send reports.
 */
using System.Threading;
using System.Threading.Tasks;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Parsers.ComNav.Command;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    internal static class ComNavControlHelper
    {
        public static Task<bool> SaveConfig(this IComNavControl src, CancellationToken cancel = default)
        {
            return src.Send(new ComNavSaveConfigCommand(), cancel);
        }

        public static Task<bool> UnlockoutAll(this IComNavControl src, CancellationToken cancel = default)
        {
            return src.Send(
                new ComNavUnLockoutAllCommand(),
                cancel);
        }

        public static Task<bool> UnLogAll(this IComNavControl src, CancellationToken cancel = default)
        {
            return src.Send(
                new ComNavUnLogAllCommand(),
                cancel);
        }

        /// <summary>
        /// The system value is not checked here; ComNavLockoutSystemCommand throws
        /// ArgumentOutOfRangeException when it serializes any value outside its five supported
        /// systems.
        /// </summary>
        public static Task<bool> LockoutSystem(
            this IComNavControl src,
            eComNavSatelliteSystem system,
            CancellationToken cancel = default)
        {
            return src.Send(
                new ComNavLockoutSystemCommand { SatelliteSystem = system },
                cancel);
        }

        public static Task<bool> UnLockoutSystem(
            this IComNavControl src,
            eComNavSatelliteSystem system,
            CancellationToken cancel = default)
        {
            return src.Send(
                new ComNavUnLockoutSystemCommand { SatelliteSystem = system },
                cancel);
        }

        /// <summary>
        /// Only message is required. Port, format, trigger and period go into the command exactly
        /// as given, nulls included, and ComNavAsciiLogCommand decides how an omitted one is
        /// written.
        /// </summary>
        public static Task<bool> LogCommand(
            this IComNavControl src,
            eComNavMessage message,
            string portName = null,
            eComNavFormat? format = null,
            eComNavTrigger? trigger = null,
            uint? period = null,
            CancellationToken cancel = default)
        {
            return src.Send(
                new ComNavAsciiLogCommand
                {
                    Type = message,
                    Format = format,
                    PortName = portName,
                    Trigger = trigger,
                    Period = period,
                },
                cancel);
        }
    }
}
