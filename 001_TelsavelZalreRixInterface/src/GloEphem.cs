/*
 * Holds one protobuf message of thirty scalar fields (two strings, seven signed and nine unsigned
 * 32-bit integers, and twelve doubles) and converts it to and from the protobuf binary wire
 * format. Writing runs WriteTo, then CodedOutputStream.WriteRawMessage, then InternalWriteTo, and
 * CalculateSize must predict the same byte count. Reading runs Parser or
 * MergeFrom(CodedInputStream), then InternalMergeFrom, which dispatches on each tag read. A field
 * holding its default of zero or an empty string is left off the wire, left out of the hash and
 * ignored by MergeFrom(GloEphem), so a default value and a missing one cannot be told apart. Tags
 * the reader does not recognise are kept in _unknownFields and written back out, so they survive a
 * parse-and-write round trip.
 */
using System;
using Grpc.Core;
using pb = global::Google.Protobuf;

namespace Telsavel.ZalreRix.Interface
{
    /// <summary>
    /// A sealed, mutable message: every property has a public setter and no member locks, so an
    /// instance shared between threads needs outside coordination. Equality, hashing, copying,
    /// merging and serialization are all driven field by field from the same thirty backing fields
    /// declared below.
    /// </summary>
    public sealed class GloEphem : global::Google.Protobuf.IMessage<GloEphem>, global::Google.Protobuf.IMessage, global::System.IEquatable<GloEphem>, global::Google.Protobuf.IDeepCloneable<GloEphem>, global::Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Collects every field whose tag InternalMergeFrom does not recognise, including a known
        /// field number sent with an unexpected wire type. It stays null until such a tag arrives.
        /// InternalWriteTo writes it back after the known fields, CalculateSize counts it, and
        /// Equals and GetHashCode include it, so two messages that differ only in unknown data are
        /// unequal.
        /// </summary>
        private global::Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;

        /// <summary>Field number for the "received_time" field.</summary>
        public const int ReceivedTimeFieldNumber = 2;

        /// <summary>Field number for the "prn" field.</summary>
        public const int PrnFieldNumber = 3;
        /// <summary>
        /// Like every numeric backing field here, this starts at zero, and zero is the value the
        /// writer skips, so a new instance serializes to zero bytes until some field is set to a
        /// non-default value.
        /// </summary>
        private int prn_;

        /// <summary>Field number for the "freqo" field.</summary>
        public const int FreqoFieldNumber = 4;
        private int freqo_;

        /// <summary>Field number for the "sat_type" field.</summary>
        public const int SatTypeFieldNumber = 5;
        private int satType_;

        /// <summary>Field number for the "reserved1" field.</summary>
        public const int Reserved1FieldNumber = 6;
        private int reserved1_;

        /// <summary>Field number for the "e_week" field.</summary>
        public const int EWeekFieldNumber = 7;
        private int eWeek_;

        /// <summary>Field number for the "e_time" field.</summary>
        public const int ETimeFieldNumber = 8;
        /// <summary>
        /// Unsigned backing fields are encoded as plain varints, so their encoded size grows with
        /// magnitude and never reaches the 10 bytes a negative signed value costs.
        /// </summary>
        private uint eTime_;

        /// <summary>Field number for the "t_offset" field.</summary>
        public const int TOffsetFieldNumber = 9;
        private uint tOffset_;

        /// <summary>Field number for the "nt" field.</summary>
        public const int NtFieldNumber = 10;
        private int nt_;

        /// <summary>Field number for the "reserved2" field.</summary>
        public const int Reserved2FieldNumber = 11;
        private int reserved2_;

        /// <summary>Field number for the "issue" field.</summary>
        public const int IssueFieldNumber = 12;
        private uint issue_;

        /// <summary>Field number for the "health" field.</summary>
        public const int HealthFieldNumber = 13;
        private uint health_;

        /// <summary>Field number for the "pos_x" field.</summary>
        public const int PosXFieldNumber = 14;
        /// <summary>
        /// Double fields are encoded as fixed 64-bit values, so each costs exactly 8 bytes plus its
        /// tag whatever its magnitude.
        /// </summary>
        private double posX_;

