/*
 * Converts raw receiver data into usable values: fixed-point scale factors, bit-field readers,
 * enum readers, GPS/UTC time conversion and a single satellite numbering scheme. GetBit is the
 * core reader, and GetBitG and GetBits build signed values on top of it. The time helpers work as
 * pairs: GetFromGps and GetFromTime convert between week/seconds and a DateTime counted from
 * 1980-01-06, while Gps2Utc and Utc2Gps add or remove the leap-second offset from LeapSecondsGPS.
 * satno and GetSatelliteSystem are inverses over one index range laid out by the constellation
 * count constants.
 */
using System;

namespace Telsavel.ZalreRixServer.Parsers.ComNav
{
  #region Helpers / Enums

  internal static class ComNavHelper
  {
    #region Constants

    /// <summary>
    /// Each P2_n equals 2^-n, for example P2_5 = 1/32 = 0.03125. Multiply a raw integer field by it
    /// to get the scaled value.
    /// </summary>
    public const double P2_5 = 1.0 / (1 << 5);
    public const double P2_6 = 1.0 / (1 << 6);
    public const double P2_10 = 1.0 / (1 << 10);
    public const double P2_11 = 1.0 / (1 << 11);
    public const double P2_15 = 1.0 / (1 << 15);
    public const double P2_17 = 1.0 / (1 << 17);
    public const double P2_19 = 1.0 / (1 << 19);
    public const double P2_20 = 1.0 / (1 << 20);
    public const double P2_21 = 1.0 / (1 << 21);
    public const double P2_23 = 1.0 / (1 << 23);
    public const double P2_24 = 1.0 / (1 << 24);
    public const double P2_27 = 1.0 / (1 << 27);
    public const double P2_29 = 1.0 / (1 << 29);
    /// <summary>
    /// From 30 upward the shift is done on a long. An int shift by 31 is negative, and a shift by
    /// 32 or more wraps its count modulo 32, so 1 &lt;&lt; 32 would give 1.
    /// </summary>
    public const double P2_30 = 1.0 / ((long)1 << 30);
    public const double P2_31 = 1.0 / ((long)1 << 31);
    public const double P2_32 = 1.0 / ((long)1 << 32);
    public const double P2_33 = 1.0 / ((long)1 << 33);
    public const double P2_35 = 1.0 / ((long)1 << 35);
    public const double P2_38 = 1.0 / ((long)1 << 38);
    public const double P2_39 = 1.0 / ((long)1 << 39);
    public const double P2_40 = 1.0 / ((long)1 << 40);
    public const double P2_43 = 1.0 / ((long)1 << 43);
    public const double P2_48 = 1.0 / ((long)1 << 48);
    public const double P2_50 = 1.0 / ((long)1 << 50);
    public const double P2_55 = 1.0 / ((long)1 << 55);
    /// <summary>
    /// The value is π to 13 decimal places, so multiplying by it scales a value by π.
    /// </summary>
    public const double SC2RAD = 3.1415926535898;
    public const byte MINPRNGPS = 1;
    public const byte MAXPRNGPS = 32;
    public const byte MINPRNGLO = 1;
    public const byte MAXPRNGLO = 27;
    /// <summary>
    /// Each NSAT count covers an inclusive PRN range, for example GPS gives 32 − 1 + 1 = 32.
    /// </summary>
    public const byte NSATGPS = MAXPRNGPS - MINPRNGPS + 1;
    public const byte MINPRNGAL = 1;
    public const byte MAXPRNGAL = 36;
    public const byte NSATGLO = MAXPRNGLO - MINPRNGLO + 1;
    public const byte MINPRNQZS = 193;
    public const byte MAXPRNQZS = 202;
    public const byte NSATGAL = MAXPRNGAL - MINPRNGAL + 1;
    public const byte MINPRNCMP = 1;
    public const byte MAXPRNCMP = 63;
    public const byte MINPRNIRN = 1;
    public const byte MAXPRNIRN = 14;
    public const byte NSATIRN = MAXPRNIRN - MINPRNIRN + 1;
    public const byte MINPRNLEO = 1;
    public const byte MAXPRNLEO = 10;
    public const byte NSATLEO = MAXPRNLEO - MINPRNLEO + 1;
    public const byte NSATQZS = MAXPRNQZS - MINPRNQZS + 1;
    public const byte MINPRNSBS = 120;
    public const byte MAXPRNSBS = 158;
    public const byte NSATSBS = MAXPRNSBS - MINPRNSBS + 1;
    public const byte NSATCMP = MAXPRNCMP - MINPRNCMP + 1;
    /// <summary>
    /// The total is 32 + 27 + 36 + 10 + 63 + 14 + 10 + 39 = 231, which fits in a byte. The blocks
    /// sit in the order used by satno and GetSatelliteSystem.
    /// </summary>
    public const byte MAXSAT = NSATGPS + NSATGLO + NSATGAL + NSATQZS + NSATCMP + NSATIRN + NSATLEO + NSATSBS;

