/*
 * Defines three protobuf messages that convert between objects and the protobuf binary wire
 * format. TeamData holds a repeated list of Role messages plus optional Rune and TeamInfo
 * sub-messages; Rune holds three enum fields and TeamInfo eleven int32 counters. Each class writes
 * itself with WriteTo, sizes itself with CalculateSize, reads itself with
 * MergeFrom(CodedInputStream) through a switch on wire tags, and combines with another instance
 * through MergeFrom(other). Fields equal to their zero default are neither written nor counted.
 * Tags a reader does not recognise are kept in _unknownFields and written back out, so they
 * survive a read-then-write round trip.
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
  /// Message with a list of roles and two optional sub-messages; a null Rune or TeamInfo means the
  /// field is absent, and every method checks for null before touching it.
  /// </summary>
  public sealed class TeamData : pb::IMessage<TeamData>
  {
    /// <summary>
    /// Shared parser whose factory creates an empty TeamData for each parse, which is then filled
    /// by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TeamData> _parser = new pb::MessageParser<TeamData>(() => new TeamData());
    /// <summary>
    /// Holds fields read with tags this class does not handle; stays null until the first such tag
    /// is met, and each method tolerates the null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 4 of the MessageTypes list of
      // ProtoDeclareOBReflection.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamData(TeamData other) : this() {
      // Cloning the repeated field gives the copy its own list, so adding or removing roles on one
      // instance leaves the other unchanged.
      roles_ = other.roles_.Clone();
      // Sub-messages are cloned only when set; a null source field stays null in the copy rather
      // than becoming an empty message.
      Rune = other.rune_ != null ? other.Rune.Clone() : null;
      TeamInfo = other.teamInfo_ != null ? other.TeamInfo.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamData Clone() {
      return new TeamData(this);
    }

    /// <summary>Field number for the "roles" field.</summary>
    public const int RolesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): 1*8 +
    /// 2 = 10; the codec writes this tag before each role and parses roles with Role.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::OB.Role> _repeated_roles_codec
        = pb::FieldCodec.ForMessage(10, global::OB.Role.Parser);
    private readonly pbc::RepeatedField<global::OB.Role> roles_ = new pbc::RepeatedField<global::OB.Role>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::OB.Role> Roles {
      get { return roles_; }
    }

    /// <summary>Field number for the "rune" field.</summary>
    public const int RuneFieldNumber = 2;
    private global::OB.Rune rune_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Rune Rune {
      get { return rune_; }
      set {
        rune_ = value;
      }
    }

    /// <summary>Field number for the "teamInfo" field.</summary>
    public const int TeamInfoFieldNumber = 3;
    private global::OB.TeamInfo teamInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.TeamInfo TeamInfo {
      get { return teamInfo_; }
      set {
        teamInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so the typed overload returns false rather
      // than throwing.
      return Equals(other as TeamData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so the same roles
      // in a different order are not equal.
      if(!roles_.Equals(other.roles_)) return false;
      if (!object.Equals(Rune, other.Rune)) return false;
      if (!object.Equals(TeamInfo, other.TeamInfo)) return false;
      // Unknown fields count toward equality, so two messages with equal known fields but
      // different unrecognised data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines parts with XOR; absent sub-messages are skipped, so an instance with nothing set
      // and no unknown fields hashes to 1 plus the contribution of the empty role list.
      int hash = 1;
      hash ^= roles_.GetHashCode();
      if (rune_ != null) hash ^= Rune.GetHashCode();
      if (teamInfo_ != null) hash ^= TeamInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message rendered as JSON for logging and debugging, not for wire transfer.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every role, each prefixed with tag 10 and its own length; an empty list writes
      // nothing.
      roles_.WriteTo(output, _repeated_roles_codec);
      if (rune_ != null) {
        // Tag 18 = field 2 * 8 + wire type 2; WriteMessage then writes the Rune's length followed
        // by its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Rune);
      }
      if (teamInfo_ != null) {
        // Tag 26 = field 3 * 8 + wire type 2, the length-delimited tag for TeamInfo.
        output.WriteRawTag(26);
        output.WriteMessage(TeamInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last and as read, after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to exactly the bytes WriteTo produces, so each branch mirrors a branch of
      // WriteTo; change both together.
      int size = 0;
      size += roles_.CalculateSize(_repeated_roles_codec);
      if (rune_ != null) {
        // One byte covers the tag because 18 and 26 are below 128 and fit in a single varint byte;
        // ComputeMessageSize includes the nested length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rune);
      }
      if (teamInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TeamInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamData other) {
      if (other == null) {
        return;
      }
      // Roles are appended, not replaced: merging an instance with 3 roles into one with 2 leaves
      // 5, and merging the same source twice duplicates its roles.
      roles_.Add(other.roles_);
      if (other.rune_ != null) {
        // An empty Rune is created when needed so the merge combines field by field; values
        // already set here survive unless the source sets them.
        if (rune_ == null) {
          Rune = new global::OB.Rune();
        }
        Rune.MergeFrom(other.Rune);
      }
      if (other.teamInfo_ != null) {
        if (teamInfo_ == null) {
          TeamInfo = new global::OB.TeamInfo();
        }
        TeamInfo.MergeFrom(other.TeamInfo);
      }
      // Combines both sets of unrecognised fields, so data unknown to either side is carried
      // forward.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; reading stops only there.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below goes here, including a known field number sent with a
            // different wire type; field 1 arriving as a varint, for example, has tag 8 and is
            // stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 appends to the list, so reading into a non-empty TeamData
            // adds to its roles instead of replacing them.
            roles_.AddEntriesFrom(input, _repeated_roles_codec);
            break;
          }
          case 18: {
            // A second occurrence of tag 18 merges into the existing Rune rather than replacing
            // it, so fields set only in the earlier occurrence remain.
            if (rune_ == null) {
              Rune = new global::OB.Rune();
            }
            input.ReadMessage(Rune);
            break;
          }
          case 26: {
            if (teamInfo_ == null) {
              TeamInfo = new global::OB.TeamInfo();
            }
            input.ReadMessage(TeamInfo);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message made of three enum fields; each field's default is the enum member whose value is 0.
  /// </summary>
  public sealed class Rune : pb::IMessage<Rune>
  {
    private static readonly pb::MessageParser<Rune> _parser = new pb::MessageParser<Rune>(() => new Rune());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Rune> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 5 of the same MessageTypes list.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rune() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rune(Rune other) : this() {
      // All three fields are enum values, so assignment copies them fully and only the unknown
      // fields need a real clone.
      status_ = other.status_;
      type_ = other.type_;
      round_ = other.round_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Rune Clone() {
      return new Rune(this);
    }

    #region Nested types
    /// <summary>Nested types declared in this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Zero is InvalidRound, the value a Rune reports when the round was never set or not sent.
      /// </summary>
      public enum Round {
        [pbr::OriginalName("INVALID_ROUND")] InvalidRound = 0,
        [pbr::OriginalName("ONE")] One = 1,
        [pbr::OriginalName("TWO")] Two = 2,
        [pbr::OriginalName("THREE")] Three = 3,
        [pbr::OriginalName("FOUR")] Four = 4,
        [pbr::OriginalName("FIVE")] Five = 5,
      }

      /// <summary>
      /// Zero is Disable, so a Rune with no status on the wire reads back as Disable.
      /// </summary>
      public enum Status {
        [pbr::OriginalName("DISABLE")] Disable = 0,
        [pbr::OriginalName("AVAILABLE")] Available = 1,
        [pbr::OriginalName("ACTIVATING")] Activating = 2,
        [pbr::OriginalName("ACHIEVED")] Achieved = 3,
      }

      /// <summary>
      /// Zero is SmallRune; a Rune of this type writes no type field at all.
      /// </summary>
      public enum Type {
        [pbr::OriginalName("SMALL_RUNE")] SmallRune = 0,
        [pbr::OriginalName("BIG_RUNE")] BigRune = 1,
      }

    }
    #endregion

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Defaults equal the zero-valued members, which keeps a fresh Rune identical to one parsed
    /// from empty input.
    /// </summary>
    private global::OB.Rune.Types.Status status_ = global::OB.Rune.Types.Status.Disable;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Rune.Types.Status Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::OB.Rune.Types.Type type_ = global::OB.Rune.Types.Type.SmallRune;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Rune.Types.Type Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 3;
    private global::OB.Rune.Types.Round round_ = global::OB.Rune.Types.Round.InvalidRound;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Rune.Types.Round Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Rune);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Rune other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three enum values directly; only the unknown fields are compared as objects.
      if (Status != other.Status) return false;
      if (Type != other.Type) return false;
      if (Round != other.Round) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, so new Rune() hashes to exactly 1 while it has no
      // unknown fields.
      if (Status != global::OB.Rune.Types.Status.Disable) hash ^= Status.GetHashCode();
      if (Type != global::OB.Rune.Types.Type.SmallRune) hash ^= Type.GetHashCode();
      if (Round != global::OB.Rune.Types.Round.InvalidRound) hash ^= Round.GetHashCode();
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
      // Tag 8 = field 1 * 8 + wire type 0 (varint); a status of Disable is not written, and a
      // reader restores it as the default.
      if (Status != global::OB.Rune.Types.Status.Disable) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (Type != global::OB.Rune.Types.Type.SmallRune) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Round != global::OB.Rune.Types.Round.InvalidRound) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Round);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each set enum costs one tag byte plus its varint; Status Achieved (3) gives 1 + 1 = 2
      // bytes, and a Rune with all defaults sizes to 0.
      if (Status != global::OB.Rune.Types.Status.Disable) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Type != global::OB.Rune.Types.Type.SmallRune) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Round != global::OB.Rune.Types.Round.InvalidRound) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Round);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Rune other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so the merge cannot reset a field: with Status
      // Achieved here and Disable in other, Status stays Achieved.
      if (other.Status != global::OB.Rune.Types.Status.Disable) {
        Status = other.Status;
      }
      if (other.Type != global::OB.Rune.Types.Type.SmallRune) {
        Type = other.Type;
      }
      if (other.Round != global::OB.Rune.Types.Round.InvalidRound) {
        Round = other.Round;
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
            // The read integer is cast without a range check, so a number with no matching member,
            // such as 9, is stored as that raw value and written back unchanged.
            status_ = (global::OB.Rune.Types.Status) input.ReadEnum();
            break;
          }
          case 16: {
            type_ = (global::OB.Rune.Types.Type) input.ReadEnum();
            break;
          }
          case 24: {
            round_ = (global::OB.Rune.Types.Round) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message of eleven int32 counters with field numbers 1 to 11 in declaration order; every
  /// counter defaults to 0.
  /// </summary>
  public sealed class TeamInfo : pb::IMessage<TeamInfo>
  {
    private static readonly pb::MessageParser<TeamInfo> _parser = new pb::MessageParser<TeamInfo>(() => new TeamInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 6 of the same MessageTypes list.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo(TeamInfo other) : this() {
      // Every counter is an int, so plain assignment copies it; only the unknown fields are
      // cloned.
      currentHp_ = other.currentHp_;
      warning1Count_ = other.warning1Count_;
      warning2Count_ = other.warning2Count_;
      totalHurt_ = other.totalHurt_;
      score_ = other.score_;
      killNum_ = other.killNum_;
      bigRuneNum_ = other.bigRuneNum_;
      smallRuneNum_ = other.smallRuneNum_;
      shootNum_ = other.shootNum_;
      deadNum_ = other.deadNum_;
      assistNum_ = other.assistNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo Clone() {
      return new TeamInfo(this);
    }

    /// <summary>Field number for the "currentHp" field.</summary>
    public const int CurrentHpFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the not-sent value, so a 0 counter leaves no trace in the
    /// output.
    /// </summary>
    private int currentHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentHp {
      get { return currentHp_; }
      set {
        currentHp_ = value;
      }
    }

    /// <summary>Field number for the "warning1Count" field.</summary>
    public const int Warning1CountFieldNumber = 2;
    private int warning1Count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Warning1Count {
      get { return warning1Count_; }
      set {
        warning1Count_ = value;
      }
    }

    /// <summary>Field number for the "warning2Count" field.</summary>
    public const int Warning2CountFieldNumber = 3;
    private int warning2Count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Warning2Count {
      get { return warning2Count_; }
      set {
        warning2Count_ = value;
      }
    }

    /// <summary>Field number for the "totalHurt" field.</summary>
    public const int TotalHurtFieldNumber = 4;
    private int totalHurt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalHurt {
      get { return totalHurt_; }
      set {
        totalHurt_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 5;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>Field number for the "killNum" field.</summary>
    public const int KillNumFieldNumber = 6;
    private int killNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    /// <summary>Field number for the "bigRuneNum" field.</summary>
    public const int BigRuneNumFieldNumber = 7;
    private int bigRuneNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigRuneNum {
      get { return bigRuneNum_; }
      set {
        bigRuneNum_ = value;
      }
    }

    /// <summary>Field number for the "smallRuneNum" field.</summary>
    public const int SmallRuneNumFieldNumber = 8;
    private int smallRuneNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallRuneNum {
      get { return smallRuneNum_; }
      set {
        smallRuneNum_ = value;
      }
    }

    /// <summary>Field number for the "shootNum" field.</summary>
    public const int ShootNumFieldNumber = 9;
    private int shootNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShootNum {
      get { return shootNum_; }
      set {
        shootNum_ = value;
      }
    }

    /// <summary>Field number for the "deadNum" field.</summary>
    public const int DeadNumFieldNumber = 10;
    private int deadNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeadNum {
      get { return deadNum_; }
      set {
        deadNum_ = value;
      }
    }

    /// <summary>Field number for the "assistNum" field.</summary>
    public const int AssistNumFieldNumber = 11;
    private int assistNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistNum {
      get { return assistNum_; }
      set {
        assistNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all eleven counters in field order, then the unknown fields; the first difference
      // returns false.
      if (CurrentHp != other.CurrentHp) return false;
      if (Warning1Count != other.Warning1Count) return false;
      if (Warning2Count != other.Warning2Count) return false;
      if (TotalHurt != other.TotalHurt) return false;
      if (Score != other.Score) return false;
      if (KillNum != other.KillNum) return false;
      if (BigRuneNum != other.BigRuneNum) return false;
      if (SmallRuneNum != other.SmallRuneNum) return false;
      if (ShootNum != other.ShootNum) return false;
      if (DeadNum != other.DeadNum) return false;
      if (AssistNum != other.AssistNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero counters are skipped, so an instance with all counters 0 and no unknown fields hashes
      // to 1.
      if (CurrentHp != 0) hash ^= CurrentHp.GetHashCode();
      if (Warning1Count != 0) hash ^= Warning1Count.GetHashCode();
      if (Warning2Count != 0) hash ^= Warning2Count.GetHashCode();
      if (TotalHurt != 0) hash ^= TotalHurt.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      if (BigRuneNum != 0) hash ^= BigRuneNum.GetHashCode();
      if (SmallRuneNum != 0) hash ^= SmallRuneNum.GetHashCode();
      if (ShootNum != 0) hash ^= ShootNum.GetHashCode();
      if (DeadNum != 0) hash ^= DeadNum.GetHashCode();
      if (AssistNum != 0) hash ^= AssistNum.GetHashCode();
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
      // Each tag is field number * 8 + wire type 0: CurrentHp, field 1, uses 8, and AssistNum,
      // field 11, uses 88.
      if (CurrentHp != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so a negative counter such as -1 takes ten
        // varint bytes on the wire.
        output.WriteInt32(CurrentHp);
      }
      if (Warning1Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Warning1Count);
      }
      if (Warning2Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Warning2Count);
      }
      if (TotalHurt != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalHurt);
      }
      if (Score != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Score);
      }
      if (KillNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(KillNum);
      }
      if (BigRuneNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BigRuneNum);
      }
      if (SmallRuneNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SmallRuneNum);
      }
      if (ShootNum != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ShootNum);
      }
      if (DeadNum != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(DeadNum);
      }
      if (AssistNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AssistNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must match WriteTo; ComputeInt32Size gives 1 byte for 0 to 127 and 2 for 128 to 16383, so
      // CurrentHp 500 costs 1 + 2 = 3 bytes, and -1 costs 1 + 10 = 11.
      if (CurrentHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentHp);
      }
      if (Warning1Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Warning1Count);
      }
      if (Warning2Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Warning2Count);
      }
      if (TotalHurt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalHurt);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (KillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      if (BigRuneNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BigRuneNum);
      }
      if (SmallRuneNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallRuneNum);
      }
      if (ShootNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShootNum);
      }
      if (DeadNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadNum);
      }
      if (AssistNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssistNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero source values replace this instance's values and are not added: KillNum 3 here
      // merged with KillNum 2 gives 2, not 5; a 0 in the source never resets a counter.
      if (other.CurrentHp != 0) {
        CurrentHp = other.CurrentHp;
      }
      if (other.Warning1Count != 0) {
        Warning1Count = other.Warning1Count;
      }
      if (other.Warning2Count != 0) {
        Warning2Count = other.Warning2Count;
      }
      if (other.TotalHurt != 0) {
        TotalHurt = other.TotalHurt;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
      if (other.BigRuneNum != 0) {
        BigRuneNum = other.BigRuneNum;
      }
      if (other.SmallRuneNum != 0) {
        SmallRuneNum = other.SmallRuneNum;
      }
      if (other.ShootNum != 0) {
        ShootNum = other.ShootNum;
      }
      if (other.DeadNum != 0) {
        DeadNum = other.DeadNum;
      }
      if (other.AssistNum != 0) {
        AssistNum = other.AssistNum;
      }
      // Carries unrecognised fields from both instances into this one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A later occurrence of the same tag overwrites the earlier one, so the last value
            // read wins.
            CurrentHp = input.ReadInt32();
            break;
          }
          case 16: {
            Warning1Count = input.ReadInt32();
            break;
          }
          case 24: {
            Warning2Count = input.ReadInt32();
            break;
          }
          case 32: {
            TotalHurt = input.ReadInt32();
            break;
          }
          case 40: {
            Score = input.ReadInt32();
            break;
          }
          case 48: {
            KillNum = input.ReadInt32();
            break;
          }
          case 56: {
            BigRuneNum = input.ReadInt32();
            break;
          }
          case 64: {
            SmallRuneNum = input.ReadInt32();
            break;
          }
          case 72: {
            ShootNum = input.ReadInt32();
            break;
          }
          case 80: {
            DeadNum = input.ReadInt32();
            break;
          }
          case 88: {
            // AssistNum, field 11, is the highest field read; tags from 96 up, or others not
            // listed, fall through to the unknown-field default.
            AssistNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
