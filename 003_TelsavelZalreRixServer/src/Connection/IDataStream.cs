namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// A byte stream to a device: Enable opens it, Send writes to it and OnData gives what it reads.
    /// </summary>
    internal interface IDataStream : IDisposable
    {
        void Enable();

        Task Send(byte[] data, int count, CancellationToken cancel);

        IObservable<byte[]> OnData { get; }
    }
}