    #endregion

    #region Methods

    /// <summary>
    /// Reads 4 bytes at the byte offset in host byte order and casts them to the enum without
    /// checking that the value is defined. The next two readers work the same way. Fewer than 4
    /// bytes left throws from BitConverter.
    /// </summary>
    public static eSolutionStatus ParseSolutionStatus(byte[] buffer, int byteOffset)
    {
      return (eSolutionStatus)BitConverter.ToUInt32(buffer, byteOffset);
    }

    public static ePositionType ParsePositionType(byte[] buffer, int byteOffset)
    {
      return (ePositionType)BitConverter.ToUInt32(buffer, byteOffset);
    }

    public static eComNavDatum ParseDatum(byte[] buffer, int offsetInBytes)
    {
      return (eComNavDatum)BitConverter.ToUInt32(buffer, offsetInBytes);
    }

    /// <summary>
    /// Adds whole weeks and then seconds to the epoch. No leap seconds are applied, so the result
    /// is still on the GPS time scale even though its Kind is Utc. Pass it to Gps2Utc for true UTC.
    /// </summary>
    public static DateTime GetFromGps(int weeknumber, double seconds)
    {
      var epochStart = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);

      return epochStart
        .AddDays(weeknumber * 7)
        .AddSeconds(seconds);
    }

    /// <summary>
    /// The leap count is chosen from the year and month of t itself. For 2017 and later it is 37 −
    /// 19 = 18 seconds.
    /// </summary>
    public static DateTime Gps2Utc(DateTime t)
    {
      return t.AddSeconds(-LeapSecondsGPS(t.Year, t.Month));
    }

    public static int LeapSecondsGPS(int year, int month)
    {
      return LeapSecondsTAI(year, month) - 19;
    }

    /// <summary>
    /// Encodes year and month as one number, so 2016-12 becomes 201612. Checks run from the newest
    /// threshold down and the first match wins, so 201612 returns 36. Any year from 0 up to 198106
    /// returns 19, and a negative yearMonth returns 0.
    /// </summary>
    public static int LeapSecondsTAI(int year, int month)
    {
      var yearMonth = year * 100 + month;

      if (yearMonth >= 201701)
        return 37;

      if (yearMonth >= 201507)
        return 36;

      if (yearMonth >= 201207)
        return 35;

      if (yearMonth >= 200901)
        return 34;

      if (yearMonth >= 200601)
        return 33;

      if (yearMonth >= 199901)
        return 32;

      if (yearMonth >= 199707)
        return 31;

      if (yearMonth >= 199601)
        return 30;

      if (yearMonth >= 199407)
        return 29;

      if (yearMonth >= 199307)
        return 28;

      if (yearMonth >= 199207)
        return 27;

      if (yearMonth >= 199101)
        return 26;

      if (yearMonth >= 199001)
        return 25;

      if (yearMonth >= 198801)
        return 24;

      if (yearMonth >= 198507)
        return 23;

      if (yearMonth >= 198307)
        return 22;

      if (yearMonth >= 198207)
        return 21;

      if (yearMonth >= 198107)
        return 20;

      if (yearMonth >= 0)
        return 19;

      return 0;
    }

