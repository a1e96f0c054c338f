using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command
{
    /// <summary>
    /// LOG [port] NAME[B|A] [trigger] [period]. Without a port the log goes to the port that the
    /// command came on.
    /// </summary>
    internal class ComNavAsciiLogCommand : CommandBase
    {
        public eComNavMessage Type { get; set; }

        public eComNavFormat? Format { get; set; }

        public string PortName { get; set; }

        public eComNavTrigger? Trigger { get; set; }

        public uint? Period { get; set; }

        protected override string SerializeToAsciiString()
        {
            var format = Format switch
            {
                eComNavFormat.Binary => "B",
                eComNavFormat.Ascii => "A",
                _ => "",
            };
            var command = PortName == null ? "LOG " : $"LOG {PortName} ";
            command += Type.GetMessageName() + format;
            if (Trigger != null) command += " " + Trigger.Value.GetTriggerName();
            if (Period != null) command += $" {Period}";
            return command;
        }
    }
}
