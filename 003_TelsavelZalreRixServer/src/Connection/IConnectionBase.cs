namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// A data stream and the sending of serialized messages over it.
    /// </summary>
    internal interface IConnectionBase
    {
        IDataStream DataStream { get; }

        Task Send(ISerializable msg, CancellationToken cancel);
    }
}