    /// <summary>
    /// Reads len bits most-significant first, starting at bit pos. Bit i comes from byte i/8, at
    /// position 7 − i%8 counted from the low end. Example: buff {0xA5}, pos 0, len 4 reads 1010,
    /// which is 10. len 0 returns 0. Above 32 bits, the high bits shift out of the uint. An index
    /// past the buffer throws.
    /// </summary>
    public static uint GetBit(byte[] buff, long pos, int len)
    {
      uint res = 0;

      for (long i = pos; i < pos + len; i++)
        res = (uint)((res << 1) + ((buff[i / 8] >> (int)(7 - i % 8)) & 1));

      return res;
    }

    /// <summary>
    /// Sign-magnitude read: the first bit is the sign and the remaining len − 1 bits are the
    /// magnitude. Example: the 5 bits 10011 give −3.
    /// </summary>
    public static double GetBitG(byte[] buff, uint pos, int len)
    {
      double value = GetBit(buff, pos + 1, len - 1);
      return GetBit(buff, pos, 1) == 0 ? value : -value;
    }

    /// <summary>
    /// Two's-complement read. If the top bit of the len-bit field is set, all bits above len are
    /// filled with ones. Example: len 4 with bits 1110 (14) becomes 0xFFFFFFF0 | 0xE = −2. When len
    /// is 0 or less, or 32 or more, the raw bits are cast unchanged.
    /// </summary>
    public static int GetBits(byte[] buff, uint pos, int len)
    {
      uint bits = GetBit(buff, pos, len);
      if (len <= 0 || 32 <= len || (bits & (1 << (len - 1))) == 0) return (int)bits;
      return (int)(bits | (uint.MaxValue << len));
    }

