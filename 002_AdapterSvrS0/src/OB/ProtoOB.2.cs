/*
 * Defines three protobuf message classes: a warning with a type, team, unit id, team flag and unit
 * type; a death record; and the assist entries that the death record lists. Each class keeps its
 * values in private backing fields. WriteTo sends only non-default values to a CodedOutputStream
 * in field-number order, and MergeFrom(CodedInputStream) reads them back by switching on the wire
 * tag. Tags it does not recognise go into an UnknownFieldSet, so they survive a round trip.
 * RobotDeathNotify owns a nested HpChangeDetailPct and a list of Assist messages, and encodes the
 * list through a static codec built on Assist.Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OB {

#region Messages
    /// <summary>
    /// 敌人靠近预警
    /// </summary>
    public sealed class WarningNotify : pb::IMessage<WarningNotify> {
        /// <summary>
        /// Holds wire fields whose tags the switch in MergeFrom(CodedInputStream) does not match.
        /// It stays null until such a field is read or merged in, and WriteTo emits it after every
        /// known field, so unrecognised data survives re-serialisation.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// The shared parser's factory builds an empty WarningNotify, which is then filled through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<WarningNotify> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Looks the descriptor up by position 12 in the file descriptor's message list, so
            // this index must match the message's position in the schema; if the schema order
            // changes without this index, reflection and JSON output would describe the wrong
            // message.
            get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[12]; }
        }

        /// <summary>
        /// Explicit interface implementation, so code holding only an IMessage reaches the same
        /// static descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WarningNotify() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WarningNotify(WarningNotify other) : this() {
            // Every field here is an int, bool or enum, so plain assignment gives an independent
            // copy; only the unknown-field set needs an explicit clone so that later merges into
            // one instance do not show up in the other.
            type_ = other.type_;
            teamId_ = other.teamId_;
            robotId_ = other.robotId_;
            isTeam_ = other.isTeam_;
            robotType_ = other.robotType_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WarningNotify Clone() {
            return new WarningNotify(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Wire field 1, a plain int; 0 is its unset value and is never written.
        /// </summary>
        private int type_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        /// <summary>Field number for the "team_id" field.</summary>
        public const int TeamIdFieldNumber = 2;
        /// <summary>
        /// Starts at TeamTp1, which every method in this class treats as the unset value: WriteTo,
        /// CalculateSize, GetHashCode and MergeFrom all skip it.
        /// </summary>
        private global::OB.TeamType teamId_ = global::OB.TeamType.TeamTp1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.TeamType TeamId {
            get { return teamId_; }
            set {
                teamId_ = value;
            }
        }

        /// <summary>Field number for the "robot_id" field.</summary>
        public const int RobotIdFieldNumber = 3;
        private int robotId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RobotId {
            get { return robotId_; }
            set {
                robotId_ = value;
            }
        }

        /// <summary>Field number for the "is_team" field.</summary>
        public const int IsTeamFieldNumber = 4;
        private bool isTeam_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsTeam {
            get { return isTeam_; }
            set {
                isTeam_ = value;
            }
        }

        /// <summary>Field number for the "robot_type" field.</summary>
        public const int RobotTypeFieldNumber = 5;
        /// <summary>
        /// Starts at NotMu00, treated as unset in the same way as TeamTp1 for the team field.
        /// </summary>
        private global::OB.Type robotType_ = global::OB.Type.NotMu00;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.Type RobotType {
            get { return robotType_; }
            set {
                robotType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as-cast yields null for a null argument or one of another type, and the typed
            // overload then returns false in both cases.
            return Equals(other as WarningNotify);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(WarningNotify other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares fields by value, then the unknown-field sets through static object.Equals,
            // which counts two null sets as equal; a message that received an unknown field
            // therefore differs from one that did not, even when all known fields match.
            if (Type != other.Type) return false;
            if (TeamId != other.TeamId) return false;
            if (RobotId != other.RobotId) return false;
            if (IsTeam != other.IsTeam) return false;
            if (RobotType != other.RobotType) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts from 1 and XORs in only non-default fields, so equal messages hash equally;
            // because XOR ignores order and an int hashes to itself, Type 5 with RobotId 3 gives
            // the same hash as Type 3 with RobotId 5.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (TeamId != global::OB.TeamType.TeamTp1) hash ^= TeamId.GetHashCode();
            if (RobotId != 0) hash ^= RobotId.GetHashCode();
            if (IsTeam != false) hash ^= IsTeam.GetHashCode();
            if (RobotType != global::OB.Type.NotMu00) hash ^= RobotType.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as diagnostic JSON through the library formatter.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each raw tag is (field number << 3) | wire type, so 8, 16, 24, 32 and 40 are fields
            // 1 to 5 as varints. Default values are skipped, so an all-default message writes only
            // its unknown fields, possibly zero bytes.
            if (Type != 0) {
                output.WriteRawTag(8);
                // Negative ints are written as ten-byte varints, so Type = -1 costs 11 bytes with
                // its tag.
                output.WriteInt32(Type);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                output.WriteRawTag(16);
                // The enum goes on the wire as its int value.
                output.WriteEnum((int) TeamId);
            }
            if (RobotId != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(RobotId);
            }
            if (IsTeam != false) {
                output.WriteRawTag(32);
                output.WriteBool(IsTeam);
            }
            if (RobotType != global::OB.Type.NotMu00) {
                output.WriteRawTag(40);
                output.WriteEnum((int) RobotType);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Must mirror WriteTo exactly, because callers use it to size buffers and length
            // prefixes. Each present field costs one tag byte, since field numbers up to 15 fit in
            // one byte, plus its varint; for example, Type = 300 gives 1 + 2 = 3 bytes.
            int size = 0;
            if (Type != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeamId);
            }
            if (RobotId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
            }
            if (IsTeam != false) {
                // A bool only reaches here when true, and it always encodes as one tag byte plus
                // one value byte.
                size += 1 + 1;
            }
            if (RobotType != global::OB.Type.NotMu00) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RobotType);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(WarningNotify other) {
            // A null source is a no-op. A field is copied only when the source's value is
            // non-default, so a merge can overwrite but never reset a value: with this.RobotId = 7
            // and other.RobotId = 0, RobotId stays 7.
            if (other == null) {
                return;
            }
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.TeamId != global::OB.TeamType.TeamTp1) {
                TeamId = other.TeamId;
            }
            if (other.RobotId != 0) {
                RobotId = other.RobotId;
            }
            if (other.IsTeam != false) {
                IsTeam = other.IsTeam;
            }
            if (other.RobotType != global::OB.Type.NotMu00) {
                RobotType = other.RobotType;
            }
            // Combines both unknown-field sets instead of replacing this one.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of input, or at the end of the current length limit
            // when this message is nested, which ends the loop; a field seen twice keeps its last
            // value.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unmatched tags are kept here, including a known field number sent with
                    // another wire type: field 1 as length-delimited arrives as tag 10 and lands
                    // in this set.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 8: {
                    Type = input.ReadInt32();
                    break;
                }
                case 16: {
                    // The enum is cast without a range check, so an int outside TeamType's named
                    // members is stored as is, and WriteTo writes it back unchanged.
                    teamId_ = (global::OB.TeamType) input.ReadEnum();
                    break;
                }
                case 24: {
                    RobotId = input.ReadInt32();
                    break;
                }
                case 32: {
                    IsTeam = input.ReadBool();
                    break;
                }
                case 40: {
                    // The value goes straight into the backing field; the setter does nothing
                    // more, so the result is the same.
                    robotType_ = (global::OB.Type) input.ReadEnum();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Static factory used by Parser; each parse starts from a fresh instance with all
        /// defaults.
        /// </summary>
        private static readonly pb::MessageParser<WarningNotify> _parser = new pb::MessageParser<WarningNotify>(() => new WarningNotify());
    }

    /// <summary>
    /// 单位死亡通知
    /// </summary>
    public sealed class RobotDeathNotify : pb::IMessage<RobotDeathNotify> {
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Readonly and created up front, so Assists is never null; callers change the list in
        /// place because the property has no setter.
        /// </summary>
        private readonly pbc::RepeatedField<global::OB.Assist> assists_ = new pbc::RepeatedField<global::OB.Assist>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RobotDeathNotify> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Position 13 in the schema's message list, with the same ordering dependency as the
            // other descriptors in this file.
            get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[13]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RobotDeathNotify() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RobotDeathNotify(RobotDeathNotify other) : this() {
            // Scalars and enums copy by assignment, while the nested message and the list need
            // their own copies so the two instances share no mutable state.
            robotId_ = other.robotId_;
            deathReason_ = other.deathReason_;
            nthBlood_ = other.nthBlood_;
            // A present Detail is deep-cloned and an absent one stays null, so presence carries
            // over to the copy.
            Detail = other.detail_ != null ? other.Detail.Clone() : null;
            murderId_ = other.murderId_;
            achievement_ = other.achievement_;
            teamId_ = other.teamId_;
            teamIdOfMurder_ = other.teamIdOfMurder_;
            // A readonly field may still be assigned here because this is a constructor; the copy
            // gets its own list rather than sharing the source's.
            assists_ = other.assists_.Clone();
            deathRobotType_ = other.deathRobotType_;
            murderRobotType_ = other.murderRobotType_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RobotDeathNotify Clone() {
            return new RobotDeathNotify(this);
        }

        /// <summary>Field number for the "robot_id" field.</summary>
        public const int RobotIdFieldNumber = 1;
        private int robotId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RobotId {
            get { return robotId_; }
            set {
                robotId_ = value;
            }
        }

        /// <summary>Field number for the "death_reason" field.</summary>
        public const int DeathReasonFieldNumber = 2;
        private int deathReason_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DeathReason {
            get { return deathReason_; }
            set {
                deathReason_ = value;
            }
        }

        /// <summary>Field number for the "nth_blood" field.</summary>
        public const int NthBloodFieldNumber = 3;
        /// <summary>
        /// Invalid is the unset value for this enum; it is skipped on write and ignored when
        /// merging.
        /// </summary>
        private global::OB.RobotDeathNotify.Types.Blood nthBlood_ = global::OB.RobotDeathNotify.Types.Blood.Invalid;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.RobotDeathNotify.Types.Blood NthBlood {
            get { return nthBlood_; }
            set {
                nthBlood_ = value;
            }
        }

        /// <summary>Field number for the "detail" field.</summary>
        public const int DetailFieldNumber = 4;
        /// <summary>
        /// Null means absent. Presence, not content, decides whether the field is written, so an
        /// empty but non-null HpChangeDetailPct is still sent as tag 34 with length zero.
        /// </summary>
        private global::OB.HpChangeDetailPct detail_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.HpChangeDetailPct Detail {
            get { return detail_; }
            set {
                detail_ = value;
            }
        }

        /// <summary>Field number for the "murder_id" field.</summary>
        public const int MurderIdFieldNumber = 5;
        private int murderId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MurderId {
            get { return murderId_; }
            set {
                murderId_ = value;
            }
        }

        /// <summary>Field number for the "achievement" field.</summary>
        public const int AchievementFieldNumber = 6;
        /// <summary>
        /// InvalidAchievement is the unset value, skipped by WriteTo, CalculateSize, GetHashCode
        /// and MergeFrom.
        /// </summary>
        private global::OB.RobotDeathNotify.Types.Achievement achievement_ = global::OB.RobotDeathNotify.Types.Achievement.InvalidAchievement;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.RobotDeathNotify.Types.Achievement Achievement {
            get { return achievement_; }
            set {
                achievement_ = value;
            }
        }

        /// <summary>Field number for the "team_id" field.</summary>
        public const int TeamIdFieldNumber = 7;
        private global::OB.TeamType teamId_ = global::OB.TeamType.TeamTp1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.TeamType TeamId {
            get { return teamId_; }
            set {
                teamId_ = value;
            }
        }

        /// <summary>Field number for the "team_id_of_murder" field.</summary>
        public const int TeamIdOfMurderFieldNumber = 8;
        /// <summary>
        /// Uses the same TeamTp1 unset convention as TeamId, but is carried as a separate wire
        /// field 8.
        /// </summary>
        private global::OB.TeamType teamIdOfMurder_ = global::OB.TeamType.TeamTp1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.TeamType TeamIdOfMurder {
            get { return teamIdOfMurder_; }
            set {
                teamIdOfMurder_ = value;
            }
        }

        /// <summary>Field number for the "assists" field.</summary>
        public const int AssistsFieldNumber = 9;
        /// <summary>
        /// Getter only; whole-list replacement is not possible, only mutation of the returned list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::OB.Assist> Assists {
            get { return assists_; }
        }

        /// <summary>Field number for the "death_robot_type" field.</summary>
        public const int DeathRobotTypeFieldNumber = 10;
        private global::OB.Type deathRobotType_ = global::OB.Type.NotMu00;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.Type DeathRobotType {
            get { return deathRobotType_; }
            set {
                deathRobotType_ = value;
            }
        }

        /// <summary>Field number for the "murder_robot_type" field.</summary>
        public const int MurderRobotTypeFieldNumber = 11;
        private global::OB.Type murderRobotType_ = global::OB.Type.NotMu00;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.Type MurderRobotType {
            get { return murderRobotType_; }
            set {
                murderRobotType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as RobotDeathNotify);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RobotDeathNotify other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RobotId != other.RobotId) return false;
            if (DeathReason != other.DeathReason) return false;
            if (NthBlood != other.NthBlood) return false;
            // object.Equals treats two null details as equal and otherwise defers to
            // HpChangeDetailPct.Equals.
            if (!object.Equals(Detail, other.Detail)) return false;
            if (MurderId != other.MurderId) return false;
            if (Achievement != other.Achievement) return false;
            if (TeamId != other.TeamId) return false;
            if (TeamIdOfMurder != other.TeamIdOfMurder) return false;
            // The list comparison is element by element and in order, so the same assists in a
            // different order make the messages unequal.
            if(!assists_.Equals(other.assists_)) return false;
            if (DeathRobotType != other.DeathRobotType) return false;
            if (MurderRobotType != other.MurderRobotType) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            if (RobotId != 0) hash ^= RobotId.GetHashCode();
            if (DeathReason != 0) hash ^= DeathReason.GetHashCode();
            if (NthBlood != global::OB.RobotDeathNotify.Types.Blood.Invalid) hash ^= NthBlood.GetHashCode();
            // The nested message's hash is mixed in only when it is present, mirroring its
            // conditional write.
            if (detail_ != null) hash ^= Detail.GetHashCode();
            if (MurderId != 0) hash ^= MurderId.GetHashCode();
            if (Achievement != global::OB.RobotDeathNotify.Types.Achievement.InvalidAchievement) hash ^= Achievement.GetHashCode();
            if (TeamId != global::OB.TeamType.TeamTp1) hash ^= TeamId.GetHashCode();
            if (TeamIdOfMurder != global::OB.TeamType.TeamTp1) hash ^= TeamIdOfMurder.GetHashCode();
            // The list hash is always mixed in, even when the list is empty, because the list
            // object always exists.
            hash ^= assists_.GetHashCode();
            if (DeathRobotType != global::OB.Type.NotMu00) hash ^= DeathRobotType.GetHashCode();
            if (MurderRobotType != global::OB.Type.NotMu00) hash ^= MurderRobotType.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (RobotId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(RobotId);
            }
            if (DeathReason != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(DeathReason);
            }
            if (NthBlood != global::OB.RobotDeathNotify.Types.Blood.Invalid) {
                output.WriteRawTag(24);
                output.WriteEnum((int) NthBlood);
            }
            if (detail_ != null) {
                // 34 is field 4 with wire type 2 (length-delimited); WriteMessage writes the
                // nested size before the body.
                output.WriteRawTag(34);
                output.WriteMessage(Detail);
            }
            if (MurderId != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(MurderId);
            }
            if (Achievement != global::OB.RobotDeathNotify.Types.Achievement.InvalidAchievement) {
                output.WriteRawTag(48);
                output.WriteEnum((int) Achievement);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                output.WriteRawTag(56);
                output.WriteEnum((int) TeamId);
            }
            if (TeamIdOfMurder != global::OB.TeamType.TeamTp1) {
                output.WriteRawTag(64);
                output.WriteEnum((int) TeamIdOfMurder);
            }
            // The codec writes each element with tag 74 (field 9, length-delimited), so an empty
            // list writes nothing; its place between fields 8 and 10 keeps the output in
            // field-number order.
            assists_.WriteTo(output, _repeated_assists_codec);
            if (DeathRobotType != global::OB.Type.NotMu00) {
                // 80 and 88 encode fields 10 and 11 as varints; their tags still fit in one byte.
                output.WriteRawTag(80);
                output.WriteEnum((int) DeathRobotType);
            }
            if (MurderRobotType != global::OB.Type.NotMu00) {
                output.WriteRawTag(88);
                output.WriteEnum((int) MurderRobotType);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (RobotId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
            }
            if (DeathReason != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeathReason);
            }
            if (NthBlood != global::OB.RobotDeathNotify.Types.Blood.Invalid) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NthBlood);
            }
            if (detail_ != null) {
                // ComputeMessageSize already includes the nested length prefix, so only the tag
                // byte is added here.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Detail);
            }
            if (MurderId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MurderId);
            }
            if (Achievement != global::OB.RobotDeathNotify.Types.Achievement.InvalidAchievement) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Achievement);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeamId);
            }
            if (TeamIdOfMurder != global::OB.TeamType.TeamTp1) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeamIdOfMurder);
            }
            // Includes one tag byte and one length prefix per element, so three assists add at
            // least six bytes beyond their bodies.
            size += assists_.CalculateSize(_repeated_assists_codec);
            if (DeathRobotType != global::OB.Type.NotMu00) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeathRobotType);
            }
            if (MurderRobotType != global::OB.Type.NotMu00) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MurderRobotType);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RobotDeathNotify other) {
            if (other == null) {
                return;
            }
            if (other.RobotId != 0) {
                RobotId = other.RobotId;
            }
            if (other.DeathReason != 0) {
                DeathReason = other.DeathReason;
            }
            if (other.NthBlood != global::OB.RobotDeathNotify.Types.Blood.Invalid) {
                NthBlood = other.NthBlood;
            }
            // The nested message is merged recursively rather than replaced, and allocated first
            // when this side has none, so fields set only on this side survive.
            if (other.detail_ != null) {
                if (detail_ == null) {
                    detail_ = new global::OB.HpChangeDetailPct();
                }
                Detail.MergeFrom(other.Detail);
            }
            if (other.MurderId != 0) {
                MurderId = other.MurderId;
            }
            if (other.Achievement != global::OB.RobotDeathNotify.Types.Achievement.InvalidAchievement) {
                Achievement = other.Achievement;
            }
            if (other.TeamId != global::OB.TeamType.TeamTp1) {
                TeamId = other.TeamId;
            }
            if (other.TeamIdOfMurder != global::OB.TeamType.TeamTp1) {
                TeamIdOfMurder = other.TeamIdOfMurder;
            }
            // Appends rather than replaces: merging a message with 3 assists into one holding 2
            // leaves 5, and merging the same source twice duplicates its entries.
            assists_.Add(other.assists_);
            if (other.DeathRobotType != global::OB.Type.NotMu00) {
                DeathRobotType = other.DeathRobotType;
            }
            if (other.MurderRobotType != global::OB.Type.NotMu00) {
                MurderRobotType = other.MurderRobotType;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 8: {
                    RobotId = input.ReadInt32();
                    break;
                }
                case 16: {
                    DeathReason = input.ReadInt32();
                    break;
                }
                case 24: {
                    nthBlood_ = (global::OB.RobotDeathNotify.Types.Blood) input.ReadEnum();
                    break;
                }
                case 34: {
                    // When tag 34 appears more than once, later occurrences merge into the
                    // existing detail instead of replacing it, which follows protobuf's rule for
                    // embedded messages.
                    if (detail_ == null) {
                        detail_ = new global::OB.HpChangeDetailPct();
                    }
                    input.ReadMessage(detail_);
                    break;
                }
                case 40: {
                    MurderId = input.ReadInt32();
                    break;
                }
                case 48: {
                    achievement_ = (global::OB.RobotDeathNotify.Types.Achievement) input.ReadEnum();
                    break;
                }
                case 56: {
                    teamId_ = (global::OB.TeamType) input.ReadEnum();
                    break;
                }
                case 64: {
                    teamIdOfMurder_ = (global::OB.TeamType) input.ReadEnum();
                    break;
                }
                case 74: {
                    // Each tag-74 occurrence appends one Assist parsed through the codec, so
                    // entries accumulate across occurrences and parsing into a non-empty message
                    // keeps its existing entries.
                    assists_.AddEntriesFrom(input, _repeated_assists_codec);
                    break;
                }
                case 80: {
                    deathRobotType_ = (global::OB.Type) input.ReadEnum();
                    break;
                }
                case 88: {
                    murderRobotType_ = (global::OB.Type) input.ReadEnum();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Static factory used by Parser; each parse starts from a fresh instance with an empty
        /// assist list.
        /// </summary>
        private static readonly pb::MessageParser<RobotDeathNotify> _parser = new pb::MessageParser<RobotDeathNotify>(() => new RobotDeathNotify());
        /// <summary>
        /// Bound to tag 74 and Assist.Parser, and shared by WriteTo, CalculateSize and MergeFrom;
        /// the tag must stay equal to the case label used when reading field 9.
        /// </summary>
        private static readonly pb::FieldCodec<global::OB.Assist> _repeated_assists_codec
            = pb::FieldCodec.ForMessage(74, global::OB.Assist.Parser);
    #region Nested types
    /// <summary>
    /// Holds the enums used only by RobotDeathNotify, nested as the protobuf code generator lays
    /// out message-scoped types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
        /// <summary>
        /// Member 0, Invalid, is the unset value; OriginalName keeps the schema spellings, which
        /// JSON formatting and reflection use in place of the C# names.
        /// </summary>
        public enum Blood {
            [pbr::OriginalName("BLOOD_INVALID")] Invalid = 0,
            [pbr::OriginalName("BLOOD_ONE")] One = 1,
            [pbr::OriginalName("BLOOD_TWO")] Two = 2,
            [pbr::OriginalName("BLOOD_THREE")] Three = 3,
            [pbr::OriginalName("BLOOD_FOUR")] Four = 4,
            [pbr::OriginalName("BLOOD_FIVE")] Five = 5,
            [pbr::OriginalName("BLOOD_SIX")] Six = 6,
        }

        /// <summary>
        /// Member 0, InvalidAchievement, is the unset value, so only the two nonzero members are
        /// ever written to the wire.
        /// </summary>
        public enum Achievement {
            [pbr::OriginalName("INVALID_ACHIEVEMENT")] InvalidAchievement = 0,
            [pbr::OriginalName("ACE_ACHIEVEMENT_RED")] AceAchievementRed = 1,
            [pbr::OriginalName("ACE_ACHIEVEMENT_BLUE")] AceAchievementBlue = 2,
        }
    }
    #endregion
    }

    /// <summary>
    /// 助攻信息
    /// </summary>
    public sealed class Assist : pb::IMessage<Assist> {
        /// <summary>
        /// Collects unmatched wire fields for Assist, and is re-emitted after the three known
        /// fields when the message is written.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Assist> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Position 14 in the schema's message list, directly after RobotDeathNotify's position
            // 13.
            get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[14]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Assist() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Assist(Assist other) : this() {
            // All three fields are value types, so assignment copies them; only the unknown-field
            // set is cloned.
            robotId_ = other.robotId_;
            teamId_ = other.teamId_;
            type_ = other.type_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Assist Clone() {
            return new Assist(this);
        }

        /// <summary>Field number for the "robot_id" field.</summary>
        public const int RobotIdFieldNumber = 1;
        private int robotId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RobotId {
            get { return robotId_; }
            set {
                robotId_ = value;
            }
        }

        /// <summary>Field number for the "team_id" field.</summary>
        public const int TeamIdFieldNumber = 2;
        private global::OB.TeamType teamId_ = global::OB.TeamType.TeamTp1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.TeamType TeamId {
            get { return teamId_; }
            set {
                teamId_ = value;
            }
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 3;
        /// <summary>
        /// Uses NotMu00 as the unset value, consistent with the unit-type fields in the other two
        /// messages.
        /// </summary>
        private global::OB.Type type_ = global::OB.Type.NotMu00;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::OB.Type Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // The as-cast makes null or a non-Assist argument compare unequal through the typed
            // overload.
            return Equals(other as Assist);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Assist other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Field-by-field value comparison; the unknown-field sets must also match, with two
            // null sets counting as equal.
            if (RobotId != other.RobotId) return false;
            if (TeamId != other.TeamId) return false;
            if (Type != other.Type) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // XOR of the non-default fields only, so an all-default Assist with no unknown fields
            // hashes to 1.
            int hash = 1;
            if (RobotId != 0) hash ^= RobotId.GetHashCode();
            if (TeamId != global::OB.TeamType.TeamTp1) hash ^= TeamId.GetHashCode();
            if (Type != global::OB.Type.NotMu00) hash ^= Type.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tags 8, 16 and 24 are fields 1 to 3 as varints; any default field is left out
            // entirely.
            if (RobotId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(RobotId);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                output.WriteRawTag(16);
                output.WriteEnum((int) TeamId);
            }
            if (Type != global::OB.Type.NotMu00) {
                output.WriteRawTag(24);
                output.WriteEnum((int) Type);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Mirrors WriteTo: for example, RobotId = 1 alone gives 1 tag byte + 1 value byte = 2.
            int size = 0;
            if (RobotId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
            }
            if (TeamId != global::OB.TeamType.TeamTp1) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeamId);
            }
            if (Type != global::OB.Type.NotMu00) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Assist other) {
            // A null source is ignored, and only non-default source values overwrite this
            // message's fields, so merging cannot clear a field.
            if (other == null) {
                return;
            }
            if (other.RobotId != 0) {
                RobotId = other.RobotId;
            }
            if (other.TeamId != global::OB.TeamType.TeamTp1) {
                TeamId = other.TeamId;
            }
            if (other.Type != global::OB.Type.NotMu00) {
                Type = other.Type;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Loops until ReadTag returns 0. Inside a RobotDeathNotify, that is at the end of this
            // element's length-limited bytes, so one Assist never reads into the next.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 8: {
                    RobotId = input.ReadInt32();
                    break;
                }
                case 16: {
                    teamId_ = (global::OB.TeamType) input.ReadEnum();
                    break;
                }
                case 24: {
                    // Stored without a range check, like the other enum reads in this file.
                    type_ = (global::OB.Type) input.ReadEnum();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Static factory that the assists codec in RobotDeathNotify also reaches through
        /// Assist.Parser.
        /// </summary>
        private static readonly pb::MessageParser<Assist> _parser = new pb::MessageParser<Assist>(() => new Assist());
    }
    #endregion

}
#endregion Designer generated code
