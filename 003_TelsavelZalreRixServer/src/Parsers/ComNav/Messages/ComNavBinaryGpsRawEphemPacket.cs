/*
 * Reads the body of binary message 41: three 4-byte unsigned header fields, then three 30-byte
 * subframes copied byte for byte into new arrays. Subframes start at offsets 12, 42 and 72, so the
 * body takes 102 bytes. The subframe bytes are kept raw and not decoded.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
  /// <inheritdoc />
  /// <summary>
  ///   Binary GPS raw ephemeris parser
  /// </summary>
  internal class ComNavBinaryGpsRawEphemPacket : ComNavPacketBase
  {
    #region Constants

    public const int ComNavMessageId = 41;

    #endregion

    #region Properties

    public uint SatelliteNumber { get; set; }

    /// <summary>
    ///   GPS Week Number
    /// </summary>
    public uint EphemWeek { get; set; }

    /// <summary>
    ///   GPS Time in seconds
    /// </summary>
    public uint EphemSecs { get; set; }

    public byte[] Subframe1 { get; set; }
    public byte[] Subframe2 { get; set; }
    public byte[] Subframe3 { get; set; }

    /// <summary>
    ///   Binary Message ID
    /// </summary>
    public override ushort MessageId => ComNavMessageId;

    #endregion

    #region Methods

    protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
    {
      var offsetInBytes = (int)(offsetBits / 8);
      SatelliteNumber = BitConverter.ToUInt32(buffer, offsetInBytes);
      EphemWeek = BitConverter.ToUInt32(buffer, offsetInBytes + 4);
      EphemSecs = BitConverter.ToUInt32(buffer, offsetInBytes + 8);

      // Each call allocates fresh arrays, so packets never share subframe storage.
      Subframe1 = new byte[30];
      Subframe2 = new byte[30];
      Subframe3 = new byte[30];
      // Array.Copy throws if fewer than 30 bytes remain at any of the three start offsets.
      Array.Copy(buffer, offsetInBytes + 12, Subframe1, 0, 30);
      Array.Copy(buffer, offsetInBytes + 42, Subframe2, 0, 30);
      Array.Copy(buffer, offsetInBytes + 72, Subframe3, 0, 30);
    }

    #endregion
  }
}
