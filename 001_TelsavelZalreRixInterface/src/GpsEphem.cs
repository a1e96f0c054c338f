/*
 * Holds one record of 36 protocol buffer fields (two strings, twelve int32 values and twenty-two
 * doubles) and converts it to and from the binary wire format. Reading enters through Parser or
 * MergeFrom(CodedInputStream), which hand control to InternalMergeFrom to decode the input tag by
 * tag; writing enters through WriteTo, which reaches InternalWriteTo, and CalculateSize must
 * predict exactly the number of bytes InternalWriteTo emits. Each field keeps its default, an
 * empty string or zero, until set, and a field at its default is neither written, hashed nor
 * copied by the message-level MergeFrom. Tags that match no known field are kept in _unknownFields
 * and written back after the known fields, so data this class does not model survives a read-write
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telsavel.ZalreRix.Interface {

  /// <summary>
  /// GPS导航星历结构体
  /// </summary>
  public sealed class GpsEphem : pb::IMessage<GpsEphem>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty GpsEphem for each parse, which the library then
    /// fills through the merge path; one static instance serves all callers because it holds no
    /// per-parse state.
    /// </summary>
    private static readonly pb::MessageParser<GpsEphem> _parser = new pb::MessageParser<GpsEphem>(() => new GpsEphem());
    /// <summary>
    /// Stays null until a tag matching no case is read or another message's unknown fields are
    /// merged in; Equals, GetHashCode, InternalWriteTo, CalculateSize and the clone all handle the
    /// null case, so any new code touching it must do the same.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding, for example GpsEphem.Parser.ParseFrom(bytes), which creates a
    /// fresh instance and runs InternalMergeFrom over the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GpsEphem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 21 in the message type list of the reflection
      // descriptor, so this lookup depends on that list keeping this message at that position.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so that code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GpsEphem() {
    }

    /// <summary>
    /// Copy constructor behind Clone: every value field is copied by assignment, and the two
    /// strings can be shared because .NET strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GpsEphem(GpsEphem other) : this() {
      id_ = other.id_;
      receivedTime_ = other.receivedTime_;
      wSize_ = other.wSize_;
      blFlag_ = other.blFlag_;
      bHealth_ = other.bHealth_;
      prn_ = other.prn_;
      bReserved_ = other.bReserved_;
      uMsgID_ = other.uMsgID_;
      mWIdleTime_ = other.mWIdleTime_;
      iodc_ = other.iodc_;
      accuracy_ = other.accuracy_;
      week_ = other.week_;
      iode_ = other.iode_;
      tow_ = other.tow_;
      toe_ = other.toe_;
      toc_ = other.toc_;
      af0_ = other.af0_;
      af1_ = other.af1_;
      af2_ = other.af2_;
      ms0_ = other.ms0_;
      deltan_ = other.deltan_;
      es_ = other.es_;
      roota_ = other.roota_;
      omega0_ = other.omega0_;
      i0_ = other.i0_;
      ws_ = other.ws_;
      omegaot_ = other.omegaot_;
      itoet_ = other.itoet_;
      cuc_ = other.cuc_;
      cus_ = other.cus_;
      crc_ = other.crc_;
      crs_ = other.crs_;
      cic_ = other.cic_;
      cis_ = other.cis_;
      tgd_ = other.tgd_;
      tgd2_ = other.tgd2_;
      // Unknown fields are cloned rather than shared, so a later merge into one copy leaves the
      // other copy's unknown data unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GpsEphem Clone() {
      // Returns an independent copy with the same field values and unknown data; changing the copy
      // does not change the original.
      return new GpsEphem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, which lets the Length checks in GetHashCode,
    /// InternalWriteTo, CalculateSize and MergeFrom run without null checks.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Id can never hold null; to clear
        // it, assign an empty string, which also means it will not be written.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "received_time" field.</summary>
    public const int ReceivedTimeFieldNumber = 2;
    /// <summary>
    /// Same empty-string default as Id, so ReceivedTime can be read or measured without a null
    /// check.
    /// </summary>
    private string receivedTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ReceivedTime {
      get { return receivedTime_; }
      set {
        // Rejects null in the same way as the Id setter, keeping the empty-string invariant that
        // the writer and hash code rely on.
        receivedTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "w_size" field.</summary>
    public const int WSizeFieldNumber = 3;
    /// <summary>
    /// Int32 fields have no validation in their setters, so any int, negative ones included, is
    /// stored as given; zero counts as unset and is skipped when writing.
    /// </summary>
    private int wSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int WSize {
      get { return wSize_; }
      set {
        // Setting zero here is indistinguishable on the wire from never setting the field, because
        // InternalWriteTo only emits WSize when it is non-zero.
        wSize_ = value;
      }
    }

    /// <summary>Field number for the "bl_flag" field.</summary>
    public const int BlFlagFieldNumber = 4;
    /// <summary>
    /// Field 4; with wire type 0 its tag byte is 4 * 8 + 0 = 32, the value InternalWriteTo writes
    /// and InternalMergeFrom matches.
    /// </summary>
    private int blFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int BlFlag {
      get { return blFlag_; }
      set {
        blFlag_ = value;
      }
    }

    /// <summary>Field number for the "b_health" field.</summary>
    public const int BHealthFieldNumber = 5;
    private int bHealth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int BHealth {
      get { return bHealth_; }
      set {
        bHealth_ = value;
      }
    }

    /// <summary>Field number for the "prn" field.</summary>
    public const int PrnFieldNumber = 6;
    /// <summary>
    /// Field 6, encoded as a varint after tag byte 48; a negative value costs ten bytes because
    /// protocol buffers sign-extends int32 to 64 bits.
    /// </summary>
    private int prn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Prn {
      get { return prn_; }
      set {
        prn_ = value;
      }
    }

    /// <summary>Field number for the "b_reserved" field.</summary>
    public const int BReservedFieldNumber = 7;
    private int bReserved_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int BReserved {
      get { return bReserved_; }
      set {
        bReserved_ = value;
      }
    }

    /// <summary>Field number for the "u_msg_ID" field.</summary>
    public const int UMsgIDFieldNumber = 8;
    /// <summary>
    /// Field 8 keeps the property name UMsgID from the schema field u_msg_ID; its tag byte is 8 * 8
    /// = 64.
    /// </summary>
    private int uMsgID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int UMsgID {
      get { return uMsgID_; }
      set {
        uMsgID_ = value;
      }
    }

    /// <summary>Field number for the "m_w_idle_time" field.</summary>
    public const int MWIdleTimeFieldNumber = 9;
    private int mWIdleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MWIdleTime {
      get { return mWIdleTime_; }
      set {
        mWIdleTime_ = value;
      }
    }

    /// <summary>Field number for the "iodc" field.</summary>
    public const int IodcFieldNumber = 10;
    private int iodc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Iodc {
      get { return iodc_; }
      set {
        iodc_ = value;
      }
    }

    /// <summary>Field number for the "accuracy" field.</summary>
    public const int AccuracyFieldNumber = 11;
    /// <summary>
    /// Field 11 is a plain int32, so a value such as 2 is written as tag 88 followed by a single
    /// byte 2.
    /// </summary>
    private int accuracy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Accuracy {
      get { return accuracy_; }
      set {
        accuracy_ = value;
      }
    }

    /// <summary>Field number for the "week" field.</summary>
    public const int WeekFieldNumber = 12;
    /// <summary>
    /// Field 12; with tag byte 96 plus its varint, a value of 2000 needs two bytes, since it is
    /// above 127 and below 16384.
    /// </summary>
    private int week_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Week {
      get { return week_; }
      set {
        week_ = value;
      }
    }

    /// <summary>Field number for the "iode" field.</summary>
    public const int IodeFieldNumber = 13;
    private int iode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Iode {
      get { return iode_; }
      set {
        iode_ = value;
      }
    }

    /// <summary>Field number for the "tow" field.</summary>
    public const int TowFieldNumber = 14;
    /// <summary>
    /// Field 14, the last int32 field; field 15 onward are doubles using fixed eight-byte encoding
    /// instead of varints.
    /// </summary>
    private int tow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Tow {
      get { return tow_; }
      set {
        tow_ = value;
      }
    }

    /// <summary>Field number for the "toe" field.</summary>
    public const int ToeFieldNumber = 15;
    /// <summary>
    /// Doubles from here to field 36 are stored as wire type 1 (fixed 64-bit) and are compared
    /// bitwise in Equals; a value equal to 0D, including negative zero, counts as unset.
    /// </summary>
    private double toe_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Toe {
      get { return toe_; }
      set {
        // Negative zero compares equal to 0D in C#, so assigning -0.0 here leaves Toe unwritten
        // and it reads back as positive zero.
        toe_ = value;
      }
    }

    /// <summary>Field number for the "toc" field.</summary>
    public const int TocFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes: 16 * 8 + 1 = 129, above 127, so it
    /// is written as 129, 1 and sized as 2 + 8.
    /// </summary>
    private double toc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Toc {
      get { return toc_; }
      set {
        toc_ = value;
      }
    }

    /// <summary>Field number for the "af0" field.</summary>
    public const int Af0FieldNumber = 17;
    /// <summary>
    /// Field 17; the tag value 137 is written as bytes 137, 1 and matched as 137 by
    /// InternalMergeFrom after ReadTag decodes the varint.
    /// </summary>
    private double af0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Af0 {
      get { return af0_; }
      set {
        af0_ = value;
      }
    }

    /// <summary>Field number for the "af1" field.</summary>
    public const int Af1FieldNumber = 18;
    private double af1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Af1 {
      get { return af1_; }
      set {
        af1_ = value;
      }
    }

    /// <summary>Field number for the "af2" field.</summary>
    public const int Af2FieldNumber = 19;
    private double af2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Af2 {
      get { return af2_; }
      set {
        af2_ = value;
      }
    }

    /// <summary>Field number for the "ms0" field.</summary>
    public const int Ms0FieldNumber = 20;
    private double ms0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Ms0 {
      get { return ms0_; }
      set {
        ms0_ = value;
      }
    }

    /// <summary>Field number for the "deltan" field.</summary>
    public const int DeltanFieldNumber = 21;
    private double deltan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Deltan {
      get { return deltan_; }
      set {
        deltan_ = value;
      }
    }

    /// <summary>Field number for the "es" field.</summary>
    public const int EsFieldNumber = 22;
    private double es_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Es {
      get { return es_; }
      set {
        es_ = value;
      }
    }

    /// <summary>Field number for the "roota" field.</summary>
    public const int RootaFieldNumber = 23;
    /// <summary>
    /// Field 23; tag 23 * 8 + 1 = 185, still inside the first group of two-byte tags that end in
    /// the byte 1.
    /// </summary>
    private double roota_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Roota {
      get { return roota_; }
      set {
        roota_ = value;
      }
    }

    /// <summary>Field number for the "omega0" field.</summary>
    public const int Omega0FieldNumber = 24;
    private double omega0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Omega0 {
      get { return omega0_; }
      set {
        omega0_ = value;
      }
    }

    /// <summary>Field number for the "i0" field.</summary>
    public const int I0FieldNumber = 25;
    private double i0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double I0 {
      get { return i0_; }
      set {
        i0_ = value;
      }
    }

    /// <summary>Field number for the "ws" field.</summary>
    public const int WsFieldNumber = 26;
    private double ws_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Ws {
      get { return ws_; }
      set {
        ws_ = value;
      }
    }

    /// <summary>Field number for the "omegaot" field.</summary>
    public const int OmegaotFieldNumber = 27;
    private double omegaot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Omegaot {
      get { return omegaot_; }
      set {
        omegaot_ = value;
      }
    }

    /// <summary>Field number for the "itoet" field.</summary>
    public const int ItoetFieldNumber = 28;
    private double itoet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Itoet {
      get { return itoet_; }
      set {
        itoet_ = value;
      }
    }

    /// <summary>Field number for the "cuc" field.</summary>
    public const int CucFieldNumber = 29;
    private double cuc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Cuc {
      get { return cuc_; }
      set {
        cuc_ = value;
      }
    }

    /// <summary>Field number for the "cus" field.</summary>
    public const int CusFieldNumber = 30;
    private double cus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Cus {
      get { return cus_; }
      set {
        cus_ = value;
      }
    }

    /// <summary>Field number for the "crc" field.</summary>
    public const int CrcFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 249, the last tag whose second byte is 1; field 32 passes 256 and moves to a
    /// second byte of 2.
    /// </summary>
    private double crc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Crc {
      get { return crc_; }
      set {
        crc_ = value;
      }
    }

    /// <summary>Field number for the "crs" field.</summary>
    public const int CrsFieldNumber = 32;
    /// <summary>
    /// Field 32; tag 32 * 8 + 1 = 257, whose varint bytes are 129 (low seven bits 1 with the
    /// continuation bit) then 2.
    /// </summary>
    private double crs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Crs {
      get { return crs_; }
      set {
        crs_ = value;
      }
    }

    /// <summary>Field number for the "cic" field.</summary>
    public const int CicFieldNumber = 33;
    private double cic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Cic {
      get { return cic_; }
      set {
        cic_ = value;
      }
    }

    /// <summary>Field number for the "cis" field.</summary>
    public const int CisFieldNumber = 34;
    private double cis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Cis {
      get { return cis_; }
      set {
        cis_ = value;
      }
    }

    /// <summary>Field number for the "tgd" field.</summary>
    public const int TgdFieldNumber = 35;
    private double tgd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Tgd {
      get { return tgd_; }
      set {
        tgd_ = value;
      }
    }

    /// <summary>Field number for the "tgd2" field.</summary>
    public const int Tgd2FieldNumber = 36;
    /// <summary>
    /// Field 36, the highest number in this message; tag 36 * 8 + 1 = 289, written as 161, 2.
    /// </summary>
    private double tgd2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double Tgd2 {
      get { return tgd2_; }
      set {
        tgd2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Routes any object through the typed overload; "as" turns objects of other types into null,
      // which that overload reports as not equal.
      return Equals(other as GpsEphem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GpsEphem other) {
      // A null argument is never equal, even to a default instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits before the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings and ints use value equality, so two messages with equal content but separate
      // instances compare equal.
      if (Id != other.Id) return false;
      if (ReceivedTime != other.ReceivedTime) return false;
      if (WSize != other.WSize) return false;
      if (BlFlag != other.BlFlag) return false;
      if (BHealth != other.BHealth) return false;
      if (Prn != other.Prn) return false;
      if (BReserved != other.BReserved) return false;
      if (UMsgID != other.UMsgID) return false;
      if (MWIdleTime != other.MWIdleTime) return false;
      if (Iodc != other.Iodc) return false;
      if (Accuracy != other.Accuracy) return false;
      if (Week != other.Week) return false;
      if (Iode != other.Iode) return false;
      if (Tow != other.Tow) return false;
      // Doubles are compared by their bit patterns, so NaN equals a NaN with the same bits and 0.0
      // differs from -0.0, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Toe, other.Toe)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Toc, other.Toc)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Af0, other.Af0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Af1, other.Af1)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Af2, other.Af2)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Ms0, other.Ms0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Deltan, other.Deltan)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Es, other.Es)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Roota, other.Roota)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Omega0, other.Omega0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(I0, other.I0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Ws, other.Ws)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Omegaot, other.Omegaot)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Itoet, other.Itoet)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cuc, other.Cuc)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cus, other.Cus)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Crc, other.Crc)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Crs, other.Crs)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cic, other.Cic)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cis, other.Cis)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tgd, other.Tgd)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tgd2, other.Tgd2)) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Hash starts at 1 and each non-default field is XORed in; default values contribute
      // nothing, so a fresh instance hashes to 1 when it has no unknown fields.
      int hash = 1;
      // Skipping empty and zero values keeps the hash consistent with Equals, since a default
      // field is identical in both messages being compared.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (ReceivedTime.Length != 0) hash ^= ReceivedTime.GetHashCode();
      if (WSize != 0) hash ^= WSize.GetHashCode();
      if (BlFlag != 0) hash ^= BlFlag.GetHashCode();
      if (BHealth != 0) hash ^= BHealth.GetHashCode();
      if (Prn != 0) hash ^= Prn.GetHashCode();
      if (BReserved != 0) hash ^= BReserved.GetHashCode();
      if (UMsgID != 0) hash ^= UMsgID.GetHashCode();
      if (MWIdleTime != 0) hash ^= MWIdleTime.GetHashCode();
      if (Iodc != 0) hash ^= Iodc.GetHashCode();
      if (Accuracy != 0) hash ^= Accuracy.GetHashCode();
      if (Week != 0) hash ^= Week.GetHashCode();
      if (Iode != 0) hash ^= Iode.GetHashCode();
      if (Tow != 0) hash ^= Tow.GetHashCode();
      // Uses the same bitwise comparer as Equals so that hashing agrees with equality for NaN
      // values; the != 0D test means -0.0 is left out, like +0.0.
      if (Toe != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Toe);
      if (Toc != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Toc);
      if (Af0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Af0);
      if (Af1 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Af1);
      if (Af2 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Af2);
      if (Ms0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Ms0);
      if (Deltan != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Deltan);
      if (Es != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Es);
      if (Roota != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Roota);
      if (Omega0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Omega0);
      if (I0 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(I0);
      if (Ws != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Ws);
      if (Omegaot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Omegaot);
      if (Itoet != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Itoet);
      if (Cuc != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cuc);
      if (Cus != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cus);
      if (Crc != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Crc);
      if (Crs != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Crs);
      if (Cic != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cic);
      if (Cis != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cis);
      if (Tgd != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tgd);
      if (Tgd2 != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tgd2);
      // Unknown data changes the hash just as it changes Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces JSON text for logging or debugging through the library's diagnostic formatter; it
      // is not meant as the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls back into InternalWriteTo through the
      // IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number and only when non-default, for example an Id
      // of "A1" becomes tag 10, length 2, then the two bytes of "A1".
      if (Id.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): 1 * 8 + 2.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (ReceivedTime.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReceivedTime);
      }
      if (WSize != 0) {
        // Tag 24 is field 3 with wire type 0 (varint): 3 * 8 + 0.
        output.WriteRawTag(24);
        output.WriteInt32(WSize);
      }
      if (BlFlag != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BlFlag);
      }
      if (BHealth != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BHealth);
      }
      if (Prn != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Prn);
      }
      if (BReserved != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BReserved);
      }
      if (UMsgID != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UMsgID);
      }
      if (MWIdleTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MWIdleTime);
      }
      if (Iodc != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Iodc);
      }
      if (Accuracy != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Accuracy);
      }
      if (Week != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Week);
      }
      if (Iode != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Iode);
      }
      if (Tow != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Tow);
      }
      if (Toe != 0D) {
        // Tag 121 is field 15 with wire type 1: 15 * 8 + 1, still below 128 so one byte suffices,
        // followed by the eight little-endian bytes of the double.
        output.WriteRawTag(121);
        output.WriteDouble(Toe);
      }
      if (Toc != 0D) {
        // Two-byte varint for tag 129: the first byte carries the low seven bits with the
        // continuation bit set, the second carries the remaining 1.
        output.WriteRawTag(129, 1);
        output.WriteDouble(Toc);
      }
      if (Af0 != 0D) {
        output.WriteRawTag(137, 1);
        output.WriteDouble(Af0);
      }
      if (Af1 != 0D) {
        output.WriteRawTag(145, 1);
        output.WriteDouble(Af1);
      }
      if (Af2 != 0D) {
        output.WriteRawTag(153, 1);
        output.WriteDouble(Af2);
      }
      if (Ms0 != 0D) {
        output.WriteRawTag(161, 1);
        output.WriteDouble(Ms0);
      }
      if (Deltan != 0D) {
        output.WriteRawTag(169, 1);
        output.WriteDouble(Deltan);
      }
      if (Es != 0D) {
        output.WriteRawTag(177, 1);
        output.WriteDouble(Es);
      }
      if (Roota != 0D) {
        output.WriteRawTag(185, 1);
        output.WriteDouble(Roota);
      }
      if (Omega0 != 0D) {
        output.WriteRawTag(193, 1);
        output.WriteDouble(Omega0);
      }
      if (I0 != 0D) {
        output.WriteRawTag(201, 1);
        output.WriteDouble(I0);
      }
      if (Ws != 0D) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(Ws);
      }
      if (Omegaot != 0D) {
        output.WriteRawTag(217, 1);
        output.WriteDouble(Omegaot);
      }
      if (Itoet != 0D) {
        output.WriteRawTag(225, 1);
        output.WriteDouble(Itoet);
      }
      if (Cuc != 0D) {
        output.WriteRawTag(233, 1);
        output.WriteDouble(Cuc);
      }
      if (Cus != 0D) {
        output.WriteRawTag(241, 1);
        output.WriteDouble(Cus);
      }
      if (Crc != 0D) {
        output.WriteRawTag(249, 1);
        output.WriteDouble(Crc);
      }
      if (Crs != 0D) {
        // Tag 257 for field 32 is written as 129, 2 because 257 = 1 + 2 * 128; InternalMergeFrom
        // matches the decoded value 257.
        output.WriteRawTag(129, 2);
        output.WriteDouble(Crs);
      }
      if (Cic != 0D) {
        output.WriteRawTag(137, 2);
        output.WriteDouble(Cic);
      }
      if (Cis != 0D) {
        output.WriteRawTag(145, 2);
        output.WriteDouble(Cis);
      }
      if (Tgd != 0D) {
        output.WriteRawTag(153, 2);
        output.WriteDouble(Tgd);
      }
      if (Tgd2 != 0D) {
        output.WriteRawTag(161, 2);
        output.WriteDouble(Tgd2);
      }
      // Unknown fields are appended after all known fields, so their bytes keep their original
      // content though not necessarily their original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Every branch here mirrors a branch in InternalWriteTo; adding or changing a field in one
      // without the other makes the declared size disagree with the bytes written.
      int size = 0;
      if (Id.Length != 0) {
        // One tag byte plus the string's length prefix and UTF-8 bytes, for example "A1" gives 1 +
        // 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (ReceivedTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedTime);
      }
      if (WSize != 0) {
        // One tag byte plus the varint length of the value: 1 for 0 to 127, more for larger
        // values, and 10 for any negative int32.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WSize);
      }
      if (BlFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlFlag);
      }
      if (BHealth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BHealth);
      }
      if (Prn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Prn);
      }
      if (BReserved != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BReserved);
      }
      if (UMsgID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UMsgID);
      }
      if (MWIdleTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MWIdleTime);
      }
      if (Iodc != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Iodc);
      }
      if (Accuracy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Accuracy);
      }
      if (Week != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Week);
      }
      if (Iode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Iode);
      }
      if (Tow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tow);
      }
      if (Toe != 0D) {
        // Field 15's tag fits in one byte, so a set Toe costs 1 + 8 = 9 bytes.
        size += 1 + 8;
      }
      if (Toc != 0D) {
        // Fields 16 to 36 have tags of 128 or more, so each takes a two-byte tag plus eight data
        // bytes; a message with all 22 doubles set spends 9 + 21 * 10 = 219 bytes on them.
        size += 2 + 8;
      }
      if (Af0 != 0D) {
        size += 2 + 8;
      }
      if (Af1 != 0D) {
        size += 2 + 8;
      }
      if (Af2 != 0D) {
        size += 2 + 8;
      }
      if (Ms0 != 0D) {
        size += 2 + 8;
      }
      if (Deltan != 0D) {
        size += 2 + 8;
      }
      if (Es != 0D) {
        size += 2 + 8;
      }
      if (Roota != 0D) {
        size += 2 + 8;
      }
      if (Omega0 != 0D) {
        size += 2 + 8;
      }
      if (I0 != 0D) {
        size += 2 + 8;
      }
      if (Ws != 0D) {
        size += 2 + 8;
      }
      if (Omegaot != 0D) {
        size += 2 + 8;
      }
      if (Itoet != 0D) {
        size += 2 + 8;
      }
      if (Cuc != 0D) {
        size += 2 + 8;
      }
      if (Cus != 0D) {
        size += 2 + 8;
      }
      if (Crc != 0D) {
        size += 2 + 8;
      }
      if (Crs != 0D) {
        size += 2 + 8;
      }
      if (Cic != 0D) {
        size += 2 + 8;
      }
      if (Cis != 0D) {
        size += 2 + 8;
      }
      if (Tgd != 0D) {
        size += 2 + 8;
      }
      if (Tgd2 != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        // Adds the exact byte count of the preserved unknown data that InternalWriteTo will
        // append.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GpsEphem other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        // Assigns through the property, so the non-null check in the setter still applies, though
        // other.Id is never null.
        Id = other.Id;
      }
      if (other.ReceivedTime.Length != 0) {
        ReceivedTime = other.ReceivedTime;
      }
      if (other.WSize != 0) {
        WSize = other.WSize;
      }
      if (other.BlFlag != 0) {
        BlFlag = other.BlFlag;
      }
      if (other.BHealth != 0) {
        BHealth = other.BHealth;
      }
      if (other.Prn != 0) {
        Prn = other.Prn;
      }
      if (other.BReserved != 0) {
        BReserved = other.BReserved;
      }
      if (other.UMsgID != 0) {
        UMsgID = other.UMsgID;
      }
      if (other.MWIdleTime != 0) {
        MWIdleTime = other.MWIdleTime;
      }
      if (other.Iodc != 0) {
        Iodc = other.Iodc;
      }
      if (other.Accuracy != 0) {
        Accuracy = other.Accuracy;
      }
      if (other.Week != 0) {
        Week = other.Week;
      }
      if (other.Iode != 0) {
        Iode = other.Iode;
      }
      if (other.Tow != 0) {
        Tow = other.Tow;
      }
      if (other.Toe != 0D) {
        // Because only non-zero doubles are copied, a merge can never reset a field here to zero;
        // assign the property directly for that.
        Toe = other.Toe;
      }
      if (other.Toc != 0D) {
        Toc = other.Toc;
      }
      if (other.Af0 != 0D) {
        Af0 = other.Af0;
      }
      if (other.Af1 != 0D) {
        Af1 = other.Af1;
      }
      if (other.Af2 != 0D) {
        Af2 = other.Af2;
      }
      if (other.Ms0 != 0D) {
        Ms0 = other.Ms0;
      }
      if (other.Deltan != 0D) {
        Deltan = other.Deltan;
      }
      if (other.Es != 0D) {
        Es = other.Es;
      }
      if (other.Roota != 0D) {
        Roota = other.Roota;
      }
      if (other.Omega0 != 0D) {
        Omega0 = other.Omega0;
      }
      if (other.I0 != 0D) {
        I0 = other.I0;
      }
      if (other.Ws != 0D) {
        Ws = other.Ws;
      }
      if (other.Omegaot != 0D) {
        Omegaot = other.Omegaot;
      }
      if (other.Itoet != 0D) {
        Itoet = other.Itoet;
      }
      if (other.Cuc != 0D) {
        Cuc = other.Cuc;
      }
      if (other.Cus != 0D) {
        Cus = other.Cus;
      }
      if (other.Crc != 0D) {
        Crc = other.Crc;
      }
      if (other.Crs != 0D) {
        Crs = other.Crs;
      }
      if (other.Cic != 0D) {
        Cic = other.Cic;
      }
      if (other.Cis != 0D) {
        Cis = other.Cis;
      }
      if (other.Tgd != 0D) {
        Tgd = other.Tgd;
      }
      if (other.Tgd2 != 0D) {
        Tgd2 = other.Tgd2;
      }
      // Unknown data from both messages is combined rather than replaced, and the result may stay
      // null when both sides had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library decodes through InternalMergeFrom; values read from the stream overwrite
      // existing ones, so reading into a used instance merges rather than resets.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; each pass consumes one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number sent with a different wire type
          // such as field 3 arriving as tag 26 (3 * 8 + 2), is kept as unknown data instead of
          // being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A repeated occurrence of a field replaces the earlier value, so the last one in the
          // input wins.
          case 10: {
            // Setter is used, but ReadString never returns null, so the non-null check does not
            // fire here.
            Id = input.ReadString();
            break;
          }
          case 18: {
            ReceivedTime = input.ReadString();
            break;
          }
          case 24: {
            // Reads a varint and keeps its low 32 bits, so the ten-byte form written for negative
            // values decodes back to the same negative number.
            WSize = input.ReadInt32();
            break;
          }
          case 32: {
            BlFlag = input.ReadInt32();
            break;
          }
          case 40: {
            BHealth = input.ReadInt32();
            break;
          }
          case 48: {
            Prn = input.ReadInt32();
            break;
          }
          case 56: {
            BReserved = input.ReadInt32();
            break;
          }
          case 64: {
            UMsgID = input.ReadInt32();
            break;
          }
          case 72: {
            MWIdleTime = input.ReadInt32();
            break;
          }
          case 80: {
            Iodc = input.ReadInt32();
            break;
          }
          case 88: {
            Accuracy = input.ReadInt32();
            break;
          }
          case 96: {
            Week = input.ReadInt32();
            break;
          }
          case 104: {
            Iode = input.ReadInt32();
            break;
          }
          case 112: {
            Tow = input.ReadInt32();
            break;
          }
          case 121: {
            // Reads exactly eight bytes as a little-endian double; the case value 121 matches the
            // single-byte tag written for field 15.
            Toe = input.ReadDouble();
            break;
          }
          case 129: {
            // Case 129 is the decoded two-byte tag 129, 1, so field numbers and wire types above
            // 127 are matched as whole tag values, not as individual bytes.
            Toc = input.ReadDouble();
            break;
          }
          case 137: {
            Af0 = input.ReadDouble();
            break;
          }
          case 145: {
            Af1 = input.ReadDouble();
            break;
          }
          case 153: {
            Af2 = input.ReadDouble();
            break;
          }
          case 161: {
            Ms0 = input.ReadDouble();
            break;
          }
          case 169: {
            Deltan = input.ReadDouble();
            break;
          }
          case 177: {
            Es = input.ReadDouble();
            break;
          }
          case 185: {
            Roota = input.ReadDouble();
            break;
          }
          case 193: {
            Omega0 = input.ReadDouble();
            break;
          }
          case 201: {
            I0 = input.ReadDouble();
            break;
          }
          case 209: {
            Ws = input.ReadDouble();
            break;
          }
          case 217: {
            Omegaot = input.ReadDouble();
            break;
          }
          case 225: {
            Itoet = input.ReadDouble();
            break;
          }
          case 233: {
            Cuc = input.ReadDouble();
            break;
          }
          case 241: {
            Cus = input.ReadDouble();
            break;
          }
          case 249: {
            Crc = input.ReadDouble();
            break;
          }
          case 257: {
            // Decoded value of bytes 129, 2 for field 32, matching the raw tag written in
            // InternalWriteTo.
            Crs = input.ReadDouble();
            break;
          }
          case 265: {
            Cic = input.ReadDouble();
            break;
          }
          case 273: {
            Cis = input.ReadDouble();
            break;
          }
          case 281: {
            Tgd = input.ReadDouble();
            break;
          }
          case 289: {
            // Last known case; anything after field 36, or any other wire type, falls through to
            // the default branch and ends up in _unknownFields.
            Tgd2 = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
