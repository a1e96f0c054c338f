using System.Reactive.Linq;
using NLog;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Connection.Diagnostic;

namespace Telsavel.ZalreRixServer.GnssReceiverConnection
{
    /// <summary>
    /// The connection to the receiver: every byte read goes through the parsers, and the messages
    /// they decode come out on OnMessage.
    /// </summary>
    internal class ReceiverConnection : ConnectionBase, IDisposable
    {
        private readonly Diagnostic _diag;
        private readonly IParser[] _parsers;
        private readonly IDisposable _subscription;
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public ReceiverConnection(string connectionString, Diagnostic diag, IParser[] parsers)
            : base(connectionString)
        {
            _diag = diag;
            _parsers = parsers;
            OnMessage = parsers.Select(a => a.OnMessage).Merge();
            _subscription = DataStream.OnData.Subscribe(Read);
        }

        public IObservable<ReceiverMessageBase> OnMessage { get; }

        private void Read(byte[] data)
        {
            _diag.ReceivedBytes += data.Length;
            foreach (var b in data)
                foreach (var parser in _parsers)
                {
                    // A message that fails to decode, or a subscriber that throws, must not stop
                    // the reading.
                    try
                    {
                        parser.Read(b);
                    }
                    catch (Exception e)
                    {
                        _logger.Error("Receiver message error: " + e.Message);
                    }
                }
        }

        public void Dispose()
        {
            _subscription.Dispose();
            DataStream.Dispose();
        }
    }
}
