/*
 * Defines three message types, a game-result record with two nested team summaries, a status
 * reply, and a detailed result with two team data blocks and an advantage graph, that encode to
 * and decode from the Protocol Buffers binary format through Google.Protobuf. A message is read by
 * a `Parser` or a `MergeFrom(CodedInputStream)` call, which dispatches on each wire tag and fills
 * the private fields. Writing relies on `CalculateSize` and `WriteTo` emitting the same fields, so
 * the tag numbers in `WriteTo`, `CalculateSize` and the reader's `switch` must stay in step.
 * Fields holding zero, an empty string or null are skipped on output and read back as those
 * defaults. Tags the reader does not know are kept in `_unknownFields` and written back out, so
 * they survive a read/write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OB {

  #region Messages
  /// <summary>
  /// Game-result record with eleven scalar fields (ints, three strings, one float) and two optional
  /// nested `GameOverInfo` messages, one for each team. No field is required: an unset field reads
  /// as 0, "" or null.
  /// </summary>
  public sealed class GameResultRequest : pb::IMessage<GameResultRequest>
  {
    /// <summary>
    /// Shared parser whose factory lambda builds a fresh empty instance for each parse, which
    /// `MergeFrom(CodedInputStream)` then fills.
    /// </summary>
    private static readonly pb::MessageParser<GameResultRequest> _parser = new pb::MessageParser<GameResultRequest>(() => new GameResultRequest());
    /// <summary>
    /// Holds fields read from input whose tags are not in the reader's switch; stays null until one
    /// is met, and every consumer below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GameResultRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's reflection metadata by its position in the file descriptor's message
      // list; the index must keep pointing at the matching declaration or reflection and JSON
      // output will describe the wrong fields.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultRequest() {
    }

    /// <summary>
    /// Deep copy: value fields and strings are assigned directly, because strings are immutable,
    /// while nested messages and unknown fields get their own clones. The copy can then be changed
    /// without affecting `other`.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultRequest(GameResultRequest other) : this() {
      gameId_ = other.gameId_;
      criterion_ = other.criterion_;
      startTime_ = other.startTime_;
      durationTime_ = other.durationTime_;
      gameCountdown_ = other.gameCountdown_;
      gameStatus_ = other.gameStatus_;
      gameOrder_ = other.gameOrder_;
      winnerTeamId_ = other.winnerTeamId_;
      token_ = other.token_;
      icraScore_ = other.icraScore_;
      gameModel_ = other.gameModel_;
      // A null team stays null rather than becoming an empty message, so "absent" and "present but
      // empty" remain different after cloning.
      BlueTeam = other.blueTeam_ != null ? other.BlueTeam.Clone() : null;
      RedTeam = other.redTeam_ != null ? other.RedTeam.Clone() : null;
      // UnknownFieldSet.Clone returns null when given null, so a message with no unknown fields
      // copies as such.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultRequest Clone() {
      return new GameResultRequest(this);
    }

    /// <summary>Field number for the "gameId" field.</summary>
    public const int GameIdFieldNumber = 1;
    private int gameId_;

    /// <summary>Field number for the "criterion" field.</summary>
    public const int CriterionFieldNumber = 2;
    private int criterion_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int GameId {
      get { return gameId_; }
      set {
        gameId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Criterion {
      get { return criterion_; }
      set {
        criterion_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null, so `Length` checks elsewhere never meet a null, and
    /// the setter keeps it that way.
    /// </summary>
    private string startTime_ = "";

    /// <summary>Field number for the "durationTime" field.</summary>
    public const int DurationTimeFieldNumber = 4;
    private int durationTime_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string StartTime {
      get { return startTime_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so to clear the field assign ""
        // instead of null.
        startTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int DurationTime {
      get { return durationTime_; }
      set {
        durationTime_ = value;
      }
    }

    /// <summary>Field number for the "gameCountdown" field.</summary>
    public const int GameCountdownFieldNumber = 5;
    private int gameCountdown_;

    /// <summary>Field number for the "gameStatus" field.</summary>
    public const int GameStatusFieldNumber = 6;
    private string gameStatus_ = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int GameCountdown {
      get { return gameCountdown_; }
      set {
        gameCountdown_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameOrder" field.</summary>
    public const int GameOrderFieldNumber = 7;
    private int gameOrder_;

    /// <summary>Field number for the "winnerTeamId" field.</summary>
    public const int WinnerTeamIdFieldNumber = 8;
    private int winnerTeamId_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int GameOrder {
      get { return gameOrder_; }
      set {
        gameOrder_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int WinnerTeamId {
      get { return winnerTeamId_; }
      set {
        winnerTeamId_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 9;
    private string token_ = "";

    /// <summary>Field number for the "icraScore" field.</summary>
    public const int IcraScoreFieldNumber = 10;
    /// <summary>
    /// Single-precision value sent as a fixed 4-byte field rather than a varint, which is why its
    /// size is a constant in CalculateSize.
    /// </summary>
    private float icraScore_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public float IcraScore {
      get { return icraScore_; }
      set {
        icraScore_ = value;
      }
    }

    /// <summary>Field number for the "gameModel" field.</summary>
    public const int GameModelFieldNumber = 11;
    private int gameModel_;

    /// <summary>Field number for the "blueTeam" field.</summary>
    public const int BlueTeamFieldNumber = 12;
    /// <summary>
    /// Null here means the team summary is absent; it is neither written nor counted in size or
    /// hash.
    /// </summary>
    private global::OB.GameOverInfo blueTeam_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int GameModel {
      get { return gameModel_; }
      set {
        gameModel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::OB.GameOverInfo BlueTeam {
      get { return blueTeam_; }
      set {
        blueTeam_ = value;
      }
    }

    /// <summary>Field number for the "redTeam" field.</summary>
    public const int RedTeamFieldNumber = 13;
    private global::OB.GameOverInfo redTeam_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::OB.GameOverInfo RedTeam {
      get { return redTeam_; }
      set {
        redTeam_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GameResultRequest);
    }

    /// <summary>
    /// Value equality over every field plus unknown fields; nested teams compare through their own
    /// Equals via object.Equals, which also treats two nulls as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GameResultRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameId != other.GameId) return false;
      if (Criterion != other.Criterion) return false;
      if (StartTime != other.StartTime) return false;
      if (DurationTime != other.DurationTime) return false;
      if (GameCountdown != other.GameCountdown) return false;
      if (GameStatus != other.GameStatus) return false;
      if (GameOrder != other.GameOrder) return false;
      if (WinnerTeamId != other.WinnerTeamId) return false;
      if (Token != other.Token) return false;
      // Compares the float by bit pattern, so two NaNs with the same bits count as equal, while
      // 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(IcraScore, other.IcraScore)) return false;
      if (GameModel != other.GameModel) return false;
      if (!object.Equals(BlueTeam, other.BlueTeam)) return false;
      if (!object.Equals(RedTeam, other.RedTeam)) return false;
      // Static object.Equals, so two null unknown-field sets are equal, while null against a
      // non-empty set is not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so fields left at default
      // contribute nothing and equal messages get equal hashes.
      int hash = 1;
      if (GameId != 0) hash ^= GameId.GetHashCode();
      if (Criterion != 0) hash ^= Criterion.GetHashCode();
      if (StartTime.Length != 0) hash ^= StartTime.GetHashCode();
      if (DurationTime != 0) hash ^= DurationTime.GetHashCode();
      if (GameCountdown != 0) hash ^= GameCountdown.GetHashCode();
      if (GameStatus.Length != 0) hash ^= GameStatus.GetHashCode();
      if (GameOrder != 0) hash ^= GameOrder.GetHashCode();
      if (WinnerTeamId != 0) hash ^= WinnerTeamId.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      // Uses the same bitwise comparer as Equals so the hash agrees with equality for NaN and
      // negative zero.
      if (IcraScore != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(IcraScore);
      if (GameModel != 0) hash ^= GameModel.GetHashCode();
      if (blueTeam_ != null) hash ^= BlueTeam.GetHashCode();
      if (redTeam_ != null) hash ^= RedTeam.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields in ascending field order, each as a tag followed by its
    /// value. Tag = field number shifted left 3 bits, OR'd with the wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameId != 0) {
        // Example: field 1, varint type 0 gives (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(GameId);
      }
      if (Criterion != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Criterion);
      }
      if (StartTime.Length != 0) {
        // Field 3, length-delimited type 2 gives (3 << 3) | 2 = 26, followed by the UTF-8 byte
        // length and the bytes.
        output.WriteRawTag(26);
        output.WriteString(StartTime);
      }
      if (DurationTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DurationTime);
      }
      if (GameCountdown != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(GameCountdown);
      }
      if (GameStatus.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GameStatus);
      }
      if (GameOrder != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(GameOrder);
      }
      if (WinnerTeamId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(WinnerTeamId);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Token);
      }
      if (IcraScore != 0F) {
        // Field 10, 32-bit fixed type 5 gives (10 << 3) | 5 = 85, then four little-endian bytes.
        output.WriteRawTag(85);
        output.WriteFloat(IcraScore);
      }
      if (GameModel != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(GameModel);
      }
      if (blueTeam_ != null) {
        // Field 12 as length-delimited: (12 << 3) | 2 = 98; WriteMessage writes the nested size
        // first and then its fields.
        output.WriteRawTag(98);
        output.WriteMessage(BlueTeam);
      }
      if (redTeam_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(RedTeam);
      }
      // Unknown fields go last, after all known fields, preserving data this type could not
      // interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (GameId != 0) {
        // Every tag here is below 128, so it takes one byte. Example: GameId 300 is a 2-byte
        // varint, giving 1 + 2 = 3. A negative int32 always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameId);
      }
      if (Criterion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Criterion);
      }
      if (StartTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartTime);
      }
      if (DurationTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationTime);
      }
      if (GameCountdown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameCountdown);
      }
      if (GameStatus.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameStatus);
      }
      if (GameOrder != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameOrder);
      }
      if (WinnerTeamId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinnerTeamId);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (IcraScore != 0F) {
        // One tag byte plus a fixed four-byte float, 5 bytes whatever the value.
        size += 1 + 4;
      }
      if (GameModel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameModel);
      }
      if (blueTeam_ != null) {
        // ComputeMessageSize counts the nested message's bytes plus its own length varint, so
        // nested sizes are recomputed on each call.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlueTeam);
      }
      if (redTeam_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedTeam);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GameResultRequest other) {
      if (other == null) {
        return;
      }
      if (other.GameId != 0) {
        GameId = other.GameId;
      }
      if (other.Criterion != 0) {
        Criterion = other.Criterion;
      }
      if (other.StartTime.Length != 0) {
        StartTime = other.StartTime;
      }
      if (other.DurationTime != 0) {
        DurationTime = other.DurationTime;
      }
      if (other.GameCountdown != 0) {
        GameCountdown = other.GameCountdown;
      }
      if (other.GameStatus.Length != 0) {
        GameStatus = other.GameStatus;
      }
      if (other.GameOrder != 0) {
        GameOrder = other.GameOrder;
      }
      if (other.WinnerTeamId != 0) {
        WinnerTeamId = other.WinnerTeamId;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.IcraScore != 0F) {
        IcraScore = other.IcraScore;
      }
      if (other.GameModel != 0) {
        GameModel = other.GameModel;
      }
      if (other.blueTeam_ != null) {
        // Nested teams are merged field by field into an existing instance rather than replaced. A
        // missing instance is created empty first, so MergeFrom always has a target.
        if (blueTeam_ == null) {
          BlueTeam = new global::OB.GameOverInfo();
        }
        BlueTeam.MergeFrom(other.BlueTeam);
      }
      if (other.redTeam_ != null) {
        if (redTeam_ == null) {
          RedTeam = new global::OB.GameOverInfo();
        }
        RedTeam.MergeFrom(other.RedTeam);
      }
      // Combines both unknown-field sets into the result, creating one if only `other` has unknown
      // fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or current limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including one whose wire type differs from the expected
            // one, is stored in the unknown-field set and not dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            GameId = input.ReadInt32();
            break;
          }
          case 16: {
            Criterion = input.ReadInt32();
            break;
          }
          case 26: {
            // Goes through the StartTime setter; ReadString never yields null, so the null check
            // passes.
            StartTime = input.ReadString();
            break;
          }
          case 32: {
            DurationTime = input.ReadInt32();
            break;
          }
          case 40: {
            GameCountdown = input.ReadInt32();
            break;
          }
          case 50: {
            GameStatus = input.ReadString();
            break;
          }
          case 56: {
            GameOrder = input.ReadInt32();
            break;
          }
          case 64: {
            WinnerTeamId = input.ReadInt32();
            break;
          }
          case 74: {
            Token = input.ReadString();
            break;
          }
          case 85: {
            IcraScore = input.ReadFloat();
            break;
          }
          case 88: {
            GameModel = input.ReadInt32();
            break;
          }
          case 98: {
            // Creating the instance only when null lets repeated occurrences of field 12 in one
            // stream combine rather than discard earlier data.
            if (blueTeam_ == null) {
              BlueTeam = new global::OB.GameOverInfo();
            }
            input.ReadMessage(BlueTeam);
            break;
          }
          case 106: {
            if (redTeam_ == null) {
              RedTeam = new global::OB.GameOverInfo();
            }
            input.ReadMessage(RedTeam);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying a single int status; 0 is the default and is not written, so an empty payload
  /// reads back as Status 0.
  /// </summary>
  public sealed class GameResultResponse : pb::IMessage<GameResultResponse>
  {
    private static readonly pb::MessageParser<GameResultResponse> _parser = new pb::MessageParser<GameResultResponse>(() => new GameResultResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GameResultResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultResponse(GameResultResponse other) : this() {
      // Only an int and the unknown fields exist, so the copy is complete without any nested
      // cloning.
      status_ = other.status_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultResponse Clone() {
      return new GameResultResponse(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    private int status_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GameResultResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GameResultResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // With Status 0 and no unknown fields the hash stays 1, the same as for a freshly built
      // instance.
      if (Status != 0) hash ^= Status.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Status != 0) {
        // Field 1 as varint: tag (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Status);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GameResultResponse other) {
      if (other == null) {
        return;
      }
      // Status 0 in `other` leaves this Status unchanged, because 0 is indistinguishable from "not
      // set".
      if (other.Status != 0) {
        Status = other.Status;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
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
        }
      }
    }

  }

  /// <summary>
  /// Detailed result: an int game id plus three optional nested messages, two `ResultTeamInfo`
  /// blocks and a `ResultAdvantageGraph`. Each nested field is null until set or read.
  /// </summary>
  public sealed class GameResultDataRequest : pb::IMessage<GameResultDataRequest>
  {
    private static readonly pb::MessageParser<GameResultDataRequest> _parser = new pb::MessageParser<GameResultDataRequest>(() => new GameResultDataRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<GameResultDataRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultDataRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultDataRequest(GameResultDataRequest other) : this() {
      gameId_ = other.gameId_;
      // Each nested message is cloned independently; nulls carry over as null, so absent parts
      // stay absent in the copy.
      BlueTeamData = other.blueTeamData_ != null ? other.BlueTeamData.Clone() : null;
      RedTeamData = other.redTeamData_ != null ? other.RedTeamData.Clone() : null;
      ResultAdvantageGraph = other.resultAdvantageGraph_ != null ? other.ResultAdvantageGraph.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public GameResultDataRequest Clone() {
      return new GameResultDataRequest(this);
    }

    /// <summary>Field number for the "gameId" field.</summary>
    public const int GameIdFieldNumber = 1;
    private int gameId_;

    /// <summary>Field number for the "blueTeamData" field.</summary>
    public const int BlueTeamDataFieldNumber = 2;
    private global::OB.ResultTeamInfo blueTeamData_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int GameId {
      get { return gameId_; }
      set {
        gameId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::OB.ResultTeamInfo BlueTeamData {
      get { return blueTeamData_; }
      set {
        blueTeamData_ = value;
      }
    }

    /// <summary>Field number for the "redTeamData" field.</summary>
    public const int RedTeamDataFieldNumber = 3;
    private global::OB.ResultTeamInfo redTeamData_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::OB.ResultTeamInfo RedTeamData {
      get { return redTeamData_; }
      set {
        redTeamData_ = value;
      }
    }

    /// <summary>Field number for the "resultAdvantageGraph" field.</summary>
    public const int ResultAdvantageGraphFieldNumber = 4;
    private global::OB.ResultAdvantageGraph resultAdvantageGraph_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::OB.ResultAdvantageGraph ResultAdvantageGraph {
      get { return resultAdvantageGraph_; }
      set {
        resultAdvantageGraph_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GameResultDataRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(GameResultDataRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameId != other.GameId) return false;
      if (!object.Equals(BlueTeamData, other.BlueTeamData)) return false;
      if (!object.Equals(RedTeamData, other.RedTeamData)) return false;
      if (!object.Equals(ResultAdvantageGraph, other.ResultAdvantageGraph)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (GameId != 0) hash ^= GameId.GetHashCode();
      if (blueTeamData_ != null) hash ^= BlueTeamData.GetHashCode();
      if (redTeamData_ != null) hash ^= RedTeamData.GetHashCode();
      if (resultAdvantageGraph_ != null) hash ^= ResultAdvantageGraph.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameId);
      }
      if (blueTeamData_ != null) {
        // Field 2 as length-delimited: (2 << 3) | 2 = 18; field 3 below gives 26, and field 4
        // gives 34.
        output.WriteRawTag(18);
        output.WriteMessage(BlueTeamData);
      }
      if (redTeamData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RedTeamData);
      }
      if (resultAdvantageGraph_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ResultAdvantageGraph);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (GameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameId);
      }
      if (blueTeamData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlueTeamData);
      }
      if (redTeamData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedTeamData);
      }
      if (resultAdvantageGraph_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResultAdvantageGraph);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(GameResultDataRequest other) {
      if (other == null) {
        return;
      }
      if (other.GameId != 0) {
        GameId = other.GameId;
      }
      if (other.blueTeamData_ != null) {
        // Creates an empty ResultTeamInfo only when none exists, then merges into it, so data
        // already present in this instance's blue team is kept unless `other` overrides it.
        if (blueTeamData_ == null) {
          BlueTeamData = new global::OB.ResultTeamInfo();
        }
        BlueTeamData.MergeFrom(other.BlueTeamData);
      }
      if (other.redTeamData_ != null) {
        if (redTeamData_ == null) {
          RedTeamData = new global::OB.ResultTeamInfo();
        }
        RedTeamData.MergeFrom(other.RedTeamData);
      }
      if (other.resultAdvantageGraph_ != null) {
        if (resultAdvantageGraph_ == null) {
          ResultAdvantageGraph = new global::OB.ResultAdvantageGraph();
        }
        ResultAdvantageGraph.MergeFrom(other.ResultAdvantageGraph);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            GameId = input.ReadInt32();
            break;
          }
          case 18: {
            if (blueTeamData_ == null) {
              BlueTeamData = new global::OB.ResultTeamInfo();
            }
            input.ReadMessage(BlueTeamData);
            break;
          }
          case 26: {
            if (redTeamData_ == null) {
              RedTeamData = new global::OB.ResultTeamInfo();
            }
            input.ReadMessage(RedTeamData);
            break;
          }
          // Field 4 length-delimited: ReadMessage reads the length prefix and fills the graph,
          // creating it on first sight.
          case 34: {
            if (resultAdvantageGraph_ == null) {
              ResultAdvantageGraph = new global::OB.ResultAdvantageGraph();
            }
            input.ReadMessage(ResultAdvantageGraph);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