    /// <summary>
    /// Maps each listed message to its upper-case name. GPSEPHEM, GPSEPHEM1 and GPSEPHEM2 all
    /// return "GPSEPHEM". Any value not listed throws a plain Exception naming the value.
    /// </summary>
    public static string GetMessageName(this eComNavMessage src)
    {
      switch (src)
      {
        case eComNavMessage.BD2EPHEM:
          return "BD2EPHEM";
        case eComNavMessage.BD3EPHEM:
          return "BD3EPHEM";
        case eComNavMessage.BD3RAWNAVSU:
          return "BD3RAWNAVSU";
        case eComNavMessage.BD2RAWALM:
          return "BD2RAWALM";
        case eComNavMessage.BD2RAWEPHEM:
          return "BD2RAWEPHEM";
        case eComNavMessage.BDSRAWNAVSU:
          return "BDSRAWNAVSU";
        case eComNavMessage.BESTPOS:
          return "BESTPOS";
        case eComNavMessage.BESTVEL:
          return "BESTVEL";
        case eComNavMessage.BESTXYZ:
          return "BESTXYZ";
        case eComNavMessage.BINEX00DATA:
          return "BINEX00DATA";
        case eComNavMessage.BINEX0101DATA:
          return "BINEX0101DATA";
        case eComNavMessage.BINEX0102DATA:
          return "BINEX0102DATA";
        case eComNavMessage.BINEX0105DATA:
          return "BINEX0105DATA";
        case eComNavMessage.BINEX7D00DATA:
          return "BINEX7D00DATA";
        case eComNavMessage.BINEX7E00DATA:
          return "BINEX7E00DATA";
        case eComNavMessage.BINEX7F05DATA:
          return "BINEX7F05DATA";
        case eComNavMessage.COMCONFIG:
          return "COMCONFIG";
        case eComNavMessage.GLOEPHEMERIS:
          return "GLOEPHEMERIS";
        case eComNavMessage.GLORAWEPHEM:
          return "GLORAWEPHEM";
        case eComNavMessage.GPSEPHEM:
          return "GPSEPHEM";
        case eComNavMessage.GPSEPHEM1:
          return "GPSEPHEM";
        case eComNavMessage.GALEPHEMERIS:
          return "GALEPHEMERIS";
        case eComNavMessage.GALFNAVRAWP:
          return "GALFNAVRAWP";
        case eComNavMessage.GALINAVRAWW:
          return "GALINAVRAWW";
        case eComNavMessage.GPSEPHEM2:
          return "GPSEPHEM";
        case eComNavMessage.HEADING:
          return "HEADING";
        case eComNavMessage.IONUTC:
          return "IONUTC";
        case eComNavMessage.LOGLIST:
          return "LOGLIST";
        case eComNavMessage.M925:
          return "M925";
        case eComNavMessage.MARKPOS:
          return "MARKPOS";
        case eComNavMessage.MARKTIME:
          return "MARKTIME";
        case eComNavMessage.METEODATA:
          return "METEODATA";
        case eComNavMessage.METEODATAEXT:
          return "METEODATAEXT";
        case eComNavMessage.PSRDOP:
          return "PSRDOP";
        case eComNavMessage.PSRPOS:
          return "PSRPOS";
        case eComNavMessage.PSRVEL:
          return "PSRVEL";
        case eComNavMessage.PSRXYZ:
          return "PSRXYZ";
        case eComNavMessage.QXWZSDKINFOB:
          return "QXWZSDKINFOB";
        case eComNavMessage.QZSSRAWSUBFR:
          return "QZSSRAWSUBFR";
        case eComNavMessage.QZSSRAWEPHE:
          return "QZSSRAWEPHE";
        case eComNavMessage.RANGE:
          return "RANGE";
        case eComNavMessage.RANGECMP:
          return "RANGECMP";
        case eComNavMessage.RAWALM:
          return "RAWALM";
        case eComNavMessage.RAWGPSSUBFRA:
          return "RAWGPSSUBFRA";
        case eComNavMessage.RAWEPHEM:
          return "RAWEPHEM";
        case eComNavMessage.RAWSBASFRAME:
          return "RAWSBASFRAME";
        case eComNavMessage.REFSTATION:
          return "REFSTATION";
        case eComNavMessage.RTCMDATA1:
          return "RTCMDATA1";
        case eComNavMessage.SATMSG:
          return "SATMSG";
        case eComNavMessage.SATVIS:
          return "SATVIS";
        case eComNavMessage.SATXYZ:
          return "SATXYZ";
        case eComNavMessage.SBAS0:
          return "SBAS0";
        case eComNavMessage.SBAS1:
          return "SBAS1";
        case eComNavMessage.SBAS2:
          return "SBAS2";
        case eComNavMessage.SBAS3:
          return "SBAS3";
        case eComNavMessage.SBAS4:
          return "SBAS4";
        case eComNavMessage.SBAS5:
          return "SBAS5";
        case eComNavMessage.SBAS6:
          return "SBAS6";
        case eComNavMessage.SBAS7:
          return "SBAS7";
        case eComNavMessage.SBAS9:
          return "SBAS9";
        case eComNavMessage.SBAS10:
          return "SBAS10";
        case eComNavMessage.SBAS12:
          return "SBAS12";
        case eComNavMessage.SBAS17:
          return "SBAS17";
        case eComNavMessage.SBAS18:
          return "SBAS18";
        case eComNavMessage.SBAS24:
          return "SBAS24";
        case eComNavMessage.SBAS25:
          return "SBAS25";
        case eComNavMessage.SBAS26:
          return "SBAS26";
        case eComNavMessage.SBAS27:
          return "SBAS27";
        case eComNavMessage.SBAS28:
          return "SBAS28";
        case eComNavMessage.SBAS63:
          return "SBAS63";
        case eComNavMessage.TIME:
          return "TIME";
        case eComNavMessage.TRACKSTAT:
          return "TRACKSTAT";
        case eComNavMessage.VERSION:
          return "VERSION";
        case eComNavMessage.BD2ECUTOFF:
          return "BD2ECUTOFF";
        case eComNavMessage.ECUTOFF:
          return "ECUTOFF";
        case eComNavMessage.GLOECUTOFF:
          return "GLOECUTOFF";
        case eComNavMessage.MAGVAR:
          return "MAGVAR";
        case eComNavMessage.PJKPARA:
          return "PJKPARA";
        case eComNavMessage.PVTFREQ:
          return "PVTFREQ";
        case eComNavMessage.REFMODE:
          return "REFMODE";
        case eComNavMessage.REFPJKXYH:
          return "REFPJKXYH";
        case eComNavMessage.REGLIST:
          return "REGLIST";
        case eComNavMessage.RTKFREQ:
          return "RTKFREQ";
        case eComNavMessage.RTKTIMEOUT:
          return "RTKTIMEOUT";
        case eComNavMessage.SYSCONFIG:
          return "SYSCONFIG";
      }

      throw new Exception($"Unknown ComNav message type {src:G}");
    }

