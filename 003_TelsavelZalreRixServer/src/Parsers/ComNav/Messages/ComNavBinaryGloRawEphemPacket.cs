/*
 * Reads the body of binary message 792: a 20-byte header of five fields, followed by RecordCount
 * records of 12 bytes each. Only the first 11 bytes of each record are copied into
 * GlonassDataStrings. A record count that cannot fit in the buffer is rejected before any array is
 * allocated.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
  /// <inheritdoc />
  /// <summary>
  ///   Binary GLONASS raw ephemeris parser
  /// </summary>
  internal class ComNavBinaryGloRawEphemPacket : ComNavPacketBase
  {
    #region Constants

    public const int ComNavMessageId = 792;

    #endregion

    #region Properties

    public ushort SlotOffset { get; set; }
    public ushort FreqOffset { get; set; }
    public uint SignalChannel { get; set; }


    /// <summary>
    ///   GPS Week Number
    /// </summary>
    public uint EphemWeek { get; set; }

    /// <summary>
    ///   GPS Time in seconds
    /// </summary>
    public uint EphemSecs { get; set; }

    public uint RecordCount { get; set; }

    /// <summary>
    /// Each entry holds 11 bytes copied from its record. The record's 12th byte is not kept.
    /// </summary>
    public byte[][] GlonassDataStrings { get; set; }

    /// <summary>
    ///   Binary Message ID
    /// </summary>
    public override ushort MessageId => ComNavMessageId;

    #endregion

    #region Methods

    protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
    {
      var offsetInBytes = (int)(offsetBits / 8);
      SlotOffset = BitConverter.ToUInt16(buffer, offsetInBytes);
      FreqOffset = BitConverter.ToUInt16(buffer, offsetInBytes + 2);
      SignalChannel = BitConverter.ToUInt32(buffer, offsetInBytes + 4);
      EphemWeek = BitConverter.ToUInt32(buffer, offsetInBytes + 8);
      EphemSecs = BitConverter.ToUInt32(buffer, offsetInBytes + 12);
      RecordCount = BitConverter.ToUInt32(buffer, offsetInBytes + 16);

      const int recordLength = 12;
      long available = buffer.Length - (long)offsetInBytes - 20;
      // The product is computed as a long so that a large count cannot overflow. The −1 is there
      // because the last record needs only the 11 bytes that are copied. Example: 3 records need 2
      // × 12 + 11 = 35 bytes after the header. A count of 0 skips the check and gives an empty
      // array.
      if (RecordCount > 0 && (long)RecordCount * recordLength - 1 > available)
        throw new ArgumentException($"Record count {RecordCount} exceeds message length", nameof(buffer));

      GlonassDataStrings = new byte[RecordCount][];

      for (var i = 0; i < RecordCount; i++)
      {
        GlonassDataStrings[i] = new byte[recordLength - 1];
        // Record i starts at byte 20 + 12·i after the body offset.
        Array.Copy(buffer, offsetInBytes + 20 + i * recordLength, GlonassDataStrings[i], 0, recordLength - 1);
      }
    }

    #endregion
  }
}