        /// <summary>Field number for the "pos_y" field.</summary>
        public const int PosYFieldNumber = 15;
        private double posY_;

        /// <summary>Field number for the "pos_z" field.</summary>
        public const int PosZFieldNumber = 16;
        private double posZ_;

        /// <summary>Field number for the "vel_x" field.</summary>
        public const int VelXFieldNumber = 17;
        private double velX_;

        /// <summary>Field number for the "vel_y" field.</summary>
        public const int VelYFieldNumber = 18;
        private double velY_;

        /// <summary>Field number for the "vel_z" field.</summary>
        public const int VelZFieldNumber = 19;
        private double velZ_;

        /// <summary>Field number for the "ls_acc_x" field.</summary>
        public const int LsAccXFieldNumber = 20;
        private double lsAccX_;

        /// <summary>Field number for the "ls_acc_y" field.</summary>
        public const int LsAccYFieldNumber = 21;
        private double lsAccY_;

        /// <summary>Field number for the "ls_acc_z" field.</summary>
        public const int LsAccZFieldNumber = 22;
        private double lsAccZ_;

        /// <summary>Field number for the "tau_n" field.</summary>
        public const int TauNFieldNumber = 23;
        private double tauN_;

        /// <summary>Field number for the "delta_tau_n" field.</summary>
        public const int DeltaTauNFieldNumber = 24;
        private double deltaTauN_;

        /// <summary>Field number for the "gamma" field.</summary>
        public const int GammaFieldNumber = 25;
        private double gamma_;

        /// <summary>Field number for the "tk" field.</summary>
        public const int TkFieldNumber = 26;
        private uint tk_;

        /// <summary>Field number for the "p" field.</summary>
        public const int PFieldNumber = 27;
        private uint p_;

        /// <summary>Field number for the "ft" field.</summary>
        public const int FtFieldNumber = 28;
        private uint ft_;

        /// <summary>Field number for the "age" field.</summary>
        public const int AgeFieldNumber = 29;
        private uint age_;

        /// <summary>Field number for the "flags" field.</summary>
        public const int FlagsFieldNumber = 30;
        private uint flags_;

        /// <summary>Gets the parser.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.MessageParser<GloEphem> Parser { get { return _parser; } }

