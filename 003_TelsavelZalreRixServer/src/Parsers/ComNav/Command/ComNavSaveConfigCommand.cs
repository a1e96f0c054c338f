/*
 * Parameterless receiver command whose serialized ASCII text is always the fixed word SAVECONFIG.
 */
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    internal class ComNavSaveConfigCommand : CommandBase
    {
        protected override string SerializeToAsciiString()
        {
            return $"SAVECONFIG";
        }
    }
}
