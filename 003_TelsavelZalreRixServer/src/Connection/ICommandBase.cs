namespace Telsavel.ZalreRixServer.Connection
{
    /// <summary>
    /// A command sent to the receiver.
    /// </summary>
    public interface ICommandBase : ISerializable
    {
    }
}
