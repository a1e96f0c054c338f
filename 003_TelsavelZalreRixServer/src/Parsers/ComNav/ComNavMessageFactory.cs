/*
 * Fills the parser's table of packet types: Register calls each factory once to read its MessageId
 * and keys the factory by it, so every frame with that id later gets a fresh packet, and a
 * repeated id keeps the last registration.
 */
using Telsavel.ZalreRixServer.Connection;
using Telsavel.ZalreRixServer.Parsers.ComNav.Messages;

namespace Telsavel.ZalreRixServer.Parsers.ComNav
{
  internal static class ComNavMessageFactory
  {
    /// <summary>
    /// Registers every packet class of Messages with the parser and returns the parser.
    /// </summary>
    public static IParser RegisterDefaultFrames(ComNavBinaryParser parser)
    {
      parser.Register(() => new ComNavBinaryPsrPosPacket());
      parser.Register(() => new ComNavBinaryPsrDopPacket());
      parser.Register(() => new ComNavBinaryRangePacket());
      parser.Register(() => new ComNavBinaryTrackStatPacket());
      parser.Register(() => new ComNavBinaryGpsEphemPacket());
      parser.Register(() => new ComNavBinaryGloEphemPacket());
      parser.Register(() => new ComNavBinaryGpsRawEphemPacket());
      parser.Register(() => new ComNavBinaryGloRawEphemPacket());
      parser.Register(() => new ComNavBinarySatMsgPacket());
      return parser;
    }
  }
}
