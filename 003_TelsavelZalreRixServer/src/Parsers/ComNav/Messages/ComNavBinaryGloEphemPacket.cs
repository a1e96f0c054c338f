/*
 * Reads the fixed-layout body of binary message 723 into raw, unscaled properties. The base class
 * calls DeserializeMessage with a bit offset, and the method turns that into a byte offset. It
 * then reads consecutive fields through BitConverter in host byte order. The body takes 144 bytes,
 * from offset 0 up to the last 4-byte field at offset 140. Reserved fields are read as well, so
 * every offset stays tied to its field.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
  /// <inheritdoc />
  /// <summary>
  ///   Binary GLONASS Ephemeris parser
  /// </summary>
  internal class ComNavBinaryGloEphemPacket : ComNavPacketBase
  {
    #region Constants

    public const int ComNavMessageId = 723;

    #endregion

    #region Properties

    /// <summary>
    ///   Binary Message ID
    /// </summary>
    public override ushort MessageId => ComNavMessageId;

    public ushort Prn { get; set; }
    public ushort freqo { get; set; }
    public byte satType { get; set; }
    public byte Reserved1 { get; set; }
    public ushort eWeek { get; set; }
    public uint eTime { get; set; }
    public uint tOffset { get; set; }
    public ushort Nt { get; set; }
    public short Reserved2 { get; set; }
    public uint issue { get; set; }
    public uint health { get; set; }
    public double posX { get; set; }
    public double posY { get; set; }
    public double posZ { get; set; }
    public double velX { get; set; }
    public double velY { get; set; }
    public double velZ { get; set; }
    public double LsAccX { get; set; }
    public double LsAccY { get; set; }
    public double LsAccZ { get; set; }
    public double tau_n { get; set; }
    public double delta_tau_n { get; set; }
    public double gamma { get; set; }
    public uint Tk { get; set; }
    public uint P { get; set; }
    public uint Ft { get; set; }
    public uint age { get; set; }
    public uint Flags { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Any remainder of offsetBits below a full byte is dropped. There is no length check beyond
    /// BitConverter's own, which throws if the buffer is shorter than the field being read.
    /// </summary>
    protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
    {
      var offsetInBytes = (int)(offsetBits / 8);

      Prn = BitConverter.ToUInt16(buffer, offsetInBytes);
      freqo = BitConverter.ToUInt16(buffer, offsetInBytes + 2);
      // The one-byte fields at offsets 4 and 5 are read straight from the buffer, so the following
      // ushort starts at offset 6.
      satType = buffer[offsetInBytes + 4];
      Reserved1 = buffer[offsetInBytes + 5];
      eWeek = BitConverter.ToUInt16(buffer, offsetInBytes + 6);
      eTime = BitConverter.ToUInt32(buffer, offsetInBytes + 8);
      tOffset = BitConverter.ToUInt32(buffer, offsetInBytes + 12);
      Nt = BitConverter.ToUInt16(buffer, offsetInBytes + 16);
      Reserved2 = BitConverter.ToInt16(buffer, offsetInBytes + 18);
      issue = BitConverter.ToUInt32(buffer, offsetInBytes + 20);
      health = BitConverter.ToUInt32(buffer, offsetInBytes + 24);
      // The nine doubles that follow sit in three groups of X/Y/Z, 8 bytes apart: position at
      // 28–51, velocity at 52–75 and acceleration at 76–99.
      posX = BitConverter.ToDouble(buffer, offsetInBytes + 28);
      posY = BitConverter.ToDouble(buffer, offsetInBytes + 36);
      posZ = BitConverter.ToDouble(buffer, offsetInBytes + 44);
      velX = BitConverter.ToDouble(buffer, offsetInBytes + 52);
      velY = BitConverter.ToDouble(buffer, offsetInBytes + 60);
      velZ = BitConverter.ToDouble(buffer, offsetInBytes + 68);
      LsAccX = BitConverter.ToDouble(buffer, offsetInBytes + 76);
      LsAccY = BitConverter.ToDouble(buffer, offsetInBytes + 84);
      LsAccZ = BitConverter.ToDouble(buffer, offsetInBytes + 92);
      // These three doubles fill offsets 100–123. The 4-byte unsigned fields then run from 124 to
      // 143.
      tau_n = BitConverter.ToDouble(buffer, offsetInBytes + 100);
      delta_tau_n = BitConverter.ToDouble(buffer, offsetInBytes + 108);
      gamma = BitConverter.ToDouble(buffer, offsetInBytes + 116);
      Tk = BitConverter.ToUInt32(buffer, offsetInBytes + 124);
      P = BitConverter.ToUInt32(buffer, offsetInBytes + 128);
      Ft = BitConverter.ToUInt32(buffer, offsetInBytes + 132);
      age = BitConverter.ToUInt32(buffer, offsetInBytes + 136);
      Flags = BitConverter.ToUInt32(buffer, offsetInBytes + 140);
    }

    #endregion
  }
}
