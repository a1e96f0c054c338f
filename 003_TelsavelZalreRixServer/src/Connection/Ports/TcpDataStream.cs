/*
 * Wraps one TcpClient as an IDataStream. Enable starts the connect and keeps its task in
 * _connected; a continuation starts the read loop only if the connect succeeds, and Send awaits
 * the same task, so a failed connect comes out as an exception from Send.
 */
using System.Net.Sockets;
using System.Reactive.Subjects;
using NLog;

namespace Telsavel.ZalreRixServer.Connection.Ports
{
    /// <summary>
    /// A TCP client: Enable connects in the background, Send waits for the connection, and every
    /// read goes out on OnData.
    /// </summary>
    internal class TcpDataStream : IDataStream
    {
        private readonly string _host;
        private readonly int _port;
        private readonly TcpClient _client = new TcpClient();
        private readonly Subject<byte[]> _onData = new Subject<byte[]>();
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private Task _connected;

        public TcpDataStream(string host, int port)
        {
            _host = host;
            _port = port;
        }

        public IObservable<byte[]> OnData => _onData;

        public void Enable()
        {
            _connected = _client.ConnectAsync(_host, _port);
            _connected.ContinueWith(_ => Read(), TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        private async Task Read()
        {
            var buffer = new byte[4096];
            try
            {
                var stream = _client.GetStream();
                int count;
                // The buffer is reused for every read, so each chunk is copied into a new array of
                // exactly count bytes before it goes out; a zero-byte read, when the peer closes,
                // ends the loop.
                while ((count = await stream.ReadAsync(buffer)) > 0)
                    _onData.OnNext(buffer[..count]);
            }
            catch (Exception e)
            {
                // Read errors are logged and not rethrown, and OnData gets no OnError, so
                // subscribers just stop receiving data.
                _logger.Error("{0}:{1} read error: {2}", _host, _port, e.Message);
            }
        }

        public async Task Send(byte[] data, int count, CancellationToken cancel)
        {
            await _connected;
            await _client.GetStream().WriteAsync(data.AsMemory(0, count), cancel);
        }

        public void Dispose()
        {
            _client.Dispose();
            _onData.Dispose();
        }
    }
}