    /// <summary>
    /// Maps each listed trigger to its upper-case name. Any other value throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static string GetTriggerName(this eComNavTrigger src)
    {
      switch (src)
      {
        case eComNavTrigger.ONTIME:
          return "ONTIME";
        case eComNavTrigger.ONCHANGED:
          return "ONCHANGED";
        case eComNavTrigger.ONCE:
          return "ONCE";
        default:
          throw new ArgumentOutOfRangeException(nameof(src), src, null);
      }
    }

    /// <summary>
    /// Turns a system and PRN into a 1-based index. Each system's block starts after the counts of
    /// all systems before it, so GLONASS PRN 1 gives 32 + 1 = 33, and SBAS PRN 120 gives 192 + 1 =
    /// 193. A PRN of zero or less, a PRN outside the system's range, or an unlisted system returns
    /// 0.
    /// </summary>
    public static int satno(eNavigationSystem sys, int prn)
    {
      if (prn <= 0) return 0;

      switch (sys)
      {
        case eNavigationSystem.SYS_GPS:
          if (prn < MINPRNGPS || MAXPRNGPS < prn) return 0;
          return prn - MINPRNGPS + 1;
        case eNavigationSystem.SYS_GLO:
          if (prn < MINPRNGLO || MAXPRNGLO < prn) return 0;
          return NSATGPS + prn - MINPRNGLO + 1;
        case eNavigationSystem.SYS_GAL:
          if (prn < MINPRNGAL || MAXPRNGAL < prn) return 0;
          return NSATGPS + NSATGLO + prn - MINPRNGAL + 1;
        case eNavigationSystem.SYS_QZS:
          if (prn < MINPRNQZS || MAXPRNQZS < prn) return 0;
          return NSATGPS + NSATGLO + NSATGAL + prn - MINPRNQZS + 1;
        case eNavigationSystem.SYS_CMP:
          if (prn < MINPRNCMP || MAXPRNCMP < prn) return 0;
          return NSATGPS + NSATGLO + NSATGAL + NSATQZS + prn - MINPRNCMP + 1;
        case eNavigationSystem.SYS_IRN:
          if (prn < MINPRNIRN || MAXPRNIRN < prn) return 0;
          return NSATGPS + NSATGLO + NSATGAL + NSATQZS + NSATCMP + prn - MINPRNIRN + 1;
        case eNavigationSystem.SYS_LEO:
          if (prn < MINPRNLEO || MAXPRNLEO < prn) return 0;
          return NSATGPS + NSATGLO + NSATGAL + NSATQZS + NSATCMP + NSATIRN + prn - MINPRNLEO + 1;
        case eNavigationSystem.SYS_SBS:
          if (prn < MINPRNSBS || MAXPRNSBS < prn) return 0;
          return NSATGPS + NSATGLO + NSATGAL + NSATQZS + NSATCMP + NSATIRN + NSATLEO + prn - MINPRNSBS + 1;
      }

      return 0;
    }

    /// <summary>
    /// Week is total days divided by 7 with the fraction cut off. Seconds are then measured again
    /// from the start of that week. Example: 1980-01-20 00:00:10 gives week 2 and 10 seconds. No
    /// leap seconds are applied, so the time passed in must already be GPS time.
    /// </summary>
    public static void GetFromTime(DateTime time, ref int week, ref double seconds)
    {
      // expected gpstime
      var epochStart = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
      var eTime = time - epochStart;

      week = (int)(eTime.TotalDays / 7);
      eTime = time - epochStart.AddDays(week * 7);
      seconds = eTime.TotalSeconds;
    }


