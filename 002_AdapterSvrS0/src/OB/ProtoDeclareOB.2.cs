/*
 * Defines two protobuf message classes in namespace OB: Damage, a flat record of seven integer and
 * enum fields, and GameScheduleResponse, which adds strings, a repeated int list and two nested
 * TeamMessage values. Each class follows one cycle: Parser or the stream MergeFrom reads tagged
 * fields from a CodedInputStream, properties expose them, and CalculateSize and WriteTo must agree
 * byte for byte when serializing. Equals, GetHashCode, Clone and the message-to-message MergeFrom
 * all work over the same field set. Scalar fields holding their default are skipped on write, in
 * hashing and when merging, so a default can never overwrite a value already set. Tags the switch
 * does not recognize are kept in _unknownFields and written back out, so they survive a read-write
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OB {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Damage : pb::IMessage<Damage>
{
  /// <summary>
  /// Shared parser; its factory builds a fresh empty Damage for every parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<Damage> _parser = new pb::MessageParser<Damage>(() => new Damage());
  /// <summary>
  /// Stays null until MergeFrom meets a tag it does not handle; every use below tests for null or
  /// passes it to UnknownFieldSet helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Damage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by position in the file descriptor's MessageTypes list,
    // so the index must track the order of message declarations there.
    get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Damage() {
  }
  /// <summary>
  /// Copy constructor behind Clone; the fields are value types, so assigning them copies them, and
  /// only the unknown-field set needs its own clone.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Damage(Damage other) : this() {
    robotId_ = other.robotId_;
    robotType_ = other.robotType_;
    teamType_ = other.teamType_;
    bulletDamage_ = other.bulletDamage_;
    bulletNum_ = other.bulletNum_;
    golfDamage_ = other.golfDamage_;
    golfNum_ = other.golfNum_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Damage Clone() {
    return new Damage(this);
  }

  /// <summary>Field number for the "RobotId" field.</summary>
  public const int RobotIdFieldNumber = 1;
  private int robotId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RobotId {
    get { return robotId_; }
    set {
      robotId_ = value;
    }
  }

  /// <summary>Field number for the "RobotType" field.</summary>
  public const int RobotTypeFieldNumber = 2;
  /// <summary>
  /// Ugv is the value this class treats as the default: WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom all skip RobotType when it equals Ugv.
  /// </summary>
  private global::OB.Type robotType_ = global::OB.Type.Ugv;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::OB.Type RobotType {
    get { return robotType_; }
    set {
      robotType_ = value;
    }
  }

  /// <summary>Field number for the "TeamType" field.</summary>
  public const int TeamTypeFieldNumber = 3;
  /// <summary>
  /// Red plays the same default role for TeamType, so a Red team is never written to the wire and
  /// reads back as Red only because it is the initial value.
  /// </summary>
  private global::OB.TeamType teamType_ = global::OB.TeamType.Red;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::OB.TeamType TeamType {
    get { return teamType_; }
    set {
      teamType_ = value;
    }
  }

  /// <summary>Field number for the "BulletDamage" field.</summary>
  public const int BulletDamageFieldNumber = 4;
  private int bulletDamage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BulletDamage {
    get { return bulletDamage_; }
    set {
      bulletDamage_ = value;
    }
  }

  /// <summary>Field number for the "BulletNum" field.</summary>
  public const int BulletNumFieldNumber = 5;
  private int bulletNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BulletNum {
    get { return bulletNum_; }
    set {
      bulletNum_ = value;
    }
  }

  /// <summary>Field number for the "GolfDamage" field.</summary>
  public const int GolfDamageFieldNumber = 6;
  private int golfDamage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GolfDamage {
    get { return golfDamage_; }
    set {
      golfDamage_ = value;
    }
  }

  /// <summary>Field number for the "GolfNum" field.</summary>
  public const int GolfNumFieldNumber = 7;
  private int golfNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GolfNum {
    get { return golfNum_; }
    set {
      golfNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A null or non-Damage argument becomes null through the as cast and so compares unequal.
    return Equals(other as Damage);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Damage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RobotId != other.RobotId) return false;
    if (RobotType != other.RobotType) return false;
    if (TeamType != other.TeamType) return false;
    if (BulletDamage != other.BulletDamage) return false;
    if (BulletNum != other.BulletNum) return false;
    if (GolfDamage != other.GolfDamage) return false;
    if (GolfNum != other.GolfNum) return false;
    // The static object.Equals returns true when both sets are null, so two messages without
    // unknown fields can still be equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Fields at their default are left out of the hash, matching WriteTo, so two messages that
    // serialize identically also hash identically.
    int hash = 1;
    if (RobotId != 0) hash ^= RobotId.GetHashCode();
    if (RobotType != global::OB.Type.Ugv) hash ^= RobotType.GetHashCode();
    if (TeamType != global::OB.TeamType.Red) hash ^= TeamType.GetHashCode();
    if (BulletDamage != 0) hash ^= BulletDamage.GetHashCode();
    if (BulletNum != 0) hash ^= BulletNum.GetHashCode();
    if (GolfDamage != 0) hash ^= GolfDamage.GetHashCode();
    if (GolfNum != 0) hash ^= GolfNum.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging, not as the binary wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Zero is omitted from the wire; a reader leaves RobotId at its initial 0, so the value comes
    // back the same without spending bytes.
    if (RobotId != 0) {
      // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint); every tag here
      // is computed as field number times 8 plus wire type.
      output.WriteRawTag(8);
      output.WriteInt32(RobotId);
    }
    // Enum fields use varint wire type as well: tag 16 is (2 << 3) | 0, and the enum is written as
    // its integer value.
    if (RobotType != global::OB.Type.Ugv) {
      output.WriteRawTag(16);
      output.WriteEnum((int) RobotType);
    }
    if (TeamType != global::OB.TeamType.Red) {
      output.WriteRawTag(24);
      output.WriteEnum((int) TeamType);
    }
    if (BulletDamage != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(BulletDamage);
    }
    if (BulletNum != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(BulletNum);
    }
    if (GolfDamage != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(GolfDamage);
    }
    if (GolfNum != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(GolfNum);
    }
    // Unknown fields are appended after all known fields, so their original order relative to the
    // known fields is not kept.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must count exactly the bytes WriteTo emits; the leading 1 is the one-byte tag, since all
    // tags here are below 128. Example: RobotId 300 needs a two-byte varint, so it adds 1 + 2 = 3.
    // A negative Int32 costs ten varint bytes.
    int size = 0;
    if (RobotId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
    }
    if (RobotType != global::OB.Type.Ugv) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RobotType);
    }
    if (TeamType != global::OB.TeamType.Red) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TeamType);
    }
    if (BulletDamage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletDamage);
    }
    if (BulletNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BulletNum);
    }
    if (GolfDamage != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GolfDamage);
    }
    if (GolfNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GolfNum);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Damage other) {
    // Merging a null message is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values are copied, so merging a message whose RobotId is 0 keeps this
    // message's RobotId; there is no way to reset a field to 0 through MergeFrom.
    if (other.RobotId != 0) {
      RobotId = other.RobotId;
    }
    if (other.RobotType != global::OB.Type.Ugv) {
      RobotType = other.RobotType;
    }
    if (other.TeamType != global::OB.TeamType.Red) {
      TeamType = other.TeamType;
    }
    if (other.BulletDamage != 0) {
      BulletDamage = other.BulletDamage;
    }
    if (other.BulletNum != 0) {
      BulletNum = other.BulletNum;
    }
    if (other.GolfDamage != 0) {
      GolfDamage = other.GolfDamage;
    }
    if (other.GolfNum != 0) {
      GolfNum = other.GolfNum;
    }
    // Combines both unknown-field sets; the result is assigned back because the helper may return
    // a new set when this one was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop; fields may arrive in any order, and a later occurrence of a scalar overwrites an
    // earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognized tag, including a known field number sent with an unexpected wire
          // type, is stored raw rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          RobotId = input.ReadInt32();
          break;
        }
        case 16: {
          // The cast does not validate, so an enum number this build does not define is kept as a
          // numeric value and is written back out unchanged.
          robotType_ = (global::OB.Type) input.ReadEnum();
          break;
        }
        case 24: {
          teamType_ = (global::OB.TeamType) input.ReadEnum();
          break;
        }
        case 32: {
          BulletDamage = input.ReadInt32();
          break;
        }
        case 40: {
          BulletNum = input.ReadInt32();
          break;
        }
        case 48: {
          GolfDamage = input.ReadInt32();
          break;
        }
        case 56: {
          GolfNum = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class GameScheduleResponse : pb::IMessage<GameScheduleResponse>
{
  /// <summary>
  /// Shared parser for GameScheduleResponse; like Damage, each parse starts from a new empty
  /// instance.
  /// </summary>
  private static readonly pb::MessageParser<GameScheduleResponse> _parser = new pb::MessageParser<GameScheduleResponse>(() => new GameScheduleResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GameScheduleResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 25 takes the message type that follows Damage's index 24 in the file descriptor's
    // list.
    get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameScheduleResponse() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameScheduleResponse(GameScheduleResponse other) : this() {
    status_ = other.status_;
    stage_ = other.stage_;
    id_ = other.id_;
    gameId_ = other.gameId_;
    round_ = other.round_;
    totalRound_ = other.totalRound_;
    gameStatus_ = other.gameStatus_;
    redScore_ = other.redScore_;
    blueScore_ = other.blueScore_;
    // The repeated list and the two team messages are cloned, making the copy deep: later changes
    // to the clone's Records or teams do not reach the original.
    records_ = other.records_.Clone();
    // A null team stays null in the copy, so presence is preserved; a non-null team is copied
    // through TeamMessage.Clone.
    RedTeam = other.redTeam_ != null ? other.RedTeam.Clone() : null;
    BlueTeam = other.blueTeam_ != null ? other.BlueTeam.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameScheduleResponse Clone() {
    return new GameScheduleResponse(this);
  }

  /// <summary>Field number for the "Status" field.</summary>
  public const int StatusFieldNumber = 1;
  private int status_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "Stage" field.</summary>
  public const int StageFieldNumber = 2;
  /// <summary>
  /// Starts as an empty string and the setter rejects null, so Stage is never null; GetHashCode,
  /// WriteTo and CalculateSize read Stage.Length relying on that.
  /// </summary>
  private string stage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Stage {
    get { return stage_; }
    set {
      // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so clear a field by
      // assigning "" instead of null.
      stage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 3;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "GameId" field.</summary>
  public const int GameIdFieldNumber = 4;
  private int gameId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int GameId {
    get { return gameId_; }
    set {
      gameId_ = value;
    }
  }

  /// <summary>Field number for the "Round" field.</summary>
  public const int RoundFieldNumber = 5;
  private int round_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Round {
    get { return round_; }
    set {
      round_ = value;
    }
  }

  /// <summary>Field number for the "TotalRound" field.</summary>
  public const int TotalRoundFieldNumber = 6;
  private int totalRound_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TotalRound {
    get { return totalRound_; }
    set {
      totalRound_ = value;
    }
  }

  /// <summary>Field number for the "GameStatus" field.</summary>
  public const int GameStatusFieldNumber = 7;
  private string gameStatus_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string GameStatus {
    get { return gameStatus_; }
    set {
      gameStatus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "RedScore" field.</summary>
  public const int RedScoreFieldNumber = 8;
  private int redScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RedScore {
    get { return redScore_; }
    set {
      redScore_ = value;
    }
  }

  /// <summary>Field number for the "BlueScore" field.</summary>
  public const int BlueScoreFieldNumber = 9;
  private int blueScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BlueScore {
    get { return blueScore_; }
    set {
      blueScore_ = value;
    }
  }

  /// <summary>Field number for the "Records" field.</summary>
  public const int RecordsFieldNumber = 10;
  /// <summary>
  /// Codec for field 10 built with tag 82, (10 &lt;&lt; 3) | 2, meaning length-delimited: the list
  /// is written packed, as one tag, a byte length, then the varints back to back.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_records_codec
      = pb::FieldCodec.ForInt32(82);
  /// <summary>
  /// Readonly and exposed without a setter; callers change the list in place through Records, and
  /// it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<int> records_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> Records {
    get { return records_; }
  }

  /// <summary>Field number for the "RedTeam" field.</summary>
  public const int RedTeamFieldNumber = 11;
  /// <summary>
  /// Null means the red team is absent, so unlike the scalar fields this message can tell "not
  /// sent" apart from "sent empty".
  /// </summary>
  private global::OB.TeamMessage redTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::OB.TeamMessage RedTeam {
    get { return redTeam_; }
    set {
      redTeam_ = value;
    }
  }

  /// <summary>Field number for the "BlueTeam" field.</summary>
  public const int BlueTeamFieldNumber = 12;
  private global::OB.TeamMessage blueTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::OB.TeamMessage BlueTeam {
    get { return blueTeam_; }
    set {
      blueTeam_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GameScheduleResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GameScheduleResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Status != other.Status) return false;
    // C# string inequality compares contents ordinally, not references.
    if (Stage != other.Stage) return false;
    if (Id != other.Id) return false;
    if (GameId != other.GameId) return false;
    if (Round != other.Round) return false;
    if (TotalRound != other.TotalRound) return false;
    if (GameStatus != other.GameStatus) return false;
    if (RedScore != other.RedScore) return false;
    if (BlueScore != other.BlueScore) return false;
    // RepeatedField equality compares counts and elements in order, so [1,2] and [2,1] are
    // different messages.
    if(!records_.Equals(other.records_)) return false;
    // object.Equals treats two null teams as equal and a null against a non-null team as unequal
    // before calling TeamMessage.Equals.
    if (!object.Equals(RedTeam, other.RedTeam)) return false;
    if (!object.Equals(BlueTeam, other.BlueTeam)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Status != 0) hash ^= Status.GetHashCode();
    // Stage is tested by length, so an empty string counts as default and leaves the hash
    // unchanged.
    if (Stage.Length != 0) hash ^= Stage.GetHashCode();
    if (Id != 0) hash ^= Id.GetHashCode();
    if (GameId != 0) hash ^= GameId.GetHashCode();
    if (Round != 0) hash ^= Round.GetHashCode();
    if (TotalRound != 0) hash ^= TotalRound.GetHashCode();
    if (GameStatus.Length != 0) hash ^= GameStatus.GetHashCode();
    if (RedScore != 0) hash ^= RedScore.GetHashCode();
    if (BlueScore != 0) hash ^= BlueScore.GetHashCode();
    // The list hash is mixed in unconditionally; an empty list contributes a fixed value in every
    // instance, so equal messages still agree.
    hash ^= records_.GetHashCode();
    if (redTeam_ != null) hash ^= RedTeam.GetHashCode();
    if (blueTeam_ != null) hash ^= BlueTeam.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Status != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Status);
    }
    if (Stage.Length != 0) {
      // Tag 18 is (2 << 3) | 2: strings use the length-delimited wire type, with a byte-length
      // prefix before the UTF-8 text.
      output.WriteRawTag(18);
      output.WriteString(Stage);
    }
    if (Id != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Id);
    }
    if (GameId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(GameId);
    }
    if (Round != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Round);
    }
    if (TotalRound != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(TotalRound);
    }
    if (GameStatus.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(GameStatus);
    }
    if (RedScore != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(RedScore);
    }
    if (BlueScore != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(BlueScore);
    }
    // Writes nothing when Records is empty; otherwise one packed block. Example: values 1, 2, 300
    // take 1 + 1 + 2 = 4 payload bytes, emitted as tag 82, length 4, then the bytes.
    records_.WriteTo(output, _repeated_records_codec);
    if (redTeam_ != null) {
      // Tag 90 is (11 << 3) | 2; WriteMessage prefixes the nested TeamMessage with its own encoded
      // length.
      output.WriteRawTag(90);
      output.WriteMessage(RedTeam);
    }
    if (blueTeam_ != null) {
      // Tag 98 is (12 << 3) | 2, the same length-delimited layout used for RedTeam.
      output.WriteRawTag(98);
      output.WriteMessage(BlueTeam);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Status != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
    }
    if (Stage.Length != 0) {
      // ComputeStringSize covers the length prefix and the UTF-8 byte count, not the character
      // count, so non-ASCII text costs more than Length suggests.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Stage);
    }
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (GameId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameId);
    }
    if (Round != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Round);
    }
    if (TotalRound != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalRound);
    }
    if (GameStatus.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameStatus);
    }
    if (RedScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RedScore);
    }
    if (BlueScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlueScore);
    }
    // Delegates to the same codec WriteTo uses, so the packed tag and length prefix are counted
    // the same way in both.
    size += records_.CalculateSize(_repeated_records_codec);
    if (redTeam_ != null) {
      // ComputeMessageSize includes the nested message's length prefix; the 1 is the tag byte 90.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedTeam);
    }
    if (blueTeam_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlueTeam);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GameScheduleResponse other) {
    if (other == null) {
      return;
    }
    if (other.Status != 0) {
      Status = other.Status;
    }
    // An empty other.Stage leaves this Stage untouched, following the same default-skipping rule
    // as the integer fields.
    if (other.Stage.Length != 0) {
      Stage = other.Stage;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.GameId != 0) {
      GameId = other.GameId;
    }
    if (other.Round != 0) {
      Round = other.Round;
    }
    if (other.TotalRound != 0) {
      TotalRound = other.TotalRound;
    }
    if (other.GameStatus.Length != 0) {
      GameStatus = other.GameStatus;
    }
    if (other.RedScore != 0) {
      RedScore = other.RedScore;
    }
    if (other.BlueScore != 0) {
      BlueScore = other.BlueScore;
    }
    // Appends rather than replaces: merging [3] into [1, 2] gives [1, 2, 3], and duplicates are
    // kept.
    records_.Add(other.records_);
    if (other.redTeam_ != null) {
      // An empty TeamMessage is created first so the incoming team is merged field by field into
      // this one instead of replacing the reference; other.RedTeam is never shared with this
      // object.
      if (redTeam_ == null) {
        redTeam_ = new global::OB.TeamMessage();
      }
      RedTeam.MergeFrom(other.RedTeam);
    }
    if (other.blueTeam_ != null) {
      if (blueTeam_ == null) {
        blueTeam_ = new global::OB.TeamMessage();
      }
      BlueTeam.MergeFrom(other.BlueTeam);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Status = input.ReadInt32();
          break;
        }
        case 18: {
          Stage = input.ReadString();
          break;
        }
        case 24: {
          Id = input.ReadInt32();
          break;
        }
        case 32: {
          GameId = input.ReadInt32();
          break;
        }
        case 40: {
          Round = input.ReadInt32();
          break;
        }
        case 48: {
          TotalRound = input.ReadInt32();
          break;
        }
        case 58: {
          GameStatus = input.ReadString();
          break;
        }
        case 64: {
          RedScore = input.ReadInt32();
          break;
        }
        case 72: {
          BlueScore = input.ReadInt32();
          break;
        }
        // Both encodings of field 10 are accepted: 82 is the packed length-delimited form and 80,
        // (10 << 3) | 0, is a single unpacked varint, so data from either style of writer parses
        // into the same list.
        case 82:
        case 80: {
          records_.AddEntriesFrom(input, _repeated_records_codec);
          break;
        }
        case 90: {
          // A repeated occurrence of field 11 in the input merges into the existing team rather
          // than discarding it, matching the message-to-message MergeFrom.
          if (redTeam_ == null) {
            redTeam_ = new global::OB.TeamMessage();
          }
          input.ReadMessage(redTeam_);
          break;
        }
        case 98: {
          if (blueTeam_ == null) {
            blueTeam_ = new global::OB.TeamMessage();
          }
          // ReadMessage reads the length prefix and limits the nested parse to that many bytes
          // before returning to this loop.
          input.ReadMessage(blueTeam_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
