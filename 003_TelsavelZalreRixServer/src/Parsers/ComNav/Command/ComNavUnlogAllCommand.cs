/*
 * Parameterless receiver command whose serialized ASCII text is always the fixed word UNLOGALL.
 */
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    internal class ComNavUnLogAllCommand : CommandBase
    {
        protected override string SerializeToAsciiString()
        {
            return $"UNLOGALL";
        }
    }
}
