namespace Telsavel.ZalreRixServer.Connection.Ports
{
    internal static class PortFactory
    {
        /// <summary>
        /// "host:port" gives a TCP client to that address. The stream opens on Enable.
        /// </summary>
        public static IDataStream Create(string connectionString)
        {
            var separator = connectionString.LastIndexOf(':');
            return new TcpDataStream(connectionString[..separator], int.Parse(connectionString[(separator + 1)..]));
        }
    }
}
