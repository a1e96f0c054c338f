using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Text;
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Services;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    /// <summary>
    /// Sends commands over the receiver's data stream and watches the same stream for the reply:
    /// "OK!" accepts the command, "Error!" refuses it, and no reply within ResponseDelay ms counts
    /// as refused.
    /// </summary>
    internal class ComNavControl : IComNavControl, IDisposable
    {
        private const string _cOk = "OK!";
        private const string _cError = "Error!";

        private readonly IDataStream _stream;
        private readonly Subject<bool> _onReply = new Subject<bool>();
        private readonly IDisposable _subscription;
        private string _text = "";

        public ComNavControl(IDataStream stream)
        {
            _stream = stream;
            _subscription = stream.OnData.Subscribe(Read);
        }

        private void Read(byte[] data)
        {
            _text += Encoding.ASCII.GetString(data);
            if (_text.Contains(_cOk) || _text.Contains(_cError))
            {
                var accepted = _text.Contains(_cOk);
                _text = "";
                _onReply.OnNext(accepted);
            }
            // Binary frames pass here too; only a tail is kept, for a reply split across reads.
            else if (_text.Length > _cError.Length)
            {
                _text = _text[^_cError.Length..];
            }
        }

        public async Task<bool> Send(ICommandBase command, CancellationToken cancel)
        {
            var reply = _onReply.FirstAsync()
                .Timeout(TimeSpan.FromMilliseconds(ZalreRixConfig.ResponseDelay), Observable.Return(false))
                .ToTask(cancel);
            var buffer = new byte[command.GetMaxByteSize()];
            var numBits = command.Serialize(buffer, 0);
            await _stream.Send(buffer, (int)(numBits / 8), cancel);
            return await reply;
        }

        public void Dispose()
        {
            _subscription.Dispose();
            _onReply.Dispose();
        }
    }
}
