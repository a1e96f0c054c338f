/*
 * Parameterless receiver command whose serialized ASCII text is always the fixed word
 * UNLOCKOUTALL.
 */
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    internal class ComNavUnLockoutAllCommand : CommandBase
    {
        protected override string SerializeToAsciiString()
        {
            return $"UNLOCKOUTALL";
        }
    }
}
