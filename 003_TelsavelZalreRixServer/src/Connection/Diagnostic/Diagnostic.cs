namespace Telsavel.ZalreRixServer.Connection.Diagnostic
{
    /// <summary>
    /// Counters of a receiver connection and its parsers.
    /// </summary>
    public class Diagnostic
    {
        public long ReceivedBytes { get; set; }

        public long Messages { get; set; }

        public long CrcErrors { get; set; }
    }
}
