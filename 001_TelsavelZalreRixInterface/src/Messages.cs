/*
 * Defines the message classes exchanged under the ZalreRix interface namespace: kit status and
 * settings, keeper action and intent requests with boolean replies, paged item queries, and lists
 * of solutions, satellite measurements and kit ratings. Every class keeps its fields in private
 * backing members, and every string setter rejects null, so string length checks elsewhere never
 * throw. Serialization goes through the Google.Protobuf buffer path: WriteTo and
 * MergeFrom(CodedInputStream) hand the stream to the library, which calls back into
 * InternalWriteTo and InternalMergeFrom. Scalar fields equal to their default are never written,
 * hashed or merged. Unrecognized wire fields are kept in _unknownFields, so they survive a read
 * and write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telsavel.ZalreRix.Interface {

  /// <summary>
  /// Holds one kit's status: the Secret string, five enums (Label, Role, Rating, State, Status) and
  /// two flags (LocalcMode, Failed), at field numbers 1 to 8. Each of these field numbers gives a
  /// tag below 128, so every tag fits in one byte, which is why CalculateSize adds a flat 1 for
  /// each present field. Readers parse through Parser; writers use WriteTo or the library's byte
  /// helpers.
  /// </summary>
  public sealed class KitContext : pb::IMessage<KitContext>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by every caller of this type. Its factory builds an empty KitContext,
    /// which the parser then fills through the buffer-path merge, so a parsed instance starts from
    /// these field initializers before any wire data is applied.
    /// </summary>
    private static readonly pb::MessageParser<KitContext> _parser = new pb::MessageParser<KitContext>(() => new KitContext());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognize. It stays null until the first
    /// such field is read or merged, and every use below either checks for null or passes it to a
    /// library helper that accepts null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KitContext> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first entry in the file descriptor's MessageTypes list.
      // Each class in this file uses its own fixed index, so the indexes must stay aligned with
      // the descriptor's message order or reflection would report the wrong schema.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that returns the static descriptor, so code holding only
      // an IMessage reaches the same schema as code that names the class.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitContext() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitContext(KitContext other) : this() {
      secret_ = other.secret_;
      label_ = other.label_;
      role_ = other.role_;
      localcMode_ = other.localcMode_;
      rating_ = other.rating_;
      state_ = other.state_;
      status_ = other.status_;
      failed_ = other.failed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitContext Clone() {
      // Returns an independent KitContext built by the copy constructor above. Use it before
      // editing a context that another holder still reads.
      return new KitContext(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, never null. The setter below keeps that true, so Secret.Length
    /// checks in hashing, writing and merging cannot throw.
    /// </summary>
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This guards the never-null rule that
        // the Length checks elsewhere rely on; the rule holds only because the backing field is
        // assigned nowhere else except the copy constructor.
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Label" field.</summary>
    public const int LabelFieldNumber = 2;
    /// <summary>
    /// Unset is this field's default. A KitContext whose Label is Unset writes nothing for field 2,
    /// and a reader gets Unset back from this initializer, so an unset label and a missing label
    /// are the same thing on the wire.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eKitLabel label_ = global::Telsavel.ZalreRix.Interface.eKitLabel.Unset;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eKitLabel Label {
      get { return label_; }
      set {
        label_ = value;
      }
    }

    /// <summary>Field number for the "Role" field.</summary>
    public const int RoleFieldNumber = 3;
    /// <summary>
    /// Unknown is the role default. It is skipped on write and ignored by MergeFrom, so no merge
    /// can move a role back to Unknown; assign Role directly to do that.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRole role_ = global::Telsavel.ZalreRix.Interface.eRole.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRole Role {
      get { return role_; }
      set {
        role_ = value;
      }
    }

    /// <summary>Field number for the "LocalcMode" field.</summary>
    public const int LocalcModeFieldNumber = 4;
    /// <summary>
    /// Defaults to false. Only true is ever written, as tag 32 followed by the single value byte 1.
    /// </summary>
    private bool localcMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool LocalcMode {
      get { return localcMode_; }
      set {
        localcMode_ = value;
      }
    }

    /// <summary>Field number for the "Rating" field.</summary>
    public const int RatingFieldNumber = 5;
    /// <summary>
    /// Norm is the rating default and costs no bytes. A reader cannot tell a kit rated Norm from
    /// one whose rating was never set, because both decode as Norm.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating rating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating Rating {
      get { return rating_; }
      set {
        rating_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 6;
    /// <summary>
    /// Off is the state default and follows the same absent-equals-default rule as Rating.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eState state_ = global::Telsavel.ZalreRix.Interface.eState.Off;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 7;
    /// <summary>
    /// Undefined is the status default; a context with status Undefined writes nothing for field 7.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eStatus status_ = global::Telsavel.ZalreRix.Interface.eStatus.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "Failed" field.</summary>
    public const int FailedFieldNumber = 8;
    /// <summary>
    /// Defaults to false. True is written as tag 64 plus one byte; false is simply left out.
    /// </summary>
    private bool failed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Failed {
      get { return failed_; }
      set {
        failed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Routes any object through the typed overload. The as cast yields null for a different
      // type, and the typed overload answers null with false, so comparing against a string or a
      // KeeperActionRequest is false rather than an exception.
      return Equals(other as KitContext);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KitContext other) {
      // Null is never equal and the same reference always is. Both checks run before any field
      // comparison, so comparing an instance with itself costs nothing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // In C#, != on strings compares the text in ordinal fashion, so two separate Secret
      // instances holding the same characters compare equal.
      if (Secret != other.Secret) return false;
      if (Label != other.Label) return false;
      if (Role != other.Role) return false;
      if (LocalcMode != other.LocalcMode) return false;
      if (Rating != other.Rating) return false;
      if (State != other.State) return false;
      if (Status != other.Status) return false;
      if (Failed != other.Failed) return false;
      // Unknown fields take part in equality, so two contexts whose known fields match still
      // differ if only one of them carried extra wire data. object.Equals treats two null sets as
      // equal and one null against a non-null set as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the fields that differ from their default. That agrees with
      // Equals, because default fields compare equal anyway. XOR ignores order but lets values
      // cancel: with only LocalcMode and Failed true, 1 ^ 1 ^ 1 is 1, the same hash as an empty
      // KitContext, since true.GetHashCode() is 1.
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) hash ^= Label.GetHashCode();
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) hash ^= Role.GetHashCode();
      if (LocalcMode != false) hash ^= LocalcMode.GetHashCode();
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= Rating.GetHashCode();
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) hash ^= State.GetHashCode();
      if (Status != global::Telsavel.ZalreRix.Interface.eStatus.Undefined) hash ^= Status.GetHashCode();
      if (Failed != false) hash ^= Failed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives a JSON rendering meant for logs and debugging. It is not the wire format, and its
      // text may include the Secret value.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Passes the stream to the library's buffer path, which calls InternalWriteTo below. Callers
      // use this method or the library's byte helpers rather than InternalWriteTo itself.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field number, each as a one-byte tag followed by its value, and
      // a field at its default is skipped. Tag 10 is field 1 shifted left three bits with wire
      // type 2, length-delimited: (1 << 3) | 2.
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. An enum is written as its int value, so a
        // number this code does not name still round-trips unchanged.
        output.WriteRawTag(16);
        output.WriteEnum((int) Label);
      }
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        // Role's tag 24 is (3 << 3) | 0. Fields 4 to 8 follow the same pattern, giving tags 32,
        // 40, 48, 56 and 64, which the parse switch below must match exactly.
        output.WriteRawTag(24);
        output.WriteEnum((int) Role);
      }
      if (LocalcMode != false) {
        output.WriteRawTag(32);
        output.WriteBool(LocalcMode);
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Rating);
      }
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        output.WriteRawTag(48);
        output.WriteEnum((int) State);
      }
      if (Status != global::Telsavel.ZalreRix.Interface.eStatus.Undefined) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Status);
      }
      if (Failed != false) {
        output.WriteRawTag(64);
        output.WriteBool(Failed);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields. Re-encoding a parsed message
        // therefore keeps fields this class does not know about, though not their original
        // position in the byte stream.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, because the library uses it to size
      // buffers and to write length prefixes when this message is nested. A field added to one
      // method but not the other gives a wrong length and corrupt output. Example: Secret "ab"
      // with everything else at default gives 1 tag byte + 1 length byte + 2 text bytes = 4.
      int size = 0;
      if (Secret.Length != 0) {
        // ComputeStringSize counts the length varint plus the UTF-8 bytes, so a character outside
        // ASCII adds two to four bytes rather than one.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        // An enum is sized as an int32 varint: values 0 to 127 take one byte, 128 to 16383 take
        // two, and a negative value takes ten, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Label);
      }
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Role);
      }
      if (LocalcMode != false) {
        // A bool is one tag byte plus one value byte; a true LocalcMode and a true Failed together
        // add 4.
        size += 1 + 1;
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rating);
      }
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (Status != global::Telsavel.ZalreRix.Interface.eStatus.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Failed != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KitContext other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only non-default values from other overwrite this instance. A merge can therefore never
      // clear a field: to empty Secret or set Failed back to false, assign the property directly
      // instead of merging.
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      if (other.Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        Label = other.Label;
      }
      if (other.Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        Role = other.Role;
      }
      if (other.LocalcMode != false) {
        LocalcMode = other.LocalcMode;
      }
      if (other.Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        Rating = other.Rating;
      }
      if (other.State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        State = other.State;
      }
      if (other.Status != global::Telsavel.ZalreRix.Interface.eStatus.Undefined) {
        Status = other.Status;
      }
      if (other.Failed != false) {
        Failed = other.Failed;
      }
      // Combines both unknown-field sets into this instance, so data this class cannot interpret
      // is kept from both sides.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below. Reading into an instance that already holds
      // values merges rather than replaces: a singular field that appears on the wire overwrites,
      // and absent fields keep their current values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of this message's
      // length-limited slice when it is nested in another message.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type, and 4 is end-group, which cannot start a
      // field here. Returning hands the tag back to whichever caller opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Any tag not listed below is stored in _unknownFields rather than rejected. That
          // includes a known field number sent with an unexpected wire type: Secret sent as a
          // varint has tag 8 and lands here.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of a singular field simply overwrites, so the last value on
            // the wire wins.
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // The int is cast without a range check, so a Label number not named in eKitLabel is
            // stored and later written as-is.
            Label = (global::Telsavel.ZalreRix.Interface.eKitLabel) input.ReadEnum();
            break;
          }
          case 24: {
            Role = (global::Telsavel.ZalreRix.Interface.eRole) input.ReadEnum();
            break;
          }
          case 32: {
            // ReadBool reads a varint and treats any nonzero value as true.
            LocalcMode = input.ReadBool();
            break;
          }
          case 40: {
            Rating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
          case 48: {
            State = (global::Telsavel.ZalreRix.Interface.eState) input.ReadEnum();
            break;
          }
          case 56: {
            Status = (global::Telsavel.ZalreRix.Interface.eStatus) input.ReadEnum();
            break;
          }
          case 64: {
            Failed = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Asks for one internal action, Act, with an integer argument Arg, alongside Secret. StartKsp is
  /// Act's default and is never written, so a request for StartKsp and a request where Act was
  /// never set produce the same bytes, and both decode as StartKsp.
  /// </summary>
  public sealed class KeeperActionRequest : pb::IMessage<KeeperActionRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory yields an empty request with Act already StartKsp and Arg 0.
    /// </summary>
    private static readonly pb::MessageParser<KeeperActionRequest> _parser = new pb::MessageParser<KeeperActionRequest>(() => new KeeperActionRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KeeperActionRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionRequest(KeeperActionRequest other) : this() {
      // Copies the string, the enum and the int directly, then clones unknown fields so the copy
      // does not share that set with the source.
      secret_ = other.secret_;
      act_ = other.act_;
      arg_ = other.arg_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionRequest Clone() {
      return new KeeperActionRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    /// <summary>
    /// Never null; empty means not sent.
    /// </summary>
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Act" field.</summary>
    public const int ActFieldNumber = 2;
    /// <summary>
    /// StartKsp doubles as the field default, so a freshly built request already names StartKsp
    /// until Act is assigned.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eInternalComplexAction act_ = global::Telsavel.ZalreRix.Interface.eInternalComplexAction.StartKsp;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eInternalComplexAction Act {
      get { return act_; }
      set {
        act_ = value;
      }
    }

    /// <summary>Field number for the "Arg" field.</summary>
    public const int ArgFieldNumber = 3;
    /// <summary>
    /// Signed int32 with default 0; zero is never sent, so an explicit Arg of 0 and an absent Arg
    /// read back the same.
    /// </summary>
    private int arg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Arg {
      get { return arg_; }
      set {
        arg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeeperActionRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KeeperActionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality walks Secret, Act and Arg in field order, then the unknown fields; the first
      // mismatch returns false.
      if (Secret != other.Secret) return false;
      if (Act != other.Act) return false;
      if (Arg != other.Arg) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Act is hashed only when it is not StartKsp. Arg is hashed only when nonzero, and
      // int.GetHashCode returns the value itself: with empty Secret, Act StartKsp and Arg 5, the
      // hash is 1 ^ 5 = 4.
      if (Act != global::Telsavel.ZalreRix.Interface.eInternalComplexAction.StartKsp) hash ^= Act.GetHashCode();
      if (Arg != 0) hash ^= Arg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        // Tag 10 for field 1 as a length-delimited string, the same Secret tag every class in this
        // file uses.
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Act != global::Telsavel.ZalreRix.Interface.eInternalComplexAction.StartKsp) {
        // Act is written under tag 16, (2 << 3) | 0, as its int value.
        output.WriteRawTag(16);
        output.WriteEnum((int) Act);
      }
      if (Arg != 0) {
        // Arg is written under tag 24 with WriteInt32. A negative Arg such as -1 costs ten value
        // bytes because int32 varints are sign-extended, against one byte for 1.
        output.WriteRawTag(24);
        output.WriteInt32(Arg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Sizes must mirror the write method. Example: Arg 300 costs 1 tag byte + 2 varint bytes,
      // because 300 needs nine bits and each varint byte carries seven.
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Act != global::Telsavel.ZalreRix.Interface.eInternalComplexAction.StartKsp) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
      }
      if (Arg != 0) {
        // ComputeInt32Size returns 10 for any negative value, matching the sign-extended encoding
        // WriteInt32 produces.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Arg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KeeperActionRequest other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Merging cannot set Act to StartKsp or Arg to 0, because those values count as absent in
      // other; assign directly when a reset is needed.
      if (other.Act != global::Telsavel.ZalreRix.Interface.eInternalComplexAction.StartKsp) {
        Act = other.Act;
      }
      if (other.Arg != 0) {
        Arg = other.Arg;
      }
      // Unknown fields from both requests are combined here even when no known field changed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop: each tag is matched against 10, 16 and 24, and anything else is stored in
      // the unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // The action number is cast without range checking, so an action not named in
            // eInternalComplexAction keeps its raw value.
            Act = (global::Telsavel.ZalreRix.Interface.eInternalComplexAction) input.ReadEnum();
            break;
          }
          case 24: {
            // ReadInt32 reads a varint and keeps its low 32 bits, undoing the sign extension
            // WriteInt32 applied to negatives.
            Arg = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to a keeper action: Secret and a single Result flag. False is Result's default and is
  /// not sent, so an empty payload, or one holding only Secret, decodes as Result false.
  /// </summary>
  public sealed class KeeperActionResponse : pb::IMessage<KeeperActionResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; each parsed reply starts with Result false before wire data is applied.
    /// </summary>
    private static readonly pb::MessageParser<KeeperActionResponse> _parser = new pb::MessageParser<KeeperActionResponse>(() => new KeeperActionResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KeeperActionResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionResponse() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionResponse(KeeperActionResponse other) : this() {
      // Direct copies of an immutable string and a bool, plus a cloned unknown-field set.
      secret_ = other.secret_;
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperActionResponse Clone() {
      return new KeeperActionResponse(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Defaults to false; only true is ever on the wire.
    /// </summary>
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeeperActionResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KeeperActionResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Secret, then Result, then unknown fields, so two replies with the same text and flag but
      // different extra data are unequal.
      if (Secret != other.Secret) return false;
      if (Result != other.Result) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Result is hashed only when true, and true hashes to 1: with empty Secret and Result true
      // the hash is 1 ^ 1 = 0.
      if (Result != false) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        // Secret is written first under tag 10, keeping field-number order.
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Result != false) {
        // Tag 16 is (2 << 3) | 0; this branch runs only when Result is true.
        output.WriteRawTag(16);
        output.WriteBool(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Result != false) {
        // Two bytes when true. With empty Secret and no unknown fields the whole reply is those 2
        // bytes, tag 16 then value 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KeeperActionResponse other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // A false Result in other never overwrites a true one here.
      if (other.Result != false) {
        Result = other.Result;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Only tags 10 and 16 are recognized; a Result sent under any other wire type goes to the
      // unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // Any nonzero varint reads as true.
            Result = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Requests a keeper-level action from eKeeperAction, alongside Secret. TurnOff is the default
  /// and is never written: a TurnOff request carries only Secret, or is zero bytes long when Secret
  /// is empty too.
  /// </summary>
  public sealed class KeeperIntentRequest : pb::IMessage<KeeperIntentRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; a parsed request starts with Act TurnOff, so an absent field 2 means TurnOff.
    /// </summary>
    private static readonly pb::MessageParser<KeeperIntentRequest> _parser = new pb::MessageParser<KeeperIntentRequest>(() => new KeeperIntentRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KeeperIntentRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentRequest(KeeperIntentRequest other) : this() {
      // Copies the Secret reference and the enum value, then clones unknown fields.
      secret_ = other.secret_;
      act_ = other.act_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentRequest Clone() {
      return new KeeperIntentRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Act" field.</summary>
    public const int ActFieldNumber = 2;
    /// <summary>
    /// With TurnOff as the initializer, a freshly built request already asks for TurnOff until Act
    /// is assigned.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eKeeperAction act_ = global::Telsavel.ZalreRix.Interface.eKeeperAction.TurnOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eKeeperAction Act {
      get { return act_; }
      set {
        act_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeeperIntentRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KeeperIntentRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Enum comparison is by underlying value, so two raw numbers not named in eKeeperAction
      // still compare as expected.
      if (Act != other.Act) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Act is hashed only when it is not TurnOff, matching the write side.
      if (Act != global::Telsavel.ZalreRix.Interface.eKeeperAction.TurnOff) hash ^= Act.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Act != global::Telsavel.ZalreRix.Interface.eKeeperAction.TurnOff) {
        // Tag 16 is (2 << 3) | 0, with the action's int value as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) Act);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Act != global::Telsavel.ZalreRix.Interface.eKeeperAction.TurnOff) {
        // Sizes the action number as an int32 varint, one byte for values up to 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KeeperIntentRequest other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // A merge from a request whose Act is TurnOff leaves this Act unchanged, because TurnOff
      // counts as unset.
      if (other.Act != global::Telsavel.ZalreRix.Interface.eKeeperAction.TurnOff) {
        Act = other.Act;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop over tags 10 and 16; other tags fall to the unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // The action number is cast without range checking, so a value not named in
            // eKeeperAction is kept as its raw number.
            Act = (global::Telsavel.ZalreRix.Interface.eKeeperAction) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to a keeper intent: Secret and Result at fields 1 and 2. It is a separate type from
  /// KeeperActionResponse even though the layouts match, so bytes written by either parse cleanly
  /// as the other and only the declared type tells them apart in code.
  /// </summary>
  public sealed class KeeperIntentResponse : pb::IMessage<KeeperIntentResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed replies start with Result false.
    /// </summary>
    private static readonly pb::MessageParser<KeeperIntentResponse> _parser = new pb::MessageParser<KeeperIntentResponse>(() => new KeeperIntentResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KeeperIntentResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentResponse() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentResponse(KeeperIntentResponse other) : this() {
      // Plain value copies, with unknown fields cloned so the copy has its own set.
      secret_ = other.secret_;
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KeeperIntentResponse Clone() {
      return new KeeperIntentResponse(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Defaults to false and is omitted from the wire when false.
    /// </summary>
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KeeperIntentResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KeeperIntentResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Secret text, then the flag, then the unknown-field sets.
      if (Secret != other.Secret) return false;
      if (Result != other.Result) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // True adds 1 to the hash by XOR; an empty reply hashes to 1, a reply with only Result true
      // to 0.
      if (Result != false) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Result != false) {
        // Written only when true, under tag 16.
        output.WriteRawTag(16);
        output.WriteBool(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Result != false) {
        // Two bytes when Result is true, zero otherwise.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KeeperIntentResponse other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Merging copies only a true Result, so a merge never turns a true Result into false.
      if (other.Result != false) {
        Result = other.Result;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Recognizes tags 10 and 16 only; any other tag is kept as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // Any nonzero varint reads as true.
            Result = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only Secret. An instance with empty Secret and no unknown fields serializes to zero
  /// bytes, and zero bytes parse back into exactly that instance.
  /// </summary>
  public sealed class TurnOnRequest : pb::IMessage<TurnOnRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; an empty input yields an instance with empty Secret.
    /// </summary>
    private static readonly pb::MessageParser<TurnOnRequest> _parser = new pb::MessageParser<TurnOnRequest>(() => new TurnOnRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TurnOnRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TurnOnRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TurnOnRequest(TurnOnRequest other) : this() {
      // Copies the Secret reference and clones any unknown fields.
      secret_ = other.secret_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TurnOnRequest Clone() {
      return new TurnOnRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TurnOnRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TurnOnRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With a single known field, equality reduces to Secret text plus the unknown-field sets.
      if (Secret != other.Secret) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // With empty Secret and no unknown fields the hash stays 1, so all empty requests hash
      // alike.
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        // The only known field, tag 10, written only when Secret is non-empty.
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        // Example: Secret "key1" gives 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TurnOnRequest other) {
      if (other == null) {
        return;
      }
      // Only a non-empty Secret replaces this one; merging an empty request changes nothing except
      // unknown fields.
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Tag 10 is the only recognized tag; everything else is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Secret and a range given as two int64 counts, StartTicks and EndTicks. Nothing here
  /// checks that start precedes end or that either is nonzero; zero for either is simply not sent
  /// and reads back as zero.
  /// </summary>
  public sealed class BackUpRequest : pb::IMessage<BackUpRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; a parsed request starts with both counts at 0.
    /// </summary>
    private static readonly pb::MessageParser<BackUpRequest> _parser = new pb::MessageParser<BackUpRequest>(() => new BackUpRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BackUpRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackUpRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackUpRequest(BackUpRequest other) : this() {
      // Both counts are longs and copy by value.
      secret_ = other.secret_;
      startTicks_ = other.startTicks_;
      endTicks_ = other.endTicks_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackUpRequest Clone() {
      return new BackUpRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "startTicks" field.</summary>
    public const int StartTicksFieldNumber = 2;
    /// <summary>
    /// int64 varint with default 0.
    /// </summary>
    private long startTicks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long StartTicks {
      get { return startTicks_; }
      set {
        startTicks_ = value;
      }
    }

    /// <summary>Field number for the "endTicks" field.</summary>
    public const int EndTicksFieldNumber = 3;
    /// <summary>
    /// Same encoding and default as StartTicks, at field 3.
    /// </summary>
    private long endTicks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long EndTicks {
      get { return endTicks_; }
      set {
        endTicks_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as BackUpRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BackUpRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Compares both counts exactly, so swapping start and end gives an unequal request.
      if (StartTicks != other.StartTicks) return false;
      if (EndTicks != other.EndTicks) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // long.GetHashCode XORs the high 32 bits into the low 32, so different counts can share a
      // hash; Equals still tells them apart.
      if (StartTicks != 0L) hash ^= StartTicks.GetHashCode();
      if (EndTicks != 0L) hash ^= EndTicks.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (StartTicks != 0L) {
        output.WriteRawTag(16);
        // Tag 16, field 2 as a varint. Size grows with magnitude: 1 takes one byte, 2^35 takes
        // six, and any negative value takes ten.
        output.WriteInt64(StartTicks);
      }
      if (EndTicks != 0L) {
        output.WriteRawTag(24);
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteInt64(EndTicks);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (StartTicks != 0L) {
        // ComputeInt64Size mirrors WriteInt64, from one byte up to ten for negatives.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTicks);
      }
      if (EndTicks != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTicks);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BackUpRequest other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Merging keeps this count when other's is 0, so MergeFrom cannot reset a count to 0.
      if (other.StartTicks != 0L) {
        StartTicks = other.StartTicks;
      }
      if (other.EndTicks != 0L) {
        EndTicks = other.EndTicks;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt64 reads a varint of up to ten bytes into a signed 64-bit value.
            StartTicks = input.ReadInt64();
            break;
          }
          case 24: {
            // EndTicks is read the same way under tag 24.
            EndTicks = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A general reply holding Secret and a Result flag, laid out the same way as the two keeper
  /// responses, so the same defaults and merge rules apply.
  /// </summary>
  public sealed class ResultResponse : pb::IMessage<ResultResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed replies start with Result false.
    /// </summary>
    private static readonly pb::MessageParser<ResultResponse> _parser = new pb::MessageParser<ResultResponse>(() => new ResultResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ResultResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResultResponse() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResultResponse(ResultResponse other) : this() {
      // Value copies plus a cloned unknown-field set.
      secret_ = other.secret_;
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResultResponse Clone() {
      return new ResultResponse(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 2;
    /// <summary>
    /// Defaults to false; false is never sent.
    /// </summary>
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ResultResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ResultResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Secret text, then Result, then unknown fields.
      if (Secret != other.Secret) return false;
      if (Result != other.Result) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // True contributes 1 through XOR; false contributes nothing.
      if (Result != false) hash ^= Result.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Result != false) {
        // Tag 16, written only when Result is true.
        output.WriteRawTag(16);
        output.WriteBool(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Result != false) {
        // Two bytes for a true Result; a reply with empty Secret and Result false is zero bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ResultResponse other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // A false Result in other leaves a true one here unchanged.
      if (other.Result != false) {
        Result = other.Result;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parses tags 10 and 16; the rest are kept as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // Any nonzero varint is read as true.
            Result = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only Secret, with the same layout as TurnOnRequest, so the bytes of one parse cleanly as
  /// the other.
  /// </summary>
  public sealed class HandshakeRequest : pb::IMessage<HandshakeRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; empty input yields an instance with empty Secret.
    /// </summary>
    private static readonly pb::MessageParser<HandshakeRequest> _parser = new pb::MessageParser<HandshakeRequest>(() => new HandshakeRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HandshakeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HandshakeRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HandshakeRequest(HandshakeRequest other) : this() {
      // Copies the Secret reference and clones unknown fields.
      secret_ = other.secret_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HandshakeRequest Clone() {
      return new HandshakeRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HandshakeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HandshakeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is Secret text plus the unknown-field sets.
      if (Secret != other.Secret) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty Secret is hashed; otherwise the hash stays at its start value of 1 unless
      // unknown fields are present.
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        // Tag 10 then the length-prefixed UTF-8 Secret, skipped when Secret is empty.
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        // A Secret of n ASCII characters under 128 bytes costs n + 2.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HandshakeRequest other) {
      if (other == null) {
        return;
      }
      // An empty Secret in other never clears this one.
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Recognizes tag 10 only; other tags are kept as unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A kit's full status view: Secret, a text Label, local and remote rating and state, two further
  /// ratings, Role, a Ticks count and a list of Solution entries. Unlike KitContext, Label here is
  /// free text rather than eKitLabel. Solutions is the only repeated field and goes through a
  /// static codec instead of per-field code.
  /// </summary>
  public sealed class KitDetails : pb::IMessage<KitDetails>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; a parsed instance starts with every rating Norm, both states Off, Role
    /// Unknown and an empty Solutions list.
    /// </summary>
    private static readonly pb::MessageParser<KitDetails> _parser = new pb::MessageParser<KitDetails>(() => new KitDetails());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KitDetails> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitDetails() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitDetails(KitDetails other) : this() {
      secret_ = other.secret_;
      label_ = other.label_;
      rating_ = other.rating_;
      remoteRating_ = other.remoteRating_;
      state_ = other.state_;
      remoteState_ = other.remoteState_;
      dbRating_ = other.dbRating_;
      recRating_ = other.recRating_;
      role_ = other.role_;
      ticks_ = other.ticks_;
      // Solutions gets the Clone of other's list instead of the same list object, so adding or
      // removing entries on the copy leaves the source's list unchanged.
      solutions_ = other.solutions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitDetails Clone() {
      return new KitDetails(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Label" field.</summary>
    public const int LabelFieldNumber = 2;
    /// <summary>
    /// Label is a string here, guarded by the same non-null check as Secret.
    /// </summary>
    private string label_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Label {
      get { return label_; }
      set {
        label_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Rating" field.</summary>
    public const int RatingFieldNumber = 3;
    /// <summary>
    /// Rating and the three eRating fields after it default to Norm and are sent only when
    /// different.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating rating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating Rating {
      get { return rating_; }
      set {
        rating_ = value;
      }
    }

    /// <summary>Field number for the "RemoteRating" field.</summary>
    public const int RemoteRatingFieldNumber = 4;
    /// <summary>
    /// Defaults to Norm; a Norm remote rating writes nothing for field 4.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating remoteRating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating RemoteRating {
      get { return remoteRating_; }
      set {
        remoteRating_ = value;
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 5;
    private global::Telsavel.ZalreRix.Interface.eState state_ = global::Telsavel.ZalreRix.Interface.eState.Off;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "RemoteState" field.</summary>
    public const int RemoteStateFieldNumber = 6;
    /// <summary>
    /// Paired with State at field 5; defaults to Off.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eState remoteState_ = global::Telsavel.ZalreRix.Interface.eState.Off;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eState RemoteState {
      get { return remoteState_; }
      set {
        remoteState_ = value;
      }
    }

    /// <summary>Field number for the "DbRating" field.</summary>
    public const int DbRatingFieldNumber = 7;
    /// <summary>
    /// Another eRating defaulting to Norm, at field 7.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating dbRating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating DbRating {
      get { return dbRating_; }
      set {
        dbRating_ = value;
      }
    }

    /// <summary>Field number for the "RecRating" field.</summary>
    public const int RecRatingFieldNumber = 8;
    /// <summary>
    /// eRating at field 8, same Norm default and skip rule.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating recRating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating RecRating {
      get { return recRating_; }
      set {
        recRating_ = value;
      }
    }

    /// <summary>Field number for the "Role" field.</summary>
    public const int RoleFieldNumber = 9;
    /// <summary>
    /// Role defaults to Unknown and is skipped on write, as in KitContext.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRole role_ = global::Telsavel.ZalreRix.Interface.eRole.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRole Role {
      get { return role_; }
      set {
        role_ = value;
      }
    }

    /// <summary>Field number for the "Ticks" field.</summary>
    public const int TicksFieldNumber = 10;
    /// <summary>
    /// int64 with default 0, at field 10.
    /// </summary>
    private long ticks_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Ticks {
      get { return ticks_; }
      set {
        ticks_ = value;
      }
    }

    /// <summary>Field number for the "Solutions" field.</summary>
    public const int SolutionsFieldNumber = 11;
    /// <summary>
    /// Codec for field 11 as length-delimited: 90 is (11 &lt;&lt; 3) | 2. It writes each Solution
    /// as its own tag 90 followed by a length and that Solution's bytes, and reads entries back
    /// with Solution.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.Solution> _repeated_solutions_codec
        = pb::FieldCodec.ForMessage(90, global::Telsavel.ZalreRix.Interface.Solution.Parser);
    /// <summary>
    /// readonly and never null; callers change the contents through Solutions rather than by
    /// replacing the list. It starts empty.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution> solutions_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution> Solutions {
      // There is no setter: to replace the contents, Clear the returned list and Add the new
      // entries.
      get { return solutions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KitDetails);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KitDetails other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the ten scalar fields in field order, then the list, then the unknown fields.
      if (Secret != other.Secret) return false;
      if (Label != other.Label) return false;
      if (Rating != other.Rating) return false;
      if (RemoteRating != other.RemoteRating) return false;
      if (State != other.State) return false;
      if (RemoteState != other.RemoteState) return false;
      if (DbRating != other.DbRating) return false;
      if (RecRating != other.RecRating) return false;
      if (Role != other.Role) return false;
      if (Ticks != other.Ticks) return false;
      // List equality compares the count and each Solution in order, so the same entries in a
      // different order are unequal.
      if(!solutions_.Equals(other.solutions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Label is hashed only when non-empty, in line with how strings are checked everywhere in
      // this file.
      if (Label.Length != 0) hash ^= Label.GetHashCode();
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= Rating.GetHashCode();
      if (RemoteRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= RemoteRating.GetHashCode();
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) hash ^= State.GetHashCode();
      if (RemoteState != global::Telsavel.ZalreRix.Interface.eState.Off) hash ^= RemoteState.GetHashCode();
      if (DbRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= DbRating.GetHashCode();
      if (RecRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= RecRating.GetHashCode();
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) hash ^= Role.GetHashCode();
      if (Ticks != 0L) hash ^= Ticks.GetHashCode();
      // The list hash is folded in even when the list is empty; every empty list contributes the
      // same value, so equal instances still hash alike.
      hash ^= solutions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Label.Length != 0) {
        // Label is a string at field 2, so its tag is 18, (2 << 3) | 2, where KitContext's enum
        // Label used 16.
        output.WriteRawTag(18);
        output.WriteString(Label);
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        // From Rating on, fields 3 to 10 are varints with tags 24 to 80 in steps of 8.
        output.WriteRawTag(24);
        output.WriteEnum((int) Rating);
      }
      if (RemoteRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        output.WriteRawTag(32);
        output.WriteEnum((int) RemoteRating);
      }
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        output.WriteRawTag(40);
        output.WriteEnum((int) State);
      }
      if (RemoteState != global::Telsavel.ZalreRix.Interface.eState.Off) {
        output.WriteRawTag(48);
        output.WriteEnum((int) RemoteState);
      }
      if (DbRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        output.WriteRawTag(56);
        output.WriteEnum((int) DbRating);
      }
      if (RecRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        output.WriteRawTag(64);
        output.WriteEnum((int) RecRating);
      }
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Role);
      }
      if (Ticks != 0L) {
        output.WriteRawTag(80);
        // Ticks is written as a signed 64-bit varint; a negative value takes ten bytes.
        output.WriteInt64(Ticks);
      }
      // Writes every Solution, each with tag 90 and its length; an empty list writes nothing. This
      // runs after the scalar fields so the output stays in field-number order.
      solutions_.WriteTo(ref output, _repeated_solutions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Label.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Label);
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rating);
      }
      if (RemoteRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RemoteRating);
      }
      if (State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (RemoteState != global::Telsavel.ZalreRix.Interface.eState.Off) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RemoteState);
      }
      if (DbRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DbRating);
      }
      if (RecRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecRating);
      }
      if (Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Role);
      }
      if (Ticks != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Ticks);
      }
      // Adds, for each element, one tag byte, the length varint and that Solution's own
      // CalculateSize. Example: two Solutions of 20 bytes each add 2 × (1 + 1 + 20) = 44.
      size += solutions_.CalculateSize(_repeated_solutions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KitDetails other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      if (other.Label.Length != 0) {
        Label = other.Label;
      }
      if (other.Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        Rating = other.Rating;
      }
      if (other.RemoteRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        RemoteRating = other.RemoteRating;
      }
      if (other.State != global::Telsavel.ZalreRix.Interface.eState.Off) {
        State = other.State;
      }
      if (other.RemoteState != global::Telsavel.ZalreRix.Interface.eState.Off) {
        RemoteState = other.RemoteState;
      }
      if (other.DbRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        DbRating = other.DbRating;
      }
      if (other.RecRating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        RecRating = other.RecRating;
      }
      if (other.Role != global::Telsavel.ZalreRix.Interface.eRole.Unknown) {
        Role = other.Role;
      }
      if (other.Ticks != 0L) {
        Ticks = other.Ticks;
      }
      // The list is appended to, not replaced: merging a KitDetails with three Solutions into one
      // with two gives five. Scalar fields follow the overwrite-if-non-default rule.
      solutions_.Add(other.solutions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop over tags 10 to 90; a tag whose field number matches but whose wire type does
      // not falls to the unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Tag 18 reads Label as a string; an enum-style varint for field 2 would have tag 16
            // and be kept as unknown.
            Label = input.ReadString();
            break;
          }
          case 24: {
            Rating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
          case 32: {
            RemoteRating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
          case 40: {
            State = (global::Telsavel.ZalreRix.Interface.eState) input.ReadEnum();
            break;
          }
          case 48: {
            RemoteState = (global::Telsavel.ZalreRix.Interface.eState) input.ReadEnum();
            break;
          }
          case 56: {
            DbRating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
          case 64: {
            RecRating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
          case 72: {
            Role = (global::Telsavel.ZalreRix.Interface.eRole) input.ReadEnum();
            break;
          }
          case 80: {
            // Ticks is read as a signed 64-bit varint.
            Ticks = input.ReadInt64();
            break;
          }
          case 90: {
            // Each tag 90 adds one Solution: AddEntriesFrom parses the length-prefixed message
            // with the codec and appends it, so repeated tags build up the list in wire order.
            solutions_.AddEntriesFrom(ref input, _repeated_solutions_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Secret and an int64 Count. A count of zero is not written, so a reply meaning zero
  /// items carries only Secret on the wire.
  /// </summary>
  public sealed class ItemsCount : pb::IMessage<ItemsCount>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with Count 0.
    /// </summary>
    private static readonly pb::MessageParser<ItemsCount> _parser = new pb::MessageParser<ItemsCount>(() => new ItemsCount());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ItemsCount> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsCount() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsCount(ItemsCount other) : this() {
      secret_ = other.secret_;
      // Count is a long and copies by value.
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsCount Clone() {
      return new ItemsCount(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// int64 with default 0; nothing here rejects a negative count.
    /// </summary>
    private long count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ItemsCount);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ItemsCount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Exact comparison of the count after the Secret text.
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // long.GetHashCode folds the high half into the low half, so counts differing only in the
      // upper 32 bits can hash alike.
      if (Count != 0L) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Count != 0L) {
        output.WriteRawTag(16);
        // Tag 16, field 2 as a signed varint; a count of 1000 takes two bytes.
        output.WriteInt64(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Count != 0L) {
        // Matches the write side: 1 tag byte plus the varint length of Count.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ItemsCount other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // A zero Count in other leaves this Count unchanged.
      if (other.Count != 0L) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt64 reads up to ten varint bytes.
            Count = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Secret and an int32 Skip. Nothing here limits Skip: zero is not written, and a negative
  /// value is carried as-is at a cost of ten bytes.
  /// </summary>
  public sealed class GetItems : pb::IMessage<GetItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed requests start with Skip 0.
    /// </summary>
    private static readonly pb::MessageParser<GetItems> _parser = new pb::MessageParser<GetItems>(() => new GetItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GetItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetItems(GetItems other) : this() {
      secret_ = other.secret_;
      // Skip is an int and copies by value.
      skip_ = other.skip_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetItems Clone() {
      return new GetItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Skip" field.</summary>
    public const int SkipFieldNumber = 2;
    /// <summary>
    /// Signed int32 with default 0.
    /// </summary>
    private int skip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Skip {
      get { return skip_; }
      set {
        skip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GetItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GetItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Exact integer comparison after Secret.
      if (Skip != other.Skip) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // int.GetHashCode is the value itself: Skip 20 with empty Secret gives 1 ^ 20 = 21.
      if (Skip != 0) hash ^= Skip.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Skip != 0) {
        output.WriteRawTag(16);
        // Tag 16 then WriteInt32; -1 costs ten value bytes, 100 costs one.
        output.WriteInt32(Skip);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Skip != 0) {
        // ComputeInt32Size mirrors WriteInt32, including the ten-byte case for negatives.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Skip);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GetItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // MergeFrom cannot reset Skip to 0; assign directly for that.
      if (other.Skip != 0) {
        Skip = other.Skip;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt32 keeps the low 32 bits of the varint.
            Skip = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps Secret and a list of Solution entries at field 2. Its codec uses tag 18 where KitDetails
  /// uses 90 for the same element type, so the two lists are not interchangeable on the wire.
  /// </summary>
  public sealed class SolutionItems : pb::IMessage<SolutionItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with an empty Solutions list.
    /// </summary>
    private static readonly pb::MessageParser<SolutionItems> _parser = new pb::MessageParser<SolutionItems>(() => new SolutionItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SolutionItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SolutionItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SolutionItems(SolutionItems other) : this() {
      secret_ = other.secret_;
      // The copy gets the Clone of other's list, so list edits on either side stay separate.
      solutions_ = other.solutions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SolutionItems Clone() {
      return new SolutionItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Solutions" field.</summary>
    public const int SolutionsFieldNumber = 2;
    /// <summary>
    /// 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited, with Solution.Parser reading each
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.Solution> _repeated_solutions_codec
        = pb::FieldCodec.ForMessage(18, global::Telsavel.ZalreRix.Interface.Solution.Parser);
    /// <summary>
    /// readonly and starts empty; contents change only through the Solutions property.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution> solutions_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.Solution> Solutions {
      get { return solutions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SolutionItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SolutionItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Element-wise ordered comparison of the two lists.
      if(!solutions_.Equals(other.solutions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Always folded in, even for an empty list, whose contribution is the same every time.
      hash ^= solutions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // Each Solution goes out as tag 18, a length varint and its bytes; an empty list adds
      // nothing.
      solutions_.WriteTo(ref output, _repeated_solutions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Per element: 1 tag byte + length varint + the Solution's size; one Solution of 130 bytes
      // adds 1 + 2 + 130 = 133, since 130 needs a two-byte length.
      size += solutions_.CalculateSize(_repeated_solutions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SolutionItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Appends other's entries after this list's existing ones; nothing is deduplicated.
      solutions_.Add(other.solutions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 parses one Solution and appends it.
            solutions_.AddEntriesFrom(ref input, _repeated_solutions_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Secret plus a repeated string Id list. Strings are not packed, so each Id is written as its
  /// own tag 18 with a length and UTF-8 bytes.
  /// </summary>
  public sealed class ItemsIdRequest : pb::IMessage<ItemsIdRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed requests start with an empty Id list.
    /// </summary>
    private static readonly pb::MessageParser<ItemsIdRequest> _parser = new pb::MessageParser<ItemsIdRequest>(() => new ItemsIdRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ItemsIdRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsIdRequest() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsIdRequest(ItemsIdRequest other) : this() {
      secret_ = other.secret_;
      // Clones the list object; since strings are immutable, sharing the elements themselves
      // cannot cause one copy to see edits made to the other.
      id_ = other.id_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ItemsIdRequest Clone() {
      return new ItemsIdRequest(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// String codec for field 2, length-delimited, tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_id_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// readonly and starts empty; callers add ids through the Id property.
    /// </summary>
    private readonly pbc::RepeatedField<string> id_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Id {
      get { return id_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ItemsIdRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ItemsIdRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Order matters: ids ["a", "b"] and ["b", "a"] are unequal.
      if(!id_.Equals(other.id_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // The list hash is always included, even when the list is empty.
      hash ^= id_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // An empty id string is still written as tag 18 with length 0. Unlike singular strings, list
      // elements are never dropped for being empty, so empty entries survive a round trip.
      id_.WriteTo(ref output, _repeated_id_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Each Id costs 1 tag byte + length varint + UTF-8 bytes: ids "a" and "bc" give (1 + 1 + 1)
      // + (1 + 1 + 2) = 7.
      size += id_.CalculateSize(_repeated_id_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ItemsIdRequest other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Appends other's ids and keeps duplicates: merging ["x"] into ["x"] yields ["x", "x"].
      id_.Add(other.id_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 appends one string, so ids keep their wire order.
            id_.AddEntriesFrom(ref input, _repeated_id_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Secret plus a list of GloEphem entries at field 2, encoded element by element like
  /// SolutionItems.
  /// </summary>
  public sealed class GloEphemItems : pb::IMessage<GloEphemItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with an empty GloEphems list.
    /// </summary>
    private static readonly pb::MessageParser<GloEphemItems> _parser = new pb::MessageParser<GloEphemItems>(() => new GloEphemItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GloEphemItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GloEphemItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GloEphemItems(GloEphemItems other) : this() {
      secret_ = other.secret_;
      // The copy receives the Clone of other's list, not the same list object.
      gloEphems_ = other.gloEphems_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GloEphemItems Clone() {
      return new GloEphemItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GloEphems" field.</summary>
    public const int GloEphemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2; each element is read with GloEphem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.GloEphem> _repeated_gloEphems_codec
        = pb::FieldCodec.ForMessage(18, global::Telsavel.ZalreRix.Interface.GloEphem.Parser);
    /// <summary>
    /// readonly and starts empty; change its contents through GloEphems.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GloEphem> gloEphems_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GloEphem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GloEphem> GloEphems {
      get { return gloEphems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GloEphemItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GloEphemItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Ordered element-wise comparison of the two lists.
      if(!gloEphems_.Equals(other.gloEphems_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Always included in the hash, even when the list is empty.
      hash ^= gloEphems_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // Writes each GloEphem as tag 18, a length and its bytes; nothing for an empty list.
      gloEphems_.WriteTo(ref output, _repeated_gloEphems_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Per element: tag byte, length varint and the element's own size.
      size += gloEphems_.CalculateSize(_repeated_gloEphems_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GloEphemItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Appends other's entries; existing entries stay first.
      gloEphems_.Add(other.gloEphems_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 parses and appends one GloEphem.
            gloEphems_.AddEntriesFrom(ref input, _repeated_gloEphems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Secret plus a list of GpsEphem entries at field 2, with the same list handling as
  /// GloEphemItems.
  /// </summary>
  public sealed class GpsEphemItems : pb::IMessage<GpsEphemItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with an empty GpsEphems list.
    /// </summary>
    private static readonly pb::MessageParser<GpsEphemItems> _parser = new pb::MessageParser<GpsEphemItems>(() => new GpsEphemItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GpsEphemItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GpsEphemItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GpsEphemItems(GpsEphemItems other) : this() {
      secret_ = other.secret_;
      // The copy gets the Clone of other's list, so adding to one list does not touch the other.
      gpsEphems_ = other.gpsEphems_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GpsEphemItems Clone() {
      return new GpsEphemItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GpsEphems" field.</summary>
    public const int GpsEphemsFieldNumber = 2;
    /// <summary>
    /// Tag 18, field 2, length-delimited, read with GpsEphem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.GpsEphem> _repeated_gpsEphems_codec
        = pb::FieldCodec.ForMessage(18, global::Telsavel.ZalreRix.Interface.GpsEphem.Parser);
    /// <summary>
    /// readonly and starts empty; the GpsEphems property is the only way to change it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GpsEphem> gpsEphems_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GpsEphem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.GpsEphem> GpsEphems {
      get { return gpsEphems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GpsEphemItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GpsEphemItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Lists must hold equal elements in the same order.
      if(!gpsEphems_.Equals(other.gpsEphems_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Folded in unconditionally, so an empty list still takes part.
      hash ^= gpsEphems_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // One tag 18 with a length prefix per GpsEphem.
      gpsEphems_.WriteTo(ref output, _repeated_gpsEphems_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Sums tag, length varint and element size for every entry.
      size += gpsEphems_.CalculateSize(_repeated_gpsEphems_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GpsEphemItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Merging concatenates the lists, keeping duplicates.
      gpsEphems_.Add(other.gpsEphems_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed GpsEphem.
            gpsEphems_.AddEntriesFrom(ref input, _repeated_gpsEphems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Secret plus a list of SatelliteDetail records at field 2, each written as its own
  /// length-prefixed entry.
  /// </summary>
  public sealed class SatelliteDetailItems : pb::IMessage<SatelliteDetailItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with an empty SatelliteDetails list.
    /// </summary>
    private static readonly pb::MessageParser<SatelliteDetailItems> _parser = new pb::MessageParser<SatelliteDetailItems>(() => new SatelliteDetailItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SatelliteDetailItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetailItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetailItems(SatelliteDetailItems other) : this() {
      secret_ = other.secret_;
      // The copy receives the Clone of other's list.
      satelliteDetails_ = other.satelliteDetails_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetailItems Clone() {
      return new SatelliteDetailItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SatelliteDetails" field.</summary>
    public const int SatelliteDetailsFieldNumber = 2;
    /// <summary>
    /// Tag 18, field 2, read with SatelliteDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.SatelliteDetail> _repeated_satelliteDetails_codec
        = pb::FieldCodec.ForMessage(18, global::Telsavel.ZalreRix.Interface.SatelliteDetail.Parser);
    /// <summary>
    /// readonly and starts empty; edit it through SatelliteDetails.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.SatelliteDetail> satelliteDetails_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.SatelliteDetail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.SatelliteDetail> SatelliteDetails {
      get { return satelliteDetails_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SatelliteDetailItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SatelliteDetailItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Element-wise ordered comparison, using SatelliteDetail's own Equals for each pair.
      if(!satelliteDetails_.Equals(other.satelliteDetails_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Always included in the hash.
      hash ^= satelliteDetails_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // Writes each SatelliteDetail as tag 18, its length and its bytes.
      satelliteDetails_.WriteTo(ref output, _repeated_satelliteDetails_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Per element: 1 tag byte + length varint + the element's CalculateSize; a SatelliteDetail
      // of 60 bytes adds 62.
      size += satelliteDetails_.CalculateSize(_repeated_satelliteDetails_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SatelliteDetailItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Appends other's records after the existing ones.
      satelliteDetails_.Add(other.satelliteDetails_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 parses one SatelliteDetail and appends it.
            satelliteDetails_.AddEntriesFrom(ref input, _repeated_satelliteDetails_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Secret plus a list of KitRating records at field 2, encoded one length-prefixed entry per
  /// record.
  /// </summary>
  public sealed class KitRatingItems : pb::IMessage<KitRatingItems>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed instances start with an empty KitRatings list.
    /// </summary>
    private static readonly pb::MessageParser<KitRatingItems> _parser = new pb::MessageParser<KitRatingItems>(() => new KitRatingItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KitRatingItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRatingItems() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRatingItems(KitRatingItems other) : this() {
      secret_ = other.secret_;
      // The copy gets the Clone of other's list, not the same list object.
      kitRatings_ = other.kitRatings_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRatingItems Clone() {
      return new KitRatingItems(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "KitRatings" field.</summary>
    public const int KitRatingsFieldNumber = 2;
    /// <summary>
    /// Tag 18, field 2, read with KitRating.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telsavel.ZalreRix.Interface.KitRating> _repeated_kitRatings_codec
        = pb::FieldCodec.ForMessage(18, global::Telsavel.ZalreRix.Interface.KitRating.Parser);
    /// <summary>
    /// readonly and starts empty; KitRatings exposes it for edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.KitRating> kitRatings_ = new pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.KitRating>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telsavel.ZalreRix.Interface.KitRating> KitRatings {
      get { return kitRatings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KitRatingItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KitRatingItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      // Equal only when both lists hold equal KitRating records in the same order.
      if(!kitRatings_.Equals(other.kitRatings_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      // Always included, even for an empty list.
      hash ^= kitRatings_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      // One tag 18 entry per KitRating.
      kitRatings_.WriteTo(ref output, _repeated_kitRatings_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      // Sums tag, length varint and record size for every KitRating.
      size += kitRatings_.CalculateSize(_repeated_kitRatings_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KitRatingItems other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      // Merging appends; duplicate records are kept.
      kitRatings_.Add(other.kitRatings_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed KitRating.
            kitRatings_.AddEntriesFrom(ref input, _repeated_kitRatings_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Kit configuration: Secret, an eKitLabel Label and three doubles, Latitude, Longitude and
  /// Premission. Doubles use fixed 64-bit encoding, so each present one costs exactly nine bytes
  /// whatever its value.
  /// </summary>
  public sealed class KitSettings : pb::IMessage<KitSettings>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed settings start with Label Unset and all three doubles at 0.
    /// </summary>
    private static readonly pb::MessageParser<KitSettings> _parser = new pb::MessageParser<KitSettings>(() => new KitSettings());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KitSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitSettings() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitSettings(KitSettings other) : this() {
      // All five fields copy by value or immutable reference.
      secret_ = other.secret_;
      label_ = other.label_;
      latitude_ = other.latitude_;
      longitude_ = other.longitude_;
      premission_ = other.premission_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitSettings Clone() {
      return new KitSettings(this);
    }

    /// <summary>Field number for the "Secret" field.</summary>
    public const int SecretFieldNumber = 1;
    private string secret_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Secret {
      get { return secret_; }
      set {
        secret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Label" field.</summary>
    public const int LabelFieldNumber = 2;
    /// <summary>
    /// Unset is the default and is not sent, as in KitContext.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eKitLabel label_ = global::Telsavel.ZalreRix.Interface.eKitLabel.Unset;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eKitLabel Label {
      get { return label_; }
      set {
        label_ = value;
      }
    }

    /// <summary>Field number for the "Latitude" field.</summary>
    public const int LatitudeFieldNumber = 3;
    /// <summary>
    /// A double defaulting to 0. A coordinate of exactly 0.0 counts as absent and is not sent, so
    /// it reads back as 0.0 through this initializer.
    /// </summary>
    private double latitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Latitude {
      get { return latitude_; }
      set {
        latitude_ = value;
      }
    }

    /// <summary>Field number for the "Longitude" field.</summary>
    public const int LongitudeFieldNumber = 4;
    /// <summary>
    /// Same rules as Latitude, at field 4.
    /// </summary>
    private double longitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Longitude {
      get { return longitude_; }
      set {
        longitude_ = value;
      }
    }

    /// <summary>Field number for the "Premission" field.</summary>
    public const int PremissionFieldNumber = 5;
    /// <summary>
    /// A third double with the same default and skip rules as the coordinates.
    /// </summary>
    private double premission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Premission {
      get { return premission_; }
      set {
        premission_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KitSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KitSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Secret != other.Secret) return false;
      if (Label != other.Label) return false;
      // Doubles are compared by bit pattern rather than with ==: NaN equals NaN here, while 0.0
      // and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Latitude, other.Latitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Longitude, other.Longitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Premission, other.Premission)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Secret.Length != 0) hash ^= Secret.GetHashCode();
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) hash ^= Label.GetHashCode();
      // Hashed only when != 0D. Since -0.0 == 0D in C#, a Latitude of -0.0 is neither hashed nor
      // written, and reads back as 0.0.
      if (Latitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Latitude);
      if (Longitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Longitude);
      if (Premission != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Premission);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Secret.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Secret);
      }
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Label);
      }
      if (Latitude != 0D) {
        // Tag 25 is (3 << 3) | 1, wire type 1 being fixed 64-bit; WriteDouble emits the eight IEEE
        // 754 bytes in little-endian order.
        output.WriteRawTag(25);
        output.WriteDouble(Latitude);
      }
      if (Longitude != 0D) {
        // Tag 33 is (4 << 3) | 1; Premission follows with tag 41, (5 << 3) | 1.
        output.WriteRawTag(33);
        output.WriteDouble(Longitude);
      }
      if (Premission != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(Premission);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Secret.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Secret);
      }
      if (Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Label);
      }
      if (Latitude != 0D) {
        // One tag byte plus eight value bytes. With all three doubles set they add 27, whatever
        // the values.
        size += 1 + 8;
      }
      if (Longitude != 0D) {
        size += 1 + 8;
      }
      if (Premission != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KitSettings other) {
      if (other == null) {
        return;
      }
      if (other.Secret.Length != 0) {
        Secret = other.Secret;
      }
      if (other.Label != global::Telsavel.ZalreRix.Interface.eKitLabel.Unset) {
        Label = other.Label;
      }
      if (other.Latitude != 0D) {
        // A zero coordinate in other never overwrites a nonzero one here.
        Latitude = other.Latitude;
      }
      if (other.Longitude != 0D) {
        Longitude = other.Longitude;
      }
      if (other.Premission != 0D) {
        Premission = other.Premission;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Secret = input.ReadString();
            break;
          }
          case 16: {
            Label = (global::Telsavel.ZalreRix.Interface.eKitLabel) input.ReadEnum();
            break;
          }
          case 25: {
            // ReadDouble reads exactly eight bytes. A field 3 value sent as a varint would carry
            // tag 24 and fall to unknown fields instead.
            Latitude = input.ReadDouble();
            break;
          }
          case 33: {
            Longitude = input.ReadDouble();
            break;
          }
          case 41: {
            Premission = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One solution record: text Id, ReceivedTime, Title, SolutionStatus and SolDateTime, five
  /// doubles (Longitude, Latitude, LongitudeSt, LatitudeSt, Delta), two int32 counts, a float
  /// SolutionAgeSec and an eRating. Times and status are plain strings, so this class applies no
  /// format or parsing to them.
  /// </summary>
  public sealed class Solution : pb::IMessage<Solution>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed records start with empty strings, zero numbers and Rating Norm.
    /// </summary>
    private static readonly pb::MessageParser<Solution> _parser = new pb::MessageParser<Solution>(() => new Solution());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Solution> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Solution() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Solution(Solution other) : this() {
      // Fourteen fields, all strings or values, copied directly; unknown fields are cloned.
      id_ = other.id_;
      receivedTime_ = other.receivedTime_;
      title_ = other.title_;
      solutionStatus_ = other.solutionStatus_;
      longitude_ = other.longitude_;
      latitude_ = other.latitude_;
      longitudeSt_ = other.longitudeSt_;
      latitudeSt_ = other.latitudeSt_;
      delta_ = other.delta_;
      solDateTime_ = other.solDateTime_;
      solutionSats_ = other.solutionSats_;
      tracketSats_ = other.tracketSats_;
      solutionAgeSec_ = other.solutionAgeSec_;
      rating_ = other.rating_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Solution Clone() {
      return new Solution(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Strings here default to empty, and empty ones are not sent.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReceivedTime" field.</summary>
    public const int ReceivedTimeFieldNumber = 2;
    /// <summary>
    /// Free-text time at field 2; this class does not validate its format.
    /// </summary>
    private string receivedTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ReceivedTime {
      get { return receivedTime_; }
      set {
        receivedTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 3;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SolutionStatus" field.</summary>
    public const int SolutionStatusFieldNumber = 4;
    /// <summary>
    /// Status text at field 4, not an enum, so any string is accepted.
    /// </summary>
    private string solutionStatus_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SolutionStatus {
      get { return solutionStatus_; }
      set {
        solutionStatus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Longitude" field.</summary>
    public const int LongitudeFieldNumber = 5;
    /// <summary>
    /// Longitude and the four doubles after it default to 0 and use fixed 64-bit encoding.
    /// </summary>
    private double longitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Longitude {
      get { return longitude_; }
      set {
        longitude_ = value;
      }
    }

    /// <summary>Field number for the "Latitude" field.</summary>
    public const int LatitudeFieldNumber = 6;
    private double latitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Latitude {
      get { return latitude_; }
      set {
        latitude_ = value;
      }
    }

    /// <summary>Field number for the "LongitudeSt" field.</summary>
    public const int LongitudeStFieldNumber = 7;
    /// <summary>
    /// Field 7 double; same zero-is-absent rule as Longitude.
    /// </summary>
    private double longitudeSt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LongitudeSt {
      get { return longitudeSt_; }
      set {
        longitudeSt_ = value;
      }
    }

    /// <summary>Field number for the "LatitudeSt" field.</summary>
    public const int LatitudeStFieldNumber = 8;
    private double latitudeSt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LatitudeSt {
      get { return latitudeSt_; }
      set {
        latitudeSt_ = value;
      }
    }

    /// <summary>Field number for the "Delta" field.</summary>
    public const int DeltaFieldNumber = 9;
    /// <summary>
    /// Field 9 double; a Delta of exactly 0 is not sent.
    /// </summary>
    private double delta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Delta {
      get { return delta_; }
      set {
        delta_ = value;
      }
    }

    /// <summary>Field number for the "SolDateTime" field.</summary>
    public const int SolDateTimeFieldNumber = 10;
    /// <summary>
    /// Second free-text time field, at field 10.
    /// </summary>
    private string solDateTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SolDateTime {
      get { return solDateTime_; }
      set {
        solDateTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SolutionSats" field.</summary>
    public const int SolutionSatsFieldNumber = 11;
    /// <summary>
    /// int32 with default 0; negative values are allowed and cost ten bytes.
    /// </summary>
    private int solutionSats_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SolutionSats {
      get { return solutionSats_; }
      set {
        solutionSats_ = value;
      }
    }

    /// <summary>Field number for the "TracketSats" field.</summary>
    public const int TracketSatsFieldNumber = 12;
    private int tracketSats_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TracketSats {
      get { return tracketSats_; }
      set {
        tracketSats_ = value;
      }
    }

    /// <summary>Field number for the "SolutionAgeSec" field.</summary>
    public const int SolutionAgeSecFieldNumber = 13;
    /// <summary>
    /// Single-precision float, fixed 32-bit on the wire.
    /// </summary>
    private float solutionAgeSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SolutionAgeSec {
      get { return solutionAgeSec_; }
      set {
        solutionAgeSec_ = value;
      }
    }

    /// <summary>Field number for the "Rating" field.</summary>
    public const int RatingFieldNumber = 14;
    /// <summary>
    /// Rating defaults to Norm, as in KitDetails.
    /// </summary>
    private global::Telsavel.ZalreRix.Interface.eRating rating_ = global::Telsavel.ZalreRix.Interface.eRating.Norm;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telsavel.ZalreRix.Interface.eRating Rating {
      get { return rating_; }
      set {
        rating_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Solution);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Solution other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings first, in field order, compared as text.
      if (Id != other.Id) return false;
      if (ReceivedTime != other.ReceivedTime) return false;
      if (Title != other.Title) return false;
      if (SolutionStatus != other.SolutionStatus) return false;
      // The five doubles are compared by bit pattern, so NaN positions compare equal and 0.0
      // differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Longitude, other.Longitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Latitude, other.Latitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LongitudeSt, other.LongitudeSt)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LatitudeSt, other.LatitudeSt)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Delta, other.Delta)) return false;
      if (SolDateTime != other.SolDateTime) return false;
      if (SolutionSats != other.SolutionSats) return false;
      if (TracketSats != other.TracketSats) return false;
      // The float uses the single-precision bitwise comparer, so two NaN ages compare equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SolutionAgeSec, other.SolutionAgeSec)) return false;
      if (Rating != other.Rating) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (ReceivedTime.Length != 0) hash ^= ReceivedTime.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (SolutionStatus.Length != 0) hash ^= SolutionStatus.GetHashCode();
      if (Longitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Longitude);
      if (Latitude != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Latitude);
      if (LongitudeSt != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LongitudeSt);
      if (LatitudeSt != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LatitudeSt);
      if (Delta != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Delta);
      if (SolDateTime.Length != 0) hash ^= SolDateTime.GetHashCode();
      if (SolutionSats != 0) hash ^= SolutionSats.GetHashCode();
      if (TracketSats != 0) hash ^= TracketSats.GetHashCode();
      // A zero age is left out of the hash, as it is left off the wire.
      if (SolutionAgeSec != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SolutionAgeSec);
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) hash ^= Rating.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (ReceivedTime.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReceivedTime);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Title);
      }
      if (SolutionStatus.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SolutionStatus);
      }
      if (Longitude != 0D) {
        // Tag 41 is (5 << 3) | 1; the doubles at fields 6 to 9 follow with 49, 57, 65 and 73.
        output.WriteRawTag(41);
        output.WriteDouble(Longitude);
      }
      if (Latitude != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(Latitude);
      }
      if (LongitudeSt != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(LongitudeSt);
      }
      if (LatitudeSt != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(LatitudeSt);
      }
      if (Delta != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(Delta);
      }
      if (SolDateTime.Length != 0) {
        output.WriteRawTag(82);
        // SolDateTime at field 10 is a string: tag 82, (10 << 3) | 2.
        output.WriteString(SolDateTime);
      }
      if (SolutionSats != 0) {
        output.WriteRawTag(88);
        // Tags 88 and 96 are fields 11 and 12 as signed varints.
        output.WriteInt32(SolutionSats);
      }
      if (TracketSats != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TracketSats);
      }
      if (SolutionAgeSec != 0F) {
        output.WriteRawTag(109);
        // Tag 109 is (13 << 3) | 5, wire type 5 being fixed 32-bit; the float takes four bytes.
        output.WriteFloat(SolutionAgeSec);
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        output.WriteRawTag(112);
        // Tag 112 is field 14 as a varint holding the eRating number.
        output.WriteEnum((int) Rating);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (ReceivedTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedTime);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (SolutionStatus.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SolutionStatus);
      }
      if (Longitude != 0D) {
        // Each present double adds 9; a Solution with only the five doubles set is 45 bytes.
        size += 1 + 8;
      }
      if (Latitude != 0D) {
        size += 1 + 8;
      }
      if (LongitudeSt != 0D) {
        size += 1 + 8;
      }
      if (LatitudeSt != 0D) {
        size += 1 + 8;
      }
      if (Delta != 0D) {
        size += 1 + 8;
      }
      if (SolDateTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SolDateTime);
      }
      if (SolutionSats != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SolutionSats);
      }
      if (TracketSats != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TracketSats);
      }
      if (SolutionAgeSec != 0F) {
        // A present float adds 1 + 4.
        size += 1 + 4;
      }
      if (Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rating);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Solution other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.ReceivedTime.Length != 0) {
        ReceivedTime = other.ReceivedTime;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.SolutionStatus.Length != 0) {
        SolutionStatus = other.SolutionStatus;
      }
      // Doubles merge only when nonzero, so a zero coordinate in other keeps this one.
      if (other.Longitude != 0D) {
        Longitude = other.Longitude;
      }
      if (other.Latitude != 0D) {
        Latitude = other.Latitude;
      }
      if (other.LongitudeSt != 0D) {
        LongitudeSt = other.LongitudeSt;
      }
      if (other.LatitudeSt != 0D) {
        LatitudeSt = other.LatitudeSt;
      }
      if (other.Delta != 0D) {
        Delta = other.Delta;
      }
      if (other.SolDateTime.Length != 0) {
        SolDateTime = other.SolDateTime;
      }
      if (other.SolutionSats != 0) {
        SolutionSats = other.SolutionSats;
      }
      if (other.TracketSats != 0) {
        TracketSats = other.TracketSats;
      }
      if (other.SolutionAgeSec != 0F) {
        SolutionAgeSec = other.SolutionAgeSec;
      }
      if (other.Rating != global::Telsavel.ZalreRix.Interface.eRating.Norm) {
        Rating = other.Rating;
      }
      // Unknown fields from both sides are combined after the known fields are handled.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop over the fourteen tags; a field sent with another wire type goes to the
      // unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            ReceivedTime = input.ReadString();
            break;
          }
          case 26: {
            Title = input.ReadString();
            break;
          }
          case 34: {
            SolutionStatus = input.ReadString();
            break;
          }
          case 41: {
            // Case 41 expects eight fixed bytes; field 5 sent as a varint would have tag 40 and be
            // kept as unknown.
            Longitude = input.ReadDouble();
            break;
          }
          case 49: {
            Latitude = input.ReadDouble();
            break;
          }
          case 57: {
            LongitudeSt = input.ReadDouble();
            break;
          }
          case 65: {
            LatitudeSt = input.ReadDouble();
            break;
          }
          case 73: {
            Delta = input.ReadDouble();
            break;
          }
          case 82: {
            SolDateTime = input.ReadString();
            break;
          }
          case 88: {
            // ReadInt32 keeps the low 32 bits of the varint.
            SolutionSats = input.ReadInt32();
            break;
          }
          case 96: {
            TracketSats = input.ReadInt32();
            break;
          }
          case 109: {
            // Wire type 5 is required; an age sent under another wire type goes to unknown fields.
            SolutionAgeSec = input.ReadFloat();
            break;
          }
          case 112: {
            Rating = (global::Telsavel.ZalreRix.Interface.eRating) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Per-satellite measurement record: string Id and three time strings, unsigned PrnSlot and
  /// GloFreq, a double and float pair each for PsRange and Adr, floats Dopp, CN0 and Locktime, and
  /// an unsigned TrackingStatus, at fields 1 to 14.
  /// </summary>
  public sealed class SatelliteDetail : pb::IMessage<SatelliteDetail>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed records start with empty strings and zero numbers.
    /// </summary>
    private static readonly pb::MessageParser<SatelliteDetail> _parser = new pb::MessageParser<SatelliteDetail>(() => new SatelliteDetail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SatelliteDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetail() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetail(SatelliteDetail other) : this() {
      // Every field is a string or a number and copies directly.
      id_ = other.id_;
      receivedTime_ = other.receivedTime_;
      utcTime_ = other.utcTime_;
      gpsTime_ = other.gpsTime_;
      prnSlot_ = other.prnSlot_;
      gloFreq_ = other.gloFreq_;
      psRange_ = other.psRange_;
      psRangeStd_ = other.psRangeStd_;
      adr_ = other.adr_;
      adrStd_ = other.adrStd_;
      dopp_ = other.dopp_;
      cN0_ = other.cN0_;
      locktime_ = other.locktime_;
      trackingStatus_ = other.trackingStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SatelliteDetail Clone() {
      return new SatelliteDetail(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReceivedTime" field.</summary>
    public const int ReceivedTimeFieldNumber = 2;
    private string receivedTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ReceivedTime {
      get { return receivedTime_; }
      set {
        receivedTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UtcTime" field.</summary>
    public const int UtcTimeFieldNumber = 3;
    /// <summary>
    /// Free-text time at field 3; no format is enforced.
    /// </summary>
    private string utcTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UtcTime {
      get { return utcTime_; }
      set {
        utcTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GpsTime" field.</summary>
    public const int GpsTimeFieldNumber = 4;
    private string gpsTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GpsTime {
      get { return gpsTime_; }
      set {
        gpsTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PrnSlot" field.</summary>
    public const int PrnSlotFieldNumber = 5;
    /// <summary>
    /// uint32 with default 0, written as an unsigned varint: values up to 127 take one byte and the
    /// largest take five, never the ten bytes a negative int32 needs.
    /// </summary>
    private uint prnSlot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PrnSlot {
      get { return prnSlot_; }
      set {
        prnSlot_ = value;
      }
    }

    /// <summary>Field number for the "GloFreq" field.</summary>
    public const int GloFreqFieldNumber = 6;
    /// <summary>
    /// Same encoding as PrnSlot, at field 6.
    /// </summary>
    private uint gloFreq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GloFreq {
      get { return gloFreq_; }
      set {
        gloFreq_ = value;
      }
    }

    /// <summary>Field number for the "PsRange" field.</summary>
    public const int PsRangeFieldNumber = 7;
    /// <summary>
    /// PsRange is a double while PsRangeStd is a float, so the pair mixes eight- and four-byte
    /// fixed encodings.
    /// </summary>
    private double psRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double PsRange {
      get { return psRange_; }
      set {
        psRange_ = value;
      }
    }

    /// <summary>Field number for the "PsRangeStd" field.</summary>
    public const int PsRangeStdFieldNumber = 8;
    /// <summary>
    /// Float at field 8, tagged with wire type 5.
    /// </summary>
    private float psRangeStd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float PsRangeStd {
      get { return psRangeStd_; }
      set {
        psRangeStd_ = value;
      }
    }

    /// <summary>Field number for the "Adr" field.</summary>
    public const int AdrFieldNumber = 9;
    /// <summary>
    /// Double at field 9.
    /// </summary>
    private double adr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Adr {
      get { return adr_; }
      set {
        adr_ = value;
      }
    }

    /// <summary>Field number for the "AdrStd" field.</summary>
    public const int AdrStdFieldNumber = 10;
    private float adrStd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float AdrStd {
      get { return adrStd_; }
      set {
        adrStd_ = value;
      }
    }

    /// <summary>Field number for the "Dopp" field.</summary>
    public const int DoppFieldNumber = 11;
    /// <summary>
    /// Float at field 11; zero is not sent.
    /// </summary>
    private float dopp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Dopp {
      get { return dopp_; }
      set {
        dopp_ = value;
      }
    }

    /// <summary>Field number for the "CN0" field.</summary>
    public const int CN0FieldNumber = 12;
    /// <summary>
    /// Float at field 12, named CN0; zero is not sent.
    /// </summary>
    private float cN0_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CN0 {
      get { return cN0_; }
      set {
        cN0_ = value;
      }
    }

    /// <summary>Field number for the "Locktime" field.</summary>
    public const int LocktimeFieldNumber = 13;
    private float locktime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Locktime {
      get { return locktime_; }
      set {
        locktime_ = value;
      }
    }

    /// <summary>Field number for the "TrackingStatus" field.</summary>
    public const int TrackingStatusFieldNumber = 14;
    /// <summary>
    /// Unsigned at field 14, sent as a varint.
    /// </summary>
    private uint trackingStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TrackingStatus {
      get { return trackingStatus_; }
      set {
        trackingStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SatelliteDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SatelliteDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ReceivedTime != other.ReceivedTime) return false;
      if (UtcTime != other.UtcTime) return false;
      if (GpsTime != other.GpsTime) return false;
      // Unsigned fields compare with plain !=, since integers have no NaN or signed zero.
      if (PrnSlot != other.PrnSlot) return false;
      if (GloFreq != other.GloFreq) return false;
      // Doubles and floats use the bitwise comparers matching their width.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PsRange, other.PsRange)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PsRangeStd, other.PsRangeStd)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Adr, other.Adr)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AdrStd, other.AdrStd)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Dopp, other.Dopp)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CN0, other.CN0)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Locktime, other.Locktime)) return false;
      if (TrackingStatus != other.TrackingStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (ReceivedTime.Length != 0) hash ^= ReceivedTime.GetHashCode();
      if (UtcTime.Length != 0) hash ^= UtcTime.GetHashCode();
      if (GpsTime.Length != 0) hash ^= GpsTime.GetHashCode();
      // uint.GetHashCode returns the value reinterpreted as int, so PrnSlot 7 XORs 7 into the
      // hash.
      if (PrnSlot != 0) hash ^= PrnSlot.GetHashCode();
      if (GloFreq != 0) hash ^= GloFreq.GetHashCode();
      if (PsRange != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PsRange);
      if (PsRangeStd != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PsRangeStd);
      if (Adr != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Adr);
      if (AdrStd != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AdrStd);
      if (Dopp != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Dopp);
      if (CN0 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CN0);
      if (Locktime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Locktime);
      if (TrackingStatus != 0) hash ^= TrackingStatus.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (ReceivedTime.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReceivedTime);
      }
      if (UtcTime.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UtcTime);
      }
      if (GpsTime.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GpsTime);
      }
      if (PrnSlot != 0) {
        output.WriteRawTag(40);
        // Tag 40 is (5 << 3) | 0; WriteUInt32 emits an unsigned varint.
        output.WriteUInt32(PrnSlot);
      }
      if (GloFreq != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GloFreq);
      }
      if (PsRange != 0D) {
        output.WriteRawTag(57);
        // Tag 57 is (7 << 3) | 1 for the double PsRange; the next field, PsRangeStd, is (8 << 3) |
        // 5 = 69 because it is a float.
        output.WriteDouble(PsRange);
      }
      if (PsRangeStd != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(PsRangeStd);
      }
      if (Adr != 0D) {
        output.WriteRawTag(73);
        // Adr at field 9 goes back to fixed 64-bit, tag 73; AdrStd at field 10 is tag 85, fixed
        // 32-bit.
        output.WriteDouble(Adr);
      }
      if (AdrStd != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(AdrStd);
      }
      if (Dopp != 0F) {
        output.WriteRawTag(93);
        // Fields 11 to 13 are floats with tags 93, 101 and 109.
        output.WriteFloat(Dopp);
      }
      if (CN0 != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(CN0);
      }
      if (Locktime != 0F) {
        output.WriteRawTag(109);
        output.WriteFloat(Locktime);
      }
      if (TrackingStatus != 0) {
        output.WriteRawTag(112);
        // Tag 112, field 14 as an unsigned varint.
        output.WriteUInt32(TrackingStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (ReceivedTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedTime);
      }
      if (UtcTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UtcTime);
      }
      if (GpsTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GpsTime);
      }
      if (PrnSlot != 0) {
        // ComputeUInt32Size: 1 byte up to 127, 2 up to 16383, at most 5.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PrnSlot);
      }
      if (GloFreq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GloFreq);
      }
      if (PsRange != 0D) {
        // Fixed sizes: 9 per present double and 5 per present float. With every float and double
        // set, that part totals 2 × 9 + 5 × 5 = 43 bytes.
        size += 1 + 8;
      }
      if (PsRangeStd != 0F) {
        size += 1 + 4;
      }
      if (Adr != 0D) {
        size += 1 + 8;
      }
      if (AdrStd != 0F) {
        size += 1 + 4;
      }
      if (Dopp != 0F) {
        size += 1 + 4;
      }
      if (CN0 != 0F) {
        size += 1 + 4;
      }
      if (Locktime != 0F) {
        size += 1 + 4;
      }
      if (TrackingStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TrackingStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SatelliteDetail other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.ReceivedTime.Length != 0) {
        ReceivedTime = other.ReceivedTime;
      }
      if (other.UtcTime.Length != 0) {
        UtcTime = other.UtcTime;
      }
      if (other.GpsTime.Length != 0) {
        GpsTime = other.GpsTime;
      }
      // Unsigned fields merge only when nonzero.
      if (other.PrnSlot != 0) {
        PrnSlot = other.PrnSlot;
      }
      if (other.GloFreq != 0) {
        GloFreq = other.GloFreq;
      }
      if (other.PsRange != 0D) {
        PsRange = other.PsRange;
      }
      if (other.PsRangeStd != 0F) {
        PsRangeStd = other.PsRangeStd;
      }
      if (other.Adr != 0D) {
        Adr = other.Adr;
      }
      if (other.AdrStd != 0F) {
        AdrStd = other.AdrStd;
      }
      if (other.Dopp != 0F) {
        Dopp = other.Dopp;
      }
      if (other.CN0 != 0F) {
        CN0 = other.CN0;
      }
      if (other.Locktime != 0F) {
        Locktime = other.Locktime;
      }
      if (other.TrackingStatus != 0) {
        TrackingStatus = other.TrackingStatus;
      }
      // Combines both unknown-field sets once the known fields are merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop; each case expects the wire type the write side uses, and anything else goes
      // to unknown fields.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            ReceivedTime = input.ReadString();
            break;
          }
          case 26: {
            UtcTime = input.ReadString();
            break;
          }
          case 34: {
            GpsTime = input.ReadString();
            break;
          }
          case 40: {
            // ReadUInt32 reads a varint and keeps its low 32 bits.
            PrnSlot = input.ReadUInt32();
            break;
          }
          case 48: {
            GloFreq = input.ReadUInt32();
            break;
          }
          case 57: {
            PsRange = input.ReadDouble();
            break;
          }
          // Case 69 expects a four-byte float; the same field sent as a double would have tag 65
          // and go to unknown fields.
          case 69: {
            PsRangeStd = input.ReadFloat();
            break;
          }
          case 73: {
            Adr = input.ReadDouble();
            break;
          }
          case 85: {
            AdrStd = input.ReadFloat();
            break;
          }
          case 93: {
            Dopp = input.ReadFloat();
            break;
          }
          case 101: {
            CN0 = input.ReadFloat();
            break;
          }
          case 109: {
            Locktime = input.ReadFloat();
            break;
          }
          case 112: {
            TrackingStatus = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One rating record in text form: Id, ReceivedTime, UtcTime and six rating and state values, all
  /// strings. KitDetails uses eRating and eState enums for the same names, but this class stores
  /// text, so no enum check or default mapping applies and the empty string is the only absent
  /// value.
  /// </summary>
  public sealed class KitRating : pb::IMessage<KitRating>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; parsed records start with nine empty strings.
    /// </summary>
    private static readonly pb::MessageParser<KitRating> _parser = new pb::MessageParser<KitRating>(() => new KitRating());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KitRating> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the file descriptor's MessageTypes list.
      get { return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRating() {
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRating(KitRating other) : this() {
      // Nine immutable string references copied directly, plus a cloned unknown-field set.
      id_ = other.id_;
      receivedTime_ = other.receivedTime_;
      utcTime_ = other.utcTime_;
      dbRating_ = other.dbRating_;
      recRating_ = other.recRating_;
      rating_ = other.rating_;
      state_ = other.state_;
      remoteRating_ = other.remoteRating_;
      remoteState_ = other.remoteState_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KitRating Clone() {
      return new KitRating(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReceivedTime" field.</summary>
    public const int ReceivedTimeFieldNumber = 2;
    private string receivedTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ReceivedTime {
      get { return receivedTime_; }
      set {
        receivedTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UtcTime" field.</summary>
    public const int UtcTimeFieldNumber = 3;
    private string utcTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string UtcTime {
      get { return utcTime_; }
      set {
        utcTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DbRating" field.</summary>
    public const int DbRatingFieldNumber = 4;
    /// <summary>
    /// A string here, not eRating; its default is empty, not Norm.
    /// </summary>
    private string dbRating_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DbRating {
      get { return dbRating_; }
      set {
        dbRating_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RecRating" field.</summary>
    public const int RecRatingFieldNumber = 5;
    private string recRating_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RecRating {
      get { return recRating_; }
      set {
        recRating_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Rating" field.</summary>
    public const int RatingFieldNumber = 6;
    /// <summary>
    /// Text rating at field 6; any string, including one not matching an eRating name, is accepted.
    /// </summary>
    private string rating_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Rating {
      get { return rating_; }
      set {
        rating_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "State" field.</summary>
    public const int StateFieldNumber = 7;
    private string state_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string State {
      get { return state_; }
      set {
        state_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RemoteRating" field.</summary>
    public const int RemoteRatingFieldNumber = 8;
    /// <summary>
    /// Text at field 8; empty means not sent.
    /// </summary>
    private string remoteRating_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RemoteRating {
      get { return remoteRating_; }
      set {
        remoteRating_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RemoteState" field.</summary>
    public const int RemoteStateFieldNumber = 9;
    private string remoteState_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RemoteState {
      get { return remoteState_; }
      set {
        remoteState_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KitRating);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KitRating other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All nine fields are compared as text in field order.
      if (Id != other.Id) return false;
      if (ReceivedTime != other.ReceivedTime) return false;
      if (UtcTime != other.UtcTime) return false;
      if (DbRating != other.DbRating) return false;
      if (RecRating != other.RecRating) return false;
      if (Rating != other.Rating) return false;
      if (State != other.State) return false;
      if (RemoteRating != other.RemoteRating) return false;
      if (RemoteState != other.RemoteState) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (ReceivedTime.Length != 0) hash ^= ReceivedTime.GetHashCode();
      if (UtcTime.Length != 0) hash ^= UtcTime.GetHashCode();
      if (DbRating.Length != 0) hash ^= DbRating.GetHashCode();
      if (RecRating.Length != 0) hash ^= RecRating.GetHashCode();
      // Each string is hashed only when non-empty, so empty and absent values hash alike.
      if (Rating.Length != 0) hash ^= Rating.GetHashCode();
      if (State.Length != 0) hash ^= State.GetHashCode();
      if (RemoteRating.Length != 0) hash ^= RemoteRating.GetHashCode();
      if (RemoteState.Length != 0) hash ^= RemoteState.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (ReceivedTime.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReceivedTime);
      }
      if (UtcTime.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UtcTime);
      }
      if (DbRating.Length != 0) {
        output.WriteRawTag(34);
        // Fields 4 to 9 are all strings, so their tags rise by 8 from 34: 42, 50, 58, 66 and 74.
        output.WriteString(DbRating);
      }
      if (RecRating.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(RecRating);
      }
      if (Rating.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Rating);
      }
      if (State.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(State);
      }
      if (RemoteRating.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(RemoteRating);
      }
      if (RemoteState.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(RemoteState);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Nine strings, each adding 1 + length varint + UTF-8 bytes when non-empty; a record with
      // only Rating "ok" set is 4 bytes.
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (ReceivedTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedTime);
      }
      if (UtcTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UtcTime);
      }
      if (DbRating.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DbRating);
      }
      if (RecRating.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RecRating);
      }
      if (Rating.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rating);
      }
      if (State.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(State);
      }
      if (RemoteRating.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RemoteRating);
      }
      if (RemoteState.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RemoteState);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KitRating other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.ReceivedTime.Length != 0) {
        ReceivedTime = other.ReceivedTime;
      }
      if (other.UtcTime.Length != 0) {
        UtcTime = other.UtcTime;
      }
      if (other.DbRating.Length != 0) {
        DbRating = other.DbRating;
      }
      if (other.RecRating.Length != 0) {
        RecRating = other.RecRating;
      }
      // A non-empty string in other replaces this one; an empty one never clears it.
      if (other.Rating.Length != 0) {
        Rating = other.Rating;
      }
      if (other.State.Length != 0) {
        State = other.State;
      }
      if (other.RemoteRating.Length != 0) {
        RemoteRating = other.RemoteRating;
      }
      if (other.RemoteState.Length != 0) {
        RemoteState = other.RemoteState;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Parsing loop over the nine string tags; any other tag is kept as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            ReceivedTime = input.ReadString();
            break;
          }
          case 26: {
            UtcTime = input.ReadString();
            break;
          }
          case 34: {
            DbRating = input.ReadString();
            break;
          }
          case 42: {
            RecRating = input.ReadString();
            break;
          }
          case 50: {
            // Each string field is read as length-prefixed UTF-8; a repeated tag overwrites the
            // earlier value.
            Rating = input.ReadString();
            break;
          }
          case 58: {
            State = input.ReadString();
            break;
          }
          case 66: {
            RemoteRating = input.ReadString();
            break;
          }
          case 74: {
            RemoteState = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
