/*
 * Defines two Protocol Buffers message classes in namespace OB. HpChangeDetailPct holds ten
 * optional float values. GameSchedule holds integer scores and counters, two nested TeamMessage
 * values, a stage string and a repeated integer list. Each class works the same way: its static
 * Parser builds an empty instance and fills it through MergeFrom(CodedInputStream); WriteTo and
 * CalculateSize walk the fields in field-number order and skip default values; Equals,
 * GetHashCode, Clone and MergeFrom(other) give value semantics. Tags the class does not recognise
 * go into _unknownFields, so they survive a read/write round trip.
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
/// Message of ten float fields, numbered 1 to 10. Each is sent as a fixed 32-bit value and is left
/// off the wire when it equals 0.
/// </summary>
public sealed class HpChangeDetailPct : pb::IMessage<HpChangeDetailPct>
{
  /// <summary>
  /// Parsers built from this instance start each parse with a fresh instance made by the factory
  /// lambda, then merge the bytes into it.
  /// </summary>
  static readonly pb::MessageParser<HpChangeDetailPct> _parser = new pb::MessageParser<HpChangeDetailPct>(() => new HpChangeDetailPct());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in. Every method that uses it checks
  /// for null before touching it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<HpChangeDetailPct> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 7 in the file descriptor's message list. This class is bound to that position, so
    // reordering the messages in the schema changes what this returns.
    get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HpChangeDetailPct() {
  }

  /// <summary>
  /// Copy constructor. Floats are value types, so a plain field copy is independent of the source.
  /// The unknown field set is cloned, so the two instances share no mutable state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HpChangeDetailPct(HpChangeDetailPct other) : this() {
    byAttack_ = other.byAttack_;
    byOverspeed_ = other.byOverspeed_;
    byOverfreq_ = other.byOverfreq_;
    byOverpower_ = other.byOverpower_;
    byOverheat_ = other.byOverheat_;
    byModuleOffline_ = other.byModuleOffline_;
    byPunish_ = other.byPunish_;
    byKill_ = other.byKill_;
    byCrash_ = other.byCrash_;
    byWifiOffline_ = other.byWifiOffline_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HpChangeDetailPct Clone() {
    return new HpChangeDetailPct(this);
  }

  /// <summary>Field number for the "byAttack" field.</summary>
  public const int ByAttackFieldNumber = 1;
  private float byAttack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByAttack {
    get { return byAttack_; }
    set {
      byAttack_ = value;
    }
  }

  /// <summary>Field number for the "byOverspeed" field.</summary>
  public const int ByOverspeedFieldNumber = 2;
  private float byOverspeed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByOverspeed {
    get { return byOverspeed_; }
    set {
      byOverspeed_ = value;
    }
  }

  /// <summary>Field number for the "byOverfreq" field.</summary>
  public const int ByOverfreqFieldNumber = 3;
  private float byOverfreq_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByOverfreq {
    get { return byOverfreq_; }
    set {
      byOverfreq_ = value;
    }
  }

  /// <summary>Field number for the "byOverpower" field.</summary>
  public const int ByOverpowerFieldNumber = 4;
  private float byOverpower_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByOverpower {
    get { return byOverpower_; }
    set {
      byOverpower_ = value;
    }
  }

  /// <summary>Field number for the "byOverheat" field.</summary>
  public const int ByOverheatFieldNumber = 5;
  private float byOverheat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByOverheat {
    get { return byOverheat_; }
    set {
      byOverheat_ = value;
    }
  }

  /// <summary>Field number for the "byModuleOffline" field.</summary>
  public const int ByModuleOfflineFieldNumber = 6;
  private float byModuleOffline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByModuleOffline {
    get { return byModuleOffline_; }
    set {
      byModuleOffline_ = value;
    }
  }

  /// <summary>Field number for the "byPunish" field.</summary>
  public const int ByPunishFieldNumber = 7;
  private float byPunish_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByPunish {
    get { return byPunish_; }
    set {
      byPunish_ = value;
    }
  }

  /// <summary>Field number for the "byKill" field.</summary>
  public const int ByKillFieldNumber = 8;
  private float byKill_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByKill {
    get { return byKill_; }
    set {
      byKill_ = value;
    }
  }

  /// <summary>Field number for the "byCrash" field.</summary>
  public const int ByCrashFieldNumber = 9;
  private float byCrash_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByCrash {
    get { return byCrash_; }
    set {
      byCrash_ = value;
    }
  }

  /// <summary>Field number for the "byWifiOffline" field.</summary>
  public const int ByWifiOfflineFieldNumber = 10;
  private float byWifiOffline_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float ByWifiOffline {
    get { return byWifiOffline_; }
    set {
      byWifiOffline_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as HpChangeDetailPct);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(HpChangeDetailPct other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Floats are compared by their bit patterns, not with ==. As a result NaN equals a NaN with
    // the same bits, while 0.0 and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByAttack, other.ByAttack)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByOverspeed, other.ByOverspeed)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByOverfreq, other.ByOverfreq)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByOverpower, other.ByOverpower)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByOverheat, other.ByOverheat)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByModuleOffline, other.ByModuleOffline)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByPunish, other.ByPunish)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByKill, other.ByKill)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByCrash, other.ByCrash)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ByWifiOffline, other.ByWifiOffline)) return false;
    // Two null unknown-field sets are equal. A null set never equals a non-null one, even an empty
    // one.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ByAttack != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByAttack);
    if (ByOverspeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByOverspeed);
    if (ByOverfreq != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByOverfreq);
    if (ByOverpower != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByOverpower);
    if (ByOverheat != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByOverheat);
    if (ByModuleOffline != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByModuleOffline);
    if (ByPunish != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByPunish);
    if (ByKill != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByKill);
    if (ByCrash != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByCrash);
    if (ByWifiOffline != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ByWifiOffline);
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
    if (ByAttack != 0F) {
      // A tag is the field number shifted left 3 plus the wire type. Here (1 << 3) | 5 = 13, where
      // 5 means fixed 32 bits. The later tags step by 8: 21, 29, and so on up to 85 for field 10.
      output.WriteRawTag(13);
      output.WriteFloat(ByAttack);
    }
    if (ByOverspeed != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(ByOverspeed);
    }
    if (ByOverfreq != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(ByOverfreq);
    }
    if (ByOverpower != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(ByOverpower);
    }
    if (ByOverheat != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(ByOverheat);
    }
    if (ByModuleOffline != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(ByModuleOffline);
    }
    if (ByPunish != 0F) {
      output.WriteRawTag(61);
      output.WriteFloat(ByPunish);
    }
    if (ByKill != 0F) {
      output.WriteRawTag(69);
      output.WriteFloat(ByKill);
    }
    if (ByCrash != 0F) {
      output.WriteRawTag(77);
      output.WriteFloat(ByCrash);
    }
    if (ByWifiOffline != 0F) {
      output.WriteRawTag(85);
      output.WriteFloat(ByWifiOffline);
    }
    // Unknown fields read earlier are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ByAttack != 0F) {
      size += 1 + 4;
    }
    if (ByOverspeed != 0F) {
      size += 1 + 4;
    }
    if (ByOverfreq != 0F) {
      size += 1 + 4;
    }
    if (ByOverpower != 0F) {
      size += 1 + 4;
    }
    if (ByOverheat != 0F) {
      size += 1 + 4;
    }
    if (ByModuleOffline != 0F) {
      size += 1 + 4;
    }
    if (ByPunish != 0F) {
      size += 1 + 4;
    }
    if (ByKill != 0F) {
      size += 1 + 4;
    }
    if (ByCrash != 0F) {
      size += 1 + 4;
    }
    if (ByWifiOffline != 0F) {
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(HpChangeDetailPct other) {
    if (other == null) {
      return;
    }
    if (other.ByAttack != 0F) {
      ByAttack = other.ByAttack;
    }
    if (other.ByOverspeed != 0F) {
      ByOverspeed = other.ByOverspeed;
    }
    if (other.ByOverfreq != 0F) {
      ByOverfreq = other.ByOverfreq;
    }
    if (other.ByOverpower != 0F) {
      ByOverpower = other.ByOverpower;
    }
    if (other.ByOverheat != 0F) {
      ByOverheat = other.ByOverheat;
    }
    if (other.ByModuleOffline != 0F) {
      ByModuleOffline = other.ByModuleOffline;
    }
    if (other.ByPunish != 0F) {
      ByPunish = other.ByPunish;
    }
    if (other.ByKill != 0F) {
      ByKill = other.ByKill;
    }
    if (other.ByCrash != 0F) {
      ByCrash = other.ByCrash;
    }
    if (other.ByWifiOffline != 0F) {
      ByWifiOffline = other.ByWifiOffline;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below, including a known field number with an unexpected wire
          // type, is stored rather than dropped, so WriteTo can send it on.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 13: {
          ByAttack = input.ReadFloat();
          break;
        }
        case 21: {
          ByOverspeed = input.ReadFloat();
          break;
        }
        case 29: {
          ByOverfreq = input.ReadFloat();
          break;
        }
        case 37: {
          ByOverpower = input.ReadFloat();
          break;
        }
        case 45: {
          ByOverheat = input.ReadFloat();
          break;
        }
        case 53: {
          ByModuleOffline = input.ReadFloat();
          break;
        }
        case 61: {
          ByPunish = input.ReadFloat();
          break;
        }
        case 69: {
          ByKill = input.ReadFloat();
          break;
        }
        case 77: {
          ByCrash = input.ReadFloat();
          break;
        }
        case 85: {
          ByWifiOffline = input.ReadFloat();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Message describing one game. It holds integer fields, two nested TeamMessage fields that may
/// each be null, a stage string that is never null, and a repeated integer list called records.
/// Nested messages and the list are copied deeply in Clone and merged rather than replaced in
/// MergeFrom.
/// </summary>
public sealed class GameSchedule : pb::IMessage<GameSchedule>
{
  static readonly pb::MessageParser<GameSchedule> _parser = new pb::MessageParser<GameSchedule>(() => new GameSchedule());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GameSchedule> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 in the file descriptor's message list, which binds this class to that schema
    // position.
    get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameSchedule() {
  }

  /// <summary>
  /// Deep copy. Each team that is not null is cloned, the records list gets its own clone, and
  /// unknown fields are cloned. Changing the copy never affects the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameSchedule(GameSchedule other) : this() {
    blueScore_ = other.blueScore_;
    BlueTeam = other.blueTeam_ != null ? other.BlueTeam.Clone() : null;
    gameId_ = other.gameId_;
    redScore_ = other.redScore_;
    RedTeam = other.redTeam_ != null ? other.RedTeam.Clone() : null;
    round_ = other.round_;
    stage_ = other.stage_;
    totalRound_ = other.totalRound_;
    records_ = other.records_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GameSchedule Clone() {
    return new GameSchedule(this);
  }

  /// <summary>Field number for the "blueScore" field.</summary>
  public const int BlueScoreFieldNumber = 1;
  private int blueScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BlueScore {
    get { return blueScore_; }
    set {
      blueScore_ = value;
    }
  }

  /// <summary>Field number for the "blueTeam" field.</summary>
  public const int BlueTeamFieldNumber = 2;
  private global::OB.TeamMessage blueTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::OB.TeamMessage BlueTeam {
    get { return blueTeam_; }
    set {
      blueTeam_ = value;
    }
  }

  /// <summary>Field number for the "gameId" field.</summary>
  public const int GameIdFieldNumber = 3;
  private int gameId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GameId {
    get { return gameId_; }
    set {
      gameId_ = value;
    }
  }

  /// <summary>Field number for the "redScore" field.</summary>
  public const int RedScoreFieldNumber = 4;
  private int redScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RedScore {
    get { return redScore_; }
    set {
      redScore_ = value;
    }
  }

  /// <summary>Field number for the "redTeam" field.</summary>
  public const int RedTeamFieldNumber = 5;
  private global::OB.TeamMessage redTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::OB.TeamMessage RedTeam {
    get { return redTeam_; }
    set {
      redTeam_ = value;
    }
  }

  /// <summary>Field number for the "round" field.</summary>
  public const int RoundFieldNumber = 6;
  private int round_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  /// <summary>Field number for the "stage" field.</summary>
  public const int StageFieldNumber = 7;
  /// <summary>
  /// Starts as the empty string, and its setter refuses null, so Stage.Length is always safe to
  /// read in the methods below.
  /// </summary>
  private string stage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Stage {
    get { return stage_; }
    set {
      // Assigning null throws ArgumentNullException. Callers must pass "" to clear the stage.
      stage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "totalRound" field.</summary>
  public const int TotalRoundFieldNumber = 8;
  private int totalRound_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TotalRound {
    get { return totalRound_; }
    set {
      totalRound_ = value;
    }
  }

  /// <summary>Field number for the "records" field.</summary>
  public const int RecordsFieldNumber = 9;
  /// <summary>
  /// Codec for the records list, built with tag 74 = (9 &lt;&lt; 3) | 2. That makes WriteTo emit
  /// the values packed into one length-delimited block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_records_codec
      = pb::FieldCodec.ForInt32(74);
  /// <summary>
  /// Readonly and created up front, so Records is never null and callers change it in place rather
  /// than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<int> records_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Records {
    get { return records_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GameSchedule);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GameSchedule other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BlueScore != other.BlueScore) return false;
    if (!object.Equals(BlueTeam, other.BlueTeam)) return false;
    if (GameId != other.GameId) return false;
    if (RedScore != other.RedScore) return false;
    if (!object.Equals(RedTeam, other.RedTeam)) return false;
    if (Round != other.Round) return false;
    if (Stage != other.Stage) return false;
    if (TotalRound != other.TotalRound) return false;
    if(!records_.Equals(other.records_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (BlueScore != 0) hash ^= BlueScore.GetHashCode();
    if (blueTeam_ != null) hash ^= BlueTeam.GetHashCode();
    if (GameId != 0) hash ^= GameId.GetHashCode();
    if (RedScore != 0) hash ^= RedScore.GetHashCode();
    if (redTeam_ != null) hash ^= RedTeam.GetHashCode();
    if (Round != 0) hash ^= Round.GetHashCode();
    if (Stage.Length != 0) hash ^= Stage.GetHashCode();
    if (TotalRound != 0) hash ^= TotalRound.GetHashCode();
    hash ^= records_.GetHashCode();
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
    if (BlueScore != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BlueScore);
    }
    if (blueTeam_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(BlueTeam);
    }
    if (GameId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(GameId);
    }
    if (RedScore != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(RedScore);
    }
    if (redTeam_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(RedTeam);
    }
    if (Round != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Round);
    }
    if (Stage.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Stage);
    }
    if (TotalRound != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(TotalRound);
    }
    // Writes nothing when the list is empty. Otherwise it writes one packed block under tag 74.
    records_.WriteTo(output, _repeated_records_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (BlueScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlueScore);
    }
    if (blueTeam_ != null) {
      // ComputeMessageSize includes the length prefix in front of the nested team's bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlueTeam);
    }
    if (GameId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameId);
    }
    if (RedScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RedScore);
    }
    if (redTeam_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedTeam);
    }
    if (Round != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
    }
    if (Stage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Stage);
    }
    if (TotalRound != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalRound);
    }
    size += records_.CalculateSize(_repeated_records_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GameSchedule other) {
    if (other == null) {
      return;
    }
    if (other.BlueScore != 0) {
      BlueScore = other.BlueScore;
    }
    if (other.blueTeam_ != null) {
      if (blueTeam_ == null) {
        blueTeam_ = new global::OB.TeamMessage();
      }
      BlueTeam.MergeFrom(other.BlueTeam);
    }
    if (other.GameId != 0) {
      GameId = other.GameId;
    }
    if (other.RedScore != 0) {
      RedScore = other.RedScore;
    }
    if (other.redTeam_ != null) {
      if (redTeam_ == null) {
        redTeam_ = new global::OB.TeamMessage();
      }
      RedTeam.MergeFrom(other.RedTeam);
    }
    if (other.Round != 0) {
      Round = other.Round;
    }
    if (other.Stage.Length != 0) {
      Stage = other.Stage;
    }
    if (other.TotalRound != 0) {
      TotalRound = other.TotalRound;
    }
    // Appends, so merging the same source twice doubles its entries.
    records_.Add(other.records_);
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
          BlueScore = input.ReadInt32();
          break;
        }
        case 18: {
          // When the team tag repeats, later bytes are merged into the same instance, which
          // follows the protobuf rule that repeated embedded messages merge.
          if (blueTeam_ == null) {
            blueTeam_ = new global::OB.TeamMessage();
          }
          input.ReadMessage(blueTeam_);
          break;
        }
        case 24: {
          GameId = input.ReadInt32();
          break;
        }
        case 32: {
          RedScore = input.ReadInt32();
          break;
        }
        case 42: {
          if (redTeam_ == null) {
            redTeam_ = new global::OB.TeamMessage();
          }
          input.ReadMessage(redTeam_);
          break;
        }
        case 48: {
          Round = input.ReadInt32();
          break;
        }
        case 58: {
          Stage = input.ReadString();
          break;
        }
        case 64: {
          TotalRound = input.ReadInt32();
          break;
        }
        // Both encodings of field 9 are accepted: 74 is the packed, length-delimited form and 72 =
        // (9 << 3) | 0 is a single varint. AddEntriesFrom reads whichever form the tag indicates.
        case 74:
        case 72: {
          records_.AddEntriesFrom(input, _repeated_records_codec);
          break;
        }
      }
    }
  }
}

#endregion
}
#endregion Designer generated code
