using Telsavel.ZalreRixServer.GnssReceiverConnection;

namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// Reads a byte stream one byte at a time and gives the messages it decodes.
    /// </summary>
    internal interface IParser
    {
        void Read(byte data);

        IObservable<ReceiverMessageBase> OnMessage { get; }
    }
}
