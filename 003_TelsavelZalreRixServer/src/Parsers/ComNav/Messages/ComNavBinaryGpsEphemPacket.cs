/*
 * Reads the fixed-layout body of binary message 71 into raw ephemeris properties. It works the
 * same way as the other packets: the bit offset from the base class becomes a byte offset, and
 * each field is read by BitConverter in host byte order. The body takes 200 bytes, ending with the
 * double at offset 192. Reserved and idle fields are read as well, so the following offsets stay
 * aligned.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Messages
{
	/// <inheritdoc />
	/// <summary>
	///   Binary GPS Ephemeris parser
	/// </summary>
	internal class ComNavBinaryGpsEphemPacket : ComNavPacketBase
	{
		#region Constants

		public const int ComNavMessageId = 71;

		#endregion

		#region Properties

		public ushort wSize { get; set; }
		public byte blFlag { get; set; }
		public byte bHealth { get; set; }
		public byte Prn { get; set; }
		public byte bReserved { get; set; }
		public ushort uMsgID { get; set; }
		public short m_wIdleTime { get; set; }
		public short iodc { get; set; }
		public short accuracy { get; set; }
		public ushort week { get; set; }
		public int iode { get; set; }
		public int tow { get; set; }
		/// <summary>
		/// toe and toc are stored as doubles on the wire, unlike the integer tow just before them.
		/// </summary>
		public double toe { get; set; }
		public double toc { get; set; }
		public double af0 { get; set; }
		public double af1 { get; set; }
		public double af2 { get; set; }
		public double Ms0 { get; set; }
		public double deltan { get; set; }
		public double es { get; set; }
		public double roota { get; set; }
		public double omega0 { get; set; }
		public double i0 { get; set; }
		public double ws { get; set; }
		public double omegaot { get; set; }
		public double itoet { get; set; }
		public double Cuc { get; set; }
		public double Cus { get; set; }
		public double Crc { get; set; }
		public double Crs { get; set; }
		public double Cic { get; set; }
		public double Cis { get; set; }
		public double tgd { get; set; }
		public double tgd2 { get; set; }

		/// <summary>
		///   Binary Message ID
		/// </summary>
		public override ushort MessageId => ComNavMessageId;

		#endregion

		#region Methods

		/// <summary>
		/// No length check is made. A buffer shorter than offset plus 200 bytes throws from
		/// BitConverter at the first field that does not fit.
		/// </summary>
		protected override void DeserializeMessage(byte[] buffer, uint offsetBits)
		{
			var offsetInBytes = (int)(offsetBits / 8);

			wSize = BitConverter.ToUInt16(buffer, offsetInBytes);
			// Four single bytes at offsets 2–5 are read directly, so the message ID ushort follows
			// at offset 6.
			blFlag = buffer[offsetInBytes + 2];
			bHealth = buffer[offsetInBytes + 3];
			Prn = buffer[offsetInBytes + 4];
			bReserved = buffer[offsetInBytes + 5];
			uMsgID = BitConverter.ToUInt16(buffer, offsetInBytes + 6);
			m_wIdleTime = BitConverter.ToInt16(buffer, offsetInBytes + 8);
			iodc = BitConverter.ToInt16(buffer, offsetInBytes + 10);
			accuracy = BitConverter.ToInt16(buffer, offsetInBytes + 12);
			week = BitConverter.ToUInt16(buffer, offsetInBytes + 14);
			iode = BitConverter.ToInt32(buffer, offsetInBytes + 16);
			tow = BitConverter.ToInt32(buffer, offsetInBytes + 20);
			toe = BitConverter.ToDouble(buffer, offsetInBytes + 24);
			toc = BitConverter.ToDouble(buffer, offsetInBytes + 32);
			// The wire order is af2, af1, af0, the reverse of the order the properties are
			// declared in. Keep these offsets paired with the names when editing.
			af2 = BitConverter.ToDouble(buffer, offsetInBytes + 40);
			af1 = BitConverter.ToDouble(buffer, offsetInBytes + 48);
			af0 = BitConverter.ToDouble(buffer, offsetInBytes + 56);
			// From here the doubles follow every 8 bytes. Their order matches the property
			// declarations, up to tgd2 at offset 192.
			Ms0 = BitConverter.ToDouble(buffer, offsetInBytes + 64);
			deltan = BitConverter.ToDouble(buffer, offsetInBytes + 72);
			es = BitConverter.ToDouble(buffer, offsetInBytes + 80);
			roota = BitConverter.ToDouble(buffer, offsetInBytes + 88);
			omega0 = BitConverter.ToDouble(buffer, offsetInBytes + 96);
			i0 = BitConverter.ToDouble(buffer, offsetInBytes + 104);
			ws = BitConverter.ToDouble(buffer, offsetInBytes + 112);
			omegaot = BitConverter.ToDouble(buffer, offsetInBytes + 120);
			itoet = BitConverter.ToDouble(buffer, offsetInBytes + 128);
			Cuc = BitConverter.ToDouble(buffer, offsetInBytes + 136);
			Cus = BitConverter.ToDouble(buffer, offsetInBytes + 144);
			Crc = BitConverter.ToDouble(buffer, offsetInBytes + 152);
			Crs = BitConverter.ToDouble(buffer, offsetInBytes + 160);
			Cic = BitConverter.ToDouble(buffer, offsetInBytes + 168);
			Cis = BitConverter.ToDouble(buffer, offsetInBytes + 176);
			tgd = BitConverter.ToDouble(buffer, offsetInBytes + 184);
			tgd2 = BitConverter.ToDouble(buffer, offsetInBytes + 192);
		}

		#endregion
	}
}
