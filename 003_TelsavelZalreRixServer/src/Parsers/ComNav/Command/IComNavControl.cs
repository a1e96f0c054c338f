using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    /// <summary>
    /// Sends a command to the receiver; true when the receiver accepts it.
    /// </summary>
    internal interface IComNavControl
    {
        Task<bool> Send(ICommandBase command, CancellationToken cancel);
    }
}