        /// <summary>Gets the descriptor for this message.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // The descriptor is looked up by position in the reflection class's list of
                // message types, so it depends on that list keeping its order.
                return global::Telsavel.ZalreRix.Interface.ZalreRixRpcServiceReflection.Descriptor.MessageTypes[20];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            // The interface form only forwards to the static descriptor, so both return the same
            // object.
            get { return Descriptor; }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, which lets every Length check
        /// below run without a null test; the setters keep this true by rejecting null.
        /// </summary>
        private string id_ = "";
        private string receivedTime_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GloEphem()
        {
            
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GloEphem(GloEphem other) : this()
        {
            // Strings are immutable, so sharing the references means neither copy can change the
            // other's text; every other field is a value type and is copied directly.
            id_ = other.id_;
            receivedTime_ = other.receivedTime_;
            prn_ = other.prn_;
            freqo_ = other.freqo_;
            satType_ = other.satType_;
            reserved1_ = other.reserved1_;
            eWeek_ = other.eWeek_;
            eTime_ = other.eTime_;
            tOffset_ = other.tOffset_;
            nt_ = other.nt_;
            reserved2_ = other.reserved2_;
            issue_ = other.issue_;
            health_ = other.health_;
            posX_ = other.posX_;
            posY_ = other.posY_;
            posZ_ = other.posZ_;
            velX_ = other.velX_;
            velY_ = other.velY_;
            velZ_ = other.velZ_;
            lsAccX_ = other.lsAccX_;
            lsAccY_ = other.lsAccY_;
            lsAccZ_ = other.lsAccZ_;
            tauN_ = other.tauN_;
            deltaTauN_ = other.deltaTauN_;
            gamma_ = other.gamma_;
            tk_ = other.tk_;
            p_ = other.p_;
            ft_ = other.ft_;
            age_ = other.age_;
            flags_ = other.flags_;
            // The unknown-field set is cloned, not shared, so a later merge into this copy cannot
            // alter the set held by the source message.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GloEphem Clone()
        {
            // Returns an independent copy through the copy constructor; because every field is a
            // scalar or a string, no nested messages need copying.
            return new GloEphem(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Id
        {
            get { return id_; }
            set
            {
                // CheckNotNull throws ArgumentNullException on null, which keeps the non-null
                // invariant that Equals, GetHashCode and the writer rely on when they read Length.
                id_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ReceivedTime
        {
            get { return receivedTime_; }
            set
            {
                // The same null rejection as Id, for the same reason.
                receivedTime_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Prn
        {
            get { return prn_; }
            set
            {
                // Any int is accepted, including negatives; a negative signed value is written as
                // a 10-byte varint, so setting this to -1 adds 1 + 10 = 11 bytes to the message.
                prn_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Freqo
        {
            get { return freqo_; }
            set
            {
                freqo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int SatType
        {
            get { return satType_; }
            set
            {
                satType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Reserved1
        {
            get { return reserved1_; }
            set
            {
                reserved1_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int EWeek
        {
            get { return eWeek_; }
            set
            {
                eWeek_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint ETime
        {
            get { return eTime_; }
            set
            {
                // Any uint is accepted. For example, 300 takes a 2-byte varint, so with its 1-byte
                // tag it adds 3 bytes to the serialized size.
                eTime_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint TOffset
        {
            get { return tOffset_; }
            set
            {
                tOffset_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Nt
        {
            get { return nt_; }
            set
            {
                nt_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Reserved2
        {
            get { return reserved2_; }
            set
            {
                reserved2_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Issue
        {
            get { return issue_; }
            set
            {
                issue_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Health
        {
            get { return health_; }
            set
            {
                health_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PosX
        {
            get { return posX_; }
            set
            {
                posX_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PosY
        {
            get { return posY_; }
            set
            {
                posY_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double PosZ
        {
            get { return posZ_; }
            set
            {
                posZ_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double VelX
        {
            get { return velX_; }
            set
            {
                velX_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double VelY
        {
            get { return velY_; }
            set
            {
                velY_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double VelZ
        {
            get { return velZ_; }
            set
            {
                velZ_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double LsAccX
        {
            get { return lsAccX_; }
            set
            {
                lsAccX_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double LsAccY
        {
            get { return lsAccY_; }
            set
            {
                lsAccY_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double LsAccZ
        {
            get { return lsAccZ_; }
            set
            {
                lsAccZ_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double TauN
        {
            get { return tauN_; }
            set
            {
                tauN_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double DeltaTauN
        {
            get { return deltaTauN_; }
            set
            {
                deltaTauN_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Gamma
        {
            get { return gamma_; }
            set
            {
                gamma_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Tk
        {
            get { return tk_; }
            set
            {
                tk_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint P
        {
            get { return p_; }
            set
            {
                p_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Ft
        {
            get { return ft_; }
            set
            {
                ft_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Age
        {
            get { return age_; }
            set
            {
                age_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint Flags
        {
            get { return flags_; }
            set
            {
                flags_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // The as-cast turns any object that is not a GloEphem into null, which the typed
            // overload treats as unequal.
            return Equals(other as GloEphem);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GloEphem other)
        {
            // A null argument is never equal to an instance.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // The same reference is equal to itself at once, skipping the per-field checks.
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // String comparison with != is ordinal and by value, so two distinct string objects
            // with the same characters match.
            if (Id != other.Id) return false;
            if (ReceivedTime != other.ReceivedTime) return false;
            if (Prn != other.Prn) return false;
            if (Freqo != other.Freqo) return false;
            if (SatType != other.SatType) return false;
            if (Reserved1 != other.Reserved1) return false;
            if (EWeek != other.EWeek) return false;
            if (ETime != other.ETime) return false;
            if (TOffset != other.TOffset) return false;
            if (Nt != other.Nt) return false;
            if (Reserved2 != other.Reserved2) return false;
            if (Issue != other.Issue) return false;
            if (Health != other.Health) return false;
            // Doubles are compared by their bit patterns rather than with ==, so two NaN values
            // with identical bits count as equal, while 0.0 and -0.0 count as different.
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PosX, other.PosX)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PosY, other.PosY)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PosZ, other.PosZ)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(VelX, other.VelX)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(VelY, other.VelY)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(VelZ, other.VelZ)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LsAccX, other.LsAccX)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LsAccY, other.LsAccY)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LsAccZ, other.LsAccZ)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TauN, other.TauN)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaTauN, other.DeltaTauN)) return false;
            if (!global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gamma, other.Gamma)) return false;
            if (Tk != other.Tk) return false;
            if (P != other.P) return false;
            if (Ft != other.Ft) return false;
            if (Age != other.Age) return false;
            if (Flags != other.Flags) return false;
            // The static object.Equals treats two null sets as equal, and otherwise compares one
            // set's contents with the other's.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in only non-default fields, so an instance with every
            // field at its default hashes to 1.
            int hash = 1;
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (ReceivedTime.Length != 0) hash ^= ReceivedTime.GetHashCode();
            if (Prn != 0) hash ^= Prn.GetHashCode();
            if (Freqo != 0) hash ^= Freqo.GetHashCode();
            if (SatType != 0) hash ^= SatType.GetHashCode();
            if (Reserved1 != 0) hash ^= Reserved1.GetHashCode();
            if (EWeek != 0) hash ^= EWeek.GetHashCode();
            if (ETime != 0) hash ^= ETime.GetHashCode();
            if (TOffset != 0) hash ^= TOffset.GetHashCode();
            if (Nt != 0) hash ^= Nt.GetHashCode();
            if (Reserved2 != 0) hash ^= Reserved2.GetHashCode();
            if (Issue != 0) hash ^= Issue.GetHashCode();
            if (Health != 0) hash ^= Health.GetHashCode();
            // A negative zero compares equal to 0D, so it adds nothing to the hash even though
            // Equals tells it apart from 0.0; this keeps the hash consistent with Equals, because
            // unequal objects may share a hash.
            if (PosX != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PosX);
            if (PosY != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PosY);
            if (PosZ != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PosZ);
            if (VelX != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(VelX);
            if (VelY != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(VelY);
            if (VelZ != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(VelZ);
            if (LsAccX != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LsAccX);
            if (LsAccY != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LsAccY);
            if (LsAccZ != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LsAccZ);
            if (TauN != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TauN);
            if (DeltaTauN != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaTauN);
            if (Gamma != 0D) hash ^= global::Google.Protobuf.Collections.ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gamma);
            if (Tk != 0) hash ^= Tk.GetHashCode();
            if (P != 0) hash ^= P.GetHashCode();
            if (Ft != 0) hash ^= Ft.GetHashCode();
            if (Age != 0) hash ^= Age.GetHashCode();
            if (Flags != 0) hash ^= Flags.GetHashCode();
            // The unknown fields add to the hash only once at least one has been collected.
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Produces a JSON rendering meant for logs and debugging, not for parsing back.
            return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
        {
            // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
            // interface, so all encoding logic lives there.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
        {
            // Each raw tag is the field number shifted left three bits, OR-ed with the wire type;
            // for Id that is (1 << 3) | 2 = 10, since strings use the length-delimited wire type
            // 2.
            if (Id.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(Id);
            }
            if (ReceivedTime.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(ReceivedTime);
            }
            if (Prn != 0) {
                // Integer fields use wire type 0 (varint), so for Prn the tag is (3 << 3) | 0 =
                // 24.
                output.WriteRawTag(24);
                output.WriteInt32(Prn);
            }
            if (Freqo != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Freqo);
            }
            if (SatType != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(SatType);
            }
            if (Reserved1 != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(Reserved1);
            }
            if (EWeek != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(EWeek);
            }
            if (ETime != 0) {
                output.WriteRawTag(64);
                output.WriteUInt32(ETime);
            }
            if (TOffset != 0) {
                output.WriteRawTag(72);
                output.WriteUInt32(TOffset);
            }
            if (Nt != 0) {
                output.WriteRawTag(80);
                output.WriteInt32(Nt);
            }
            if (Reserved2 != 0) {
                output.WriteRawTag(88);
                output.WriteInt32(Reserved2);
            }
            if (Issue != 0) {
                output.WriteRawTag(96);
                output.WriteUInt32(Issue);
            }
            if (Health != 0) {
                output.WriteRawTag(104);
                output.WriteUInt32(Health);
            }
            if (PosX != 0D) {
                // Doubles use wire type 1 (fixed 64-bit), so for PosX the tag is (14 << 3) | 1 =
                // 113.
                output.WriteRawTag(113);
                output.WriteDouble(PosX);
            }
            if (PosY != 0D) {
                output.WriteRawTag(121);
                output.WriteDouble(PosY);
            }
            if (PosZ != 0D) {
                // From field 16 on, the tag value reaches 128 or more and needs a two-byte varint:
                // (16 << 3) | 1 = 129 is written as 0x81 (low seven bits 1 with the continuation
                // bit set) followed by 0x01.
                output.WriteRawTag(129, 1);
                output.WriteDouble(PosZ);
            }
            if (VelX != 0D) {
                output.WriteRawTag(137, 1);
                output.WriteDouble(VelX);
            }
            if (VelY != 0D) {
                output.WriteRawTag(145, 1);
                output.WriteDouble(VelY);
            }
            if (VelZ != 0D) {
                output.WriteRawTag(153, 1);
                output.WriteDouble(VelZ);
            }
            if (LsAccX != 0D) {
                output.WriteRawTag(161, 1);
                output.WriteDouble(LsAccX);
            }
            if (LsAccY != 0D) {
                output.WriteRawTag(169, 1);
                output.WriteDouble(LsAccY);
            }
            if (LsAccZ != 0D) {
                output.WriteRawTag(177, 1);
                output.WriteDouble(LsAccZ);
            }
            if (TauN != 0D) {
                output.WriteRawTag(185, 1);
                output.WriteDouble(TauN);
            }
            if (DeltaTauN != 0D) {
                output.WriteRawTag(193, 1);
                output.WriteDouble(DeltaTauN);
            }
            if (Gamma != 0D) {
                output.WriteRawTag(201, 1);
                output.WriteDouble(Gamma);
            }
            if (Tk != 0) {
                // Tk's tag is (26 << 3) | 0 = 208; as a varint that is 208 - 128 = 80 with the
                // continuation bit, which is again the byte 208, followed by 1.
                output.WriteRawTag(208, 1);
                output.WriteUInt32(Tk);
            }
            if (P != 0) {
                output.WriteRawTag(216, 1);
                output.WriteUInt32(P);
            }
            if (Ft != 0) {
                output.WriteRawTag(224, 1);
                output.WriteUInt32(Ft);
            }
            if (Age != 0) {
                output.WriteRawTag(232, 1);
                output.WriteUInt32(Age);
            }
            if (Flags != 0) {
                output.WriteRawTag(240, 1);
                output.WriteUInt32(Flags);
            }
            // Unknown fields are written after all known fields, so re-serialization keeps their
            // contents but not their place relative to the known fields in the original input.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // This must add up the same bytes InternalWriteTo writes, under the same
            // default-skipping conditions, or the writer and the length prefixes that depend on
            // this size would disagree.
            int size = 0;
            if (Id.Length != 0) {
                // A string costs 1 tag byte, plus a varint length prefix, plus its UTF-8 bytes;
                // for example, Id "abc" gives 1 + 1 + 3 = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            }
            if (ReceivedTime.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceivedTime);
            }
            if (Prn != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Prn);
            }
            if (Freqo != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Freqo);
            }
            if (SatType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SatType);
            }
            if (Reserved1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reserved1);
            }
            if (EWeek != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EWeek);
            }
            if (ETime != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ETime);
            }
            if (TOffset != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TOffset);
            }
            if (Nt != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nt);
            }
            if (Reserved2 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reserved2);
            }
            if (Issue != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Issue);
            }
            if (Health != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Health);
            }
            if (PosX != 0D) {
                // A double costs one tag byte and a fixed eight bytes; PosX and PosY have field
                // numbers 14 and 15, whose tags still fit in one byte.
                size += 1 + 8;
            }
            if (PosY != 0D) {
                size += 1 + 8;
            }
            if (PosZ != 0D) {
                // From here on the field numbers are 16 or more, so each tag takes two bytes,
                // matching the two-byte WriteRawTag calls above.
                size += 2 + 8;
            }
            if (VelX != 0D) {
                size += 2 + 8;
            }
            if (VelY != 0D) {
                size += 2 + 8;
            }
            if (VelZ != 0D) {
                size += 2 + 8;
            }
            if (LsAccX != 0D) {
                size += 2 + 8;
            }
            if (LsAccY != 0D) {
                size += 2 + 8;
            }
            if (LsAccZ != 0D) {
                size += 2 + 8;
            }
            if (TauN != 0D) {
                size += 2 + 8;
            }
            if (DeltaTauN != 0D) {
                size += 2 + 8;
            }
            if (Gamma != 0D) {
                size += 2 + 8;
            }
            if (Tk != 0) {
                // Two tag bytes plus the varint size of the value; for example, Tk = 5 adds 2 + 1
                // = 3 bytes.
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Tk);
            }
            if (P != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(P);
            }
            if (Ft != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Ft);
            }
            if (Age != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Age);
            }
            if (Flags != 0) {
                size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
            }
            if (_unknownFields != null) {
                // The unknown fields add the bytes they will write back out in InternalWriteTo.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GloEphem other)
        {
            // Merging from null is a no-op rather than an error.
            if (other == null)
            {
                return;
            }
            // A field in the source overwrites this one only when it holds a non-default value, so
            // if this.Prn is 5 and other.Prn is 0, Prn stays 5; a merge can never reset a field to
            // zero or an empty string.
            if (other.Id.Length != 0) {
                Id = other.Id;
            }
            if (other.ReceivedTime.Length != 0) {
                ReceivedTime = other.ReceivedTime;
            }
            if (other.Prn != 0) {
                Prn = other.Prn;
            }
            if (other.Freqo != 0) {
                Freqo = other.Freqo;
            }
            if (other.SatType != 0) {
                SatType = other.SatType;
            }
            if (other.Reserved1 != 0) {
                Reserved1 = other.Reserved1;
            }
            if (other.EWeek != 0) {
                EWeek = other.EWeek;
            }
            if (other.ETime != 0) {
                ETime = other.ETime;
            }
            if (other.TOffset != 0) {
                TOffset = other.TOffset;
            }
            if (other.Nt != 0) {
                Nt = other.Nt;
            }
            if (other.Reserved2 != 0) {
                Reserved2 = other.Reserved2;
            }
            if (other.Issue != 0) {
                Issue = other.Issue;
            }
            if (other.Health != 0) {
                Health = other.Health;
            }
            if (other.PosX != 0D) {
                PosX = other.PosX;
            }
            if (other.PosY != 0D) {
                PosY = other.PosY;
            }
            if (other.PosZ != 0D) {
                PosZ = other.PosZ;
            }
            if (other.VelX != 0D) {
                VelX = other.VelX;
            }
            if (other.VelY != 0D) {
                VelY = other.VelY;
            }
            if (other.VelZ != 0D) {
                VelZ = other.VelZ;
            }
            if (other.LsAccX != 0D) {
                LsAccX = other.LsAccX;
            }
            if (other.LsAccY != 0D) {
                LsAccY = other.LsAccY;
            }
            if (other.LsAccZ != 0D) {
                LsAccZ = other.LsAccZ;
            }
            if (other.TauN != 0D) {
                TauN = other.TauN;
            }
            if (other.DeltaTauN != 0D) {
                DeltaTauN = other.DeltaTauN;
            }
            if (other.Gamma != 0D) {
                Gamma = other.Gamma;
            }
            if (other.Tk != 0) {
                Tk = other.Tk;
            }
            if (other.P != 0) {
                P = other.P;
            }
            if (other.Ft != 0) {
                Ft = other.Ft;
            }
            if (other.Age != 0) {
                Age = other.Age;
            }
            if (other.Flags != 0) {
                Flags = other.Flags;
            }
            // Unknown fields from the source are added to this message's set rather than replacing
            // it.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
        {
            // ReadRawMessage calls back into InternalMergeFrom below, so parsing also fills an
            // existing instance in place and keeps fields that the input does not mention.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
        {
            uint tag;
            // ReadTag yields 0 once the input or the current length limit is exhausted, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag not listed below, including a known field number with the wrong
                        // wire type, such as Prn sent as fixed 64-bit with tag 25, is kept as an
                        // unknown field instead of being dropped.
                        _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    // If the same tag appears more than once, each read goes through the setter
                    // again, so the last value in the input wins.
                    case 10: {
                        Id = input.ReadString();
                        break;
                    }
                    case 18: {
                        ReceivedTime = input.ReadString();
                        break;
                    }
                    case 24: {
                        Prn = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Freqo = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        SatType = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        Reserved1 = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        EWeek = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        ETime = input.ReadUInt32();
                        break;
                    }
                    case 72: {
                        TOffset = input.ReadUInt32();
                        break;
                    }
                    case 80: {
                        Nt = input.ReadInt32();
                        break;
                    }
                    case 88: {
                        Reserved2 = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        Issue = input.ReadUInt32();
                        break;
                    }
                    case 104: {
                        Health = input.ReadUInt32();
                        break;
                    }
                    // Case values are the tags written by InternalWriteTo: for example, 113 is
                    // field 14 with wire type 1, read as a fixed 64-bit double.
                    case 113: {
                        PosX = input.ReadDouble();
                        break;
                    }
                    case 121: {
                        PosY = input.ReadDouble();
                        break;
                    }
                    // ReadTag returns the decoded tag value, so the two wire bytes 0x81 0x01
                    // arrive here as the single number 129.
                    case 129: {
                        PosZ = input.ReadDouble();
                        break;
                    }
                    case 137: {
                        VelX = input.ReadDouble();
                        break;
                    }
                    case 145: {
                        VelY = input.ReadDouble();
                        break;
                    }
                    case 153: {
                        VelZ = input.ReadDouble();
                        break;
                    }
                    case 161: {
                        LsAccX = input.ReadDouble();
                        break;
                    }
                    case 169: {
                        LsAccY = input.ReadDouble();
                        break;
                    }
                    case 177: {
                        LsAccZ = input.ReadDouble();
                        break;
                    }
                    case 185: {
                        TauN = input.ReadDouble();
                        break;
                    }
                    case 193: {
                        DeltaTauN = input.ReadDouble();
                        break;
                    }
                    case 201: {
                        Gamma = input.ReadDouble();
                        break;
                    }
                    // 208 is (26 << 3) | 0, the varint tag for Tk, decoded from its two wire
                    // bytes.
                    case 208: {
                        Tk = input.ReadUInt32();
                        break;
                    }
                    case 216: {
                        P = input.ReadUInt32();
                        break;
                    }
                    case 224: {
                        Ft = input.ReadUInt32();
                        break;
                    }
                    case 232: {
                        Age = input.ReadUInt32();
                        break;
                    }
                    // 240 is (30 << 3) | 0, the highest tag this reader recognises; anything above
                    // it falls to the default branch.
                    case 240: {
                        Flags = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        #region Static methods

        /// <summary>
        /// The parser's factory creates a fresh, all-default instance for each parse and then
        /// merges the input into it, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<GloEphem> _parser = new pb::MessageParser<GloEphem>(() => new GloEphem());

        #endregion
    }
}