    /// <summary>
    /// The system and the number both come from sat. SBS numbers subtract 100, so PRN 120 gives
    /// "S20". LEO and unknown systems return an empty string.
    /// </summary>
    public static string Sat2Code(int sat, int prn = 0)
    {
      // The prn argument is replaced by the PRN that GetSatelliteSystem derives from sat, so any
      // value passed in is ignored.
      var sys = GetSatelliteSystem(sat, ref prn);

      switch (sys)

      {
        case eNavigationSystem.SYS_GPS:
          return $"G{prn - MINPRNGPS + 1}";
        case eNavigationSystem.SYS_GLO:
          return $"R{prn - MINPRNGLO + 1}";
        case eNavigationSystem.SYS_GAL:
          return $"E{prn - MINPRNGAL + 1}";
        case eNavigationSystem.SYS_SBS:
          return $"S{prn - 100}";
        case eNavigationSystem.SYS_QZS:
          return $"J{prn - MINPRNQZS + 1}";
        case eNavigationSystem.SYS_CMP:
          return $"C{prn - MINPRNCMP + 1}";
        case eNavigationSystem.SYS_IRN:
          return $"I{prn - MINPRNIRN + 1}";
        default:
          return "";
      }


    }

    /// <summary>
    /// Inverse of satno. Each branch subtracts the previous block's size from sat until the index
    /// falls inside a block, and what is left is the position within that block. Example: 193
    /// passes through 161, 134, 98, 88, 25 and 11, then lands at 1 in the SBAS block, giving PRN
    /// 120. Out-of-range input returns SYS_NONE with prn 0.
    /// </summary>
    public static eNavigationSystem GetSatelliteSystem(int sat, ref int prn)
    {
      eNavigationSystem sys = eNavigationSystem.SYS_NONE;

      if (sat <= 0 || MAXSAT < sat)
      {
        sat = 0;
      }
      else if (sat <= NSATGPS)
      {
        sys = eNavigationSystem.SYS_GPS;
      }
      else if ((sat -= NSATGPS) <= NSATGLO)
      {
        sys = eNavigationSystem.SYS_GLO;
      }
      else if ((sat -= NSATGLO) <= NSATGAL)
      {
        sys = eNavigationSystem.SYS_GAL;
      }
      else if ((sat -= NSATGAL) <= NSATQZS)
      {
        sys = eNavigationSystem.SYS_QZS;
        // Moves the block position 1..10 onto QZSS PRNs 193..202.
        sat += 192;
      }
      else if ((sat -= NSATQZS) <= NSATCMP)
      {
        sys = eNavigationSystem.SYS_CMP;
      }
      else if ((sat -= NSATCMP) <= NSATIRN)
      {
        sys = eNavigationSystem.SYS_IRN;
      }
      else if ((sat -= NSATIRN) <= NSATLEO)
      {
        sys = eNavigationSystem.SYS_LEO;
      }
      else if ((sat -= NSATLEO) <= NSATSBS)
      {
        sys = eNavigationSystem.SYS_SBS;
        // Moves the block position 1..39 onto SBAS PRNs 120..158.
        sat += 119;
      }
      else
      {
        sat = 0;
      }

      prn = sat;
      return sys;
    }

    /// <summary>
    /// Extends a truncated week number to the full week nearest the given UTC time. Example: week
    /// 200 with current week 2250 gives (2250 − 200 + 512) / 1024 = 2, so the result is 200 + 2048 =
    /// 2248.
    /// </summary>
    public static int adjgpsweek(DateTime utc, int week)
    {
      int w = 0;
      double tow = 0.0;

      var gpsTime = Utc2Gps(utc);

      ComNavHelper.GetFromTime(gpsTime, ref w, ref tow);

      // A clock reading before GPS week 1560 is treated as week 1560.
      if (w < 1560) w = 1560;
      // Integer division truncates, so the correction is the nearest multiple of 1024. Example:
      // week 1023 with w = 1560 gives (1560 − 1023 + 512) / 1024 = 1, so the result is 2047.
      return week + (w - week + 512) / 1024 * 1024;
    }

    /// <summary>
    /// Inverse of Gps2Utc: it adds the GPS leap offset for t's year and month.
    /// </summary>
    public static DateTime Utc2Gps(DateTime t)
    {
      return t.AddSeconds(LeapSecondsGPS(t.Year, t.Month));
    }

    #endregion
  }

  #endregion
}
