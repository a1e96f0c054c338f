namespace Telsavel.ZalreRixServer.Parsers.ComNav
{
  /// <summary>
  /// Logs of the receiver. The values only tell the names apart; ComNavHelper.GetMessageName gives
  /// the name sent in a LOG command.
  /// </summary>
  public enum eComNavMessage
  {
    BD2EPHEM,
    BD3EPHEM,
    BD3RAWNAVSU,
    BD2RAWALM,
    BD2RAWEPHEM,
    BDSRAWNAVSU,
    BESTPOS,
    BESTVEL,
    BESTXYZ,
    BINEX00DATA,
    BINEX0101DATA,
    BINEX0102DATA,
    BINEX0105DATA,
    BINEX7D00DATA,
    BINEX7E00DATA,
    BINEX7F05DATA,
    COMCONFIG,
    GLOEPHEMERIS,
    GLORAWEPHEM,
    GPSEPHEM,
    GPSEPHEM1,
    GALEPHEMERIS,
    GALFNAVRAWP,
    GALINAVRAWW,
    GPSEPHEM2,
    HEADING,
    IONUTC,
    LOGLIST,
    M925,
    MARKPOS,
    MARKTIME,
    METEODATA,
    METEODATAEXT,
    PSRDOP,
    PSRPOS,
    PSRVEL,
    PSRXYZ,
    QXWZSDKINFOB,
    QZSSRAWSUBFR,
    QZSSRAWEPHE,
    RANGE,
    RANGECMP,
    RAWALM,
    RAWGPSSUBFRA,
    RAWEPHEM,
    RAWSBASFRAME,
    REFSTATION,
    RTCMDATA1,
    SATMSG,
    SATVIS,
    SATXYZ,
    SBAS0,
    SBAS1,
    SBAS2,
    SBAS3,
    SBAS4,
    SBAS5,
    SBAS6,
    SBAS7,
    SBAS9,
    SBAS10,
    SBAS12,
    SBAS17,
    SBAS18,
    SBAS24,
    SBAS25,
    SBAS26,
    SBAS27,
    SBAS28,
    SBAS63,
    TIME,
    TRACKSTAT,
    VERSION,
    BD2ECUTOFF,
    ECUTOFF,
    GLOECUTOFF,
    MAGVAR,
    PJKPARA,
    PVTFREQ,
    REFMODE,
    REFPJKXYH,
    REGLIST,
    RTKFREQ,
    RTKTIMEOUT,
    SYSCONFIG,
  }

  public enum eComNavTrigger
  {
    ONTIME,
    ONCHANGED,
    ONCE,
  }

  /// <summary>
  /// Binary adds "B" to the log name, Ascii "A".
  /// </summary>
  public enum eComNavFormat
  {
    Binary,
    Ascii,
  }

  public enum eComNavSatelliteSystem
  {
    GPS,
    BD2,
    GLONASS,
    GALILEO,
    BD3,
  }

  public enum eNavigationSystem
  {
    SYS_NONE,
    SYS_GPS,
    SYS_GLO,
    SYS_GAL,
    SYS_QZS,
    SYS_CMP,
    SYS_IRN,
    SYS_LEO,
    SYS_SBS,
  }

  /// <summary>
  /// Solution status as the receiver sends it; the names and values are those of the interface's
  /// eSolutionStatus, which the solution rating compares by name.
  /// </summary>
  public enum eSolutionStatus : uint
  {
    Computed = 0,
    InsufficientObs = 1,
    ColdStart = 6,
    InvalidFix = 19,
  }

  /// <summary>
  /// Position type as the receiver sends it.
  /// </summary>
  public enum ePositionType : uint
  {
  }

  /// <summary>
  /// Datum as the receiver sends it.
  /// </summary>
  public enum eComNavDatum : uint
  {
  }
}
