/*
 * Reads the body of binary message 174. It holds six 4-byte floats at offsets 0–23, a signed
 * 32-bit PRN count at 24, and then that many 4-byte PRNs starting at 28. The PRNs are stored as
 * one string joined with ";". The count is checked against the bytes left in the buffer before the
 * PRN array is allocated.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
  /// <summary>
  ///   Binary PSRDOP parser
  /// </summary>
  internal class ComNavBinaryPsrDopPacket : ComNavPacketBase
  {
    #region Constants

    public const int ComNavMessageId = 174;

    #endregion

    #region Properties

    /// <summary>
    ///   Binary Message ID
    /// </summary>
    public override ushort MessageId => ComNavMessageId;

    /// <summary>
    ///   GDOP value
    /// </summary>
    public float GDop { get; set; }

    /// <summary>
    ///   PDOP value
    /// </summary>
    public float PDop { get; set; }

    /// <summary>
    ///   HDOP value
    /// </summary>
    public float HDop { get; set; }

    /// <summary>
    ///   HTDDOP valueI
    /// </summary>
    public float HTdDop { get; set; }

    /// <summary>
    ///   TDOP value
    /// </summary>
    public float TDop { get; set; }

    /// <summary>
    ///   Cutoff value in degree
    /// </summary>
    public float Cutoff { get; set; }

    /// <summary>
    /// The PRNs are stored as semicolon-separated decimal text, for example "5;12;30". With zero
    /// PRNs this is an empty string.
    /// </summary>
    public string Prns { get; set; }

    #endregion

    #region Methods

    protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
    {
      var offsetInBytes = (int)(offsetBits / 8);
      int count = 0;

      GDop = BitConverter.ToSingle(buffer, offsetInBytes);
      PDop = BitConverter.ToSingle(buffer, offsetInBytes + 4);
      HDop = BitConverter.ToSingle(buffer, offsetInBytes + 8);
      HTdDop = BitConverter.ToSingle(buffer, offsetInBytes + 12);
      TDop = BitConverter.ToSingle(buffer, offsetInBytes + 16);
      Cutoff = BitConverter.ToSingle(buffer, offsetInBytes + 20);

      count = BitConverter.ToInt32(buffer, offsetInBytes + 24);

      // The check uses long arithmetic and compares the PRN bytes needed with what remains after
      // the 28-byte fixed part. Example: a count of 3 needs 12 bytes beyond offset 28.
      if ((long)count * 4 > buffer.Length - (long)offsetInBytes - 28)
        throw new ArgumentException($"PRN count {count} exceeds message length", nameof(buffer));

      var prns = new uint[count];
      for (var i = 0; i < count; i++)
        prns[i] = BitConverter.ToUInt32(buffer, offsetInBytes + 28 + i * 4);

      Prns = string.Join(";", prns);
    }

    #endregion
  }
}
