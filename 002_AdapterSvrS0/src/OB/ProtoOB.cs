/*
 * Defines three protobuf message classes in namespace OB. GameHp carries match status, countdown,
 * pause flag, elapsed time, two version numbers and two TeamData sub-messages; BuffSlot holds an
 * ordered list of BuffItem; BuffItem holds a buff id, a countdown and an Hp change. In each class,
 * fields holding their default value (zero, false, Idle, BuffNone or null) are left off the wire
 * by WriteTo and CalculateSize and are skipped by MergeFrom(other). MergeFrom(CodedInputStream)
 * dispatches on the raw tag and keeps any field it does not recognise, so WriteTo can emit it
 * again. A nested message's length prefix comes from CalculateSize before its bytes are written,
 * so a message must not change while it is being serialized.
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
  ///GameHp 信息同步
  /// </summary>
  public sealed partial class GameHp : pb::IMessage<GameHp>
  {
    /// <summary>
    /// One shared parser whose factory builds an empty GameHp, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameHp> _parser = new pb::MessageParser<GameHp>(() => new GameHp());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognise and stays null until one arrives.
    /// Clone, Equals, GetHashCode, WriteTo and CalculateSize all carry it along.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameHp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in ProtoDeclareOBReflection.Descriptor. BuffSlot
      // and BuffItem use 1 and 2, so each class finds its own descriptor by position.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

      /// <summary>
      /// 战局状态
      /// </summary>
      public const int GameStatusFieldNumber = 1;
      /// <summary>
      /// Idle is the default: while GameStatus holds it, the field is not written, not hashed and
      /// not copied by MergeFrom(GameHp).
      /// </summary>
      private global::OB.GameStatus gameStatus_ = global::OB.GameStatus.Idle;
      /// <summary>
      /// 战局倒计时 单位秒
      /// </summary>
      public const int GameCountdownFieldNumber = 2;
      private int gameCountdown_;
      /// <summary>
      /// 是否暂停
      /// </summary>
      public const int PauseStatusFieldNumber = 3;
      private bool pauseStatus_;
      /// <summary>
      /// 红方分组
      /// </summary>
      public const int RedTeamDataFieldNumber = 4;
      /// <summary>
      /// Null means the red team sub-message is absent. WriteTo then omits field 4, and both
      /// MergeFrom overloads create an empty TeamData before merging into it.
      /// </summary>
      private global::OB.TeamData redTeamData_;
      /// <summary>
      /// 蓝方分组
      /// </summary>
      public const int BlueTeamDataFieldNumber = 5;
      private global::OB.TeamData blueTeamData_;
      /// <summary>
      /// 对局已进行时间 单位秒
      /// </summary>
      public const int PassTimeFieldNumber = 6;
      /// <summary>
      /// Elapsed time is a 32-bit float sent as a fixed four-byte value, unlike the varint integers
      /// around it.
      /// </summary>
      private float passTime_;
      /// <summary>
      /// 大版本号 辅助兼容处理
      /// </summary>
      public const int MajorVersionFieldNumber = 7;
      /// <summary>
      /// The version numbers are plain data here; nothing in these classes compares them or
      /// branches on them.
      /// </summary>
      private int majorVersion_;
      /// <summary>
      /// 小版本号 辅助兼容处理
      /// </summary>
      public const int MinorVersionFieldNumber = 8;
      private int minorVersion_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameHp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameHp(GameHp other) : this() {
      gameStatus_ = other.gameStatus_;
      gameCountdown_ = other.gameCountdown_;
      pauseStatus_ = other.pauseStatus_;
      // The team sub-messages are cloned rather than shared, so editing the copy's TeamData leaves
      // the source untouched; a null source stays null.
      RedTeamData = other.redTeamData_ != null ? other.RedTeamData.Clone() : null;
      BlueTeamData = other.blueTeamData_ != null ? other.BlueTeamData.Clone() : null;
      passTime_ = other.passTime_;
      majorVersion_ = other.majorVersion_;
      minorVersion_ = other.minorVersion_;
      // The copy gets its own set of unrecognised fields through UnknownFieldSet.Clone.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameHp Clone() {
      return new GameHp(this);
    }

    /// <summary>Field number for the "GameStatus" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.GameStatus GameStatus {
      get { return gameStatus_; }
      set {
        gameStatus_ = value;
      }
    }

    /// <summary>Field number for the "GameCountdown" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameCountdown {
      get { return gameCountdown_; }
      set {
        gameCountdown_ = value;
      }
    }

    /// <summary>Field number for the "PauseStatus" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PauseStatus {
      get { return pauseStatus_; }
      set {
        pauseStatus_ = value;
      }
    }

    /// <summary>Field number for the "RedTeamData" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.TeamData RedTeamData {
      get { return redTeamData_; }
      set {
        redTeamData_ = value;
      }
    }

    /// <summary>Field number for the "BlueTeamData" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.TeamData BlueTeamData {
      get { return blueTeamData_; }
      set {
        blueTeamData_ = value;
      }
    }

    /// <summary>Field number for the "PassTime" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "MajorVersion" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MajorVersion {
      get { return majorVersion_; }
      set {
        majorVersion_ = value;
      }
    }

    /// <summary>Field number for the "MinorVersion" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinorVersion {
      get { return minorVersion_; }
      set {
        minorVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-GameHp argument becomes null through the as cast, so Equals returns false for it.
      return Equals(other as GameHp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameHp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameStatus != other.GameStatus) return false;
      if (GameCountdown != other.GameCountdown) return false;
      if (PauseStatus != other.PauseStatus) return false;
      // object.Equals treats two null team references as equal and otherwise calls
      // TeamData.Equals.
      if (!object.Equals(RedTeamData, other.RedTeamData)) return false;
      if (!object.Equals(BlueTeamData, other.BlueTeamData)) return false;
      // PassTime is compared by bit pattern, so two NaN values with the same bits count as equal,
      // while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PassTime, other.PassTime)) return false;
      if (MajorVersion != other.MajorVersion) return false;
      if (MinorVersion != other.MinorVersion) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, covering the
      // fields that Equals compares. A message with all defaults and no unknown fields hashes to
      // 1.
      int hash = 1;
      if (GameStatus != global::OB.GameStatus.Idle) hash ^= GameStatus.GetHashCode();
      if (GameCountdown != 0) hash ^= GameCountdown.GetHashCode();
      if (PauseStatus != false) hash ^= PauseStatus.GetHashCode();
      if (redTeamData_ != null) hash ^= RedTeamData.GetHashCode();
      if (blueTeamData_ != null) hash ^= BlueTeamData.GetHashCode();
      if (PassTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PassTime);
      if (MajorVersion != 0) hash ^= MajorVersion.GetHashCode();
      if (MinorVersion != 0) hash ^= MinorVersion.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. For example, 8 is field 1 as a varint, 34
      // is field 4 length-delimited (4 << 3 | 2), and 53 is field 6 as fixed32 (6 << 3 | 5).
      // Fields go out in field-number order, and only when they are not default.
      if (GameStatus != global::OB.GameStatus.Idle) {
        output.WriteRawTag(8);
        output.WriteEnum((int) GameStatus);
      }
      if (GameCountdown != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GameCountdown);
      }
      if (PauseStatus != false) {
        output.WriteRawTag(24);
        output.WriteBool(PauseStatus);
      }
      if (redTeamData_ != null) {
        output.WriteRawTag(34);
        // WriteMessage prefixes the TeamData bytes with their length, which it takes from
        // TeamData.CalculateSize.
        output.WriteMessage(RedTeamData);
      }
      if (blueTeamData_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(BlueTeamData);
      }
      if (PassTime != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(PassTime);
      }
      if (MajorVersion != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MajorVersion);
      }
      if (MinorVersion != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MinorVersion);
      }
      // Unrecognised fields kept from an earlier parse are written after the known ones, so
      // passing a message on does not drop them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch by branch, and each tag costs one byte because every field number
      // is below 16. For example, GameCountdown 300 needs a two-byte varint, giving 1 + 2 = 3
      // bytes. MajorVersion -1 needs 1 + 10 = 11 bytes, because a negative int32 is sign-extended
      // to a ten-byte varint.
      int size = 0;
      if (GameStatus != global::OB.GameStatus.Idle) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameStatus);
      }
      if (GameCountdown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameCountdown);
      }
      if (PauseStatus != false) {
        // A bool is one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (redTeamData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RedTeamData);
      }
      if (blueTeamData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlueTeamData);
      }
      if (PassTime != 0F) {
        // A float is one tag byte plus four fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (MajorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MajorVersion);
      }
      if (MinorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinorVersion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameHp other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Default-valued fields in other are skipped, so a merge can set a field but never reset it
      // to Idle, zero or false. To clear a field, assign it directly.
      if (other.GameStatus != global::OB.GameStatus.Idle) {
        GameStatus = other.GameStatus;
      }
      if (other.GameCountdown != 0) {
        GameCountdown = other.GameCountdown;
      }
      if (other.PauseStatus != false) {
        PauseStatus = other.PauseStatus;
      }
      // A present team sub-message is merged field by field into the existing one, which is
      // created empty if absent, rather than swapped in. Fields set only on this side therefore
      // survive.
      if (other.redTeamData_ != null) {
        if (redTeamData_ == null) {
          RedTeamData = new global::OB.TeamData();
        }
        RedTeamData.MergeFrom(other.RedTeamData);
      }
      if (other.blueTeamData_ != null) {
        if (blueTeamData_ == null) {
          BlueTeamData = new global::OB.TeamData();
        }
        BlueTeamData.MergeFrom(other.BlueTeamData);
      }
      if (other.PassTime != 0F) {
        PassTime = other.PassTime;
      }
      if (other.MajorVersion != 0) {
        MajorVersion = other.MajorVersion;
      }
      if (other.MinorVersion != 0) {
        MinorVersion = other.MinorVersion;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or of the current length-limited sub-message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are stored in _unknownFields instead of failing the parse.
            // This includes a known field number sent with another wire type, such as field 1
            // length-delimited, which gives tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadEnum returns the raw integer, so a number with no GameStatus member is still
            // stored as that value.
            GameStatus = (global::OB.GameStatus) input.ReadEnum();
            break;
          }
          case 16: {
            GameCountdown = input.ReadInt32();
            break;
          }
          case 24: {
            PauseStatus = input.ReadBool();
            break;
          }
          case 34: {
            // If field 4 occurs more than once in the input, each occurrence merges into the same
            // TeamData, whereas a repeated scalar field keeps the last value read.
            if (redTeamData_ == null) {
              RedTeamData = new global::OB.TeamData();
            }
            input.ReadMessage(RedTeamData);
            break;
          }
          case 42: {
            if (blueTeamData_ == null) {
              BlueTeamData = new global::OB.TeamData();
            }
            input.ReadMessage(BlueTeamData);
            break;
          }
          case 53: {
            PassTime = input.ReadFloat();
            break;
          }
          case 56: {
            MajorVersion = input.ReadInt32();
            break;
          }
          case 64: {
            MinorVersion = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// BuffSlot Buff信息
  /// </summary>
  public sealed partial class BuffSlot : pb::IMessage<BuffSlot>
  {
    /// <summary>
    /// One shared parser whose factory builds an empty BuffSlot for parsing to fill.
    /// </summary>
    private static readonly pb::MessageParser<BuffSlot> _parser = new pb::MessageParser<BuffSlot>(() => new BuffSlot());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffSlot> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the shared descriptor.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffSlot() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffSlot(BuffSlot other) : this() {
      // The copy gets its own RepeatedField through Clone, so adding or removing entries on either
      // side does not affect the other.
      buffArray_ = other.buffArray_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffSlot Clone() {
      return new BuffSlot(this);
    }

    /// <summary>Field number for the "BuffArray" field.</summary>
    public const int BuffArrayFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated BuffItem entries. Tag 10 is field 1 length-delimited (1 &lt;&lt; 3 |
    /// 2), and BuffItem.Parser reads each entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::OB.BuffItem> _repeated_buffArray_codec
        = pb::FieldCodec.ForMessage(10, global::OB.BuffItem.Parser);
    /// <summary>
    /// The field is readonly and exposed only through a getter, so callers can change the list's
    /// contents but cannot replace the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::OB.BuffItem> buffArray_ = new pbc::RepeatedField<global::OB.BuffItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::OB.BuffItem> BuffArray {
      get { return buffArray_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffSlot);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffSlot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and each entry in order, so the same buffs in a
      // different order are not equal.
      if(!buffArray_.Equals(other.buffArray_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, because an empty list is
      // this field's default.
      hash ^= buffArray_.GetHashCode();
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
      // Each BuffItem is written as its own tag 10 plus a length prefix; an empty list writes
      // nothing.
      buffArray_.WriteTo(output, _repeated_buffArray_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each entry, adds one tag byte, the length varint and that entry's CalculateSize.
      size += buffArray_.CalculateSize(_repeated_buffArray_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffSlot other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones with no deduplication, so merging
      // the same slot twice doubles its entries.
      buffArray_.Add(other.buffArray_);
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
          case 10: {
            // Each tag-10 occurrence appends one BuffItem, so entries spread across the input are
            // concatenated in arrival order.
            buffArray_.AddEntriesFrom(input, _repeated_buffArray_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Buff Item
  /// </summary>
  public sealed partial class BuffItem : pb::IMessage<BuffItem>
  {
    /// <summary>
    /// One shared parser whose factory builds an empty BuffItem; BuffSlot's codec uses it for every
    /// list entry.
    /// </summary>
    private static readonly pb::MessageParser<BuffItem> _parser = new pb::MessageParser<BuffItem>(() => new BuffItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuffItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type in the shared descriptor.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

      /// <summary>
      ///是否存在开BUFF类型
      /// </summary>
      public const int BuffIdFieldNumber = 1;
      /// <summary>
      /// BuffNone is the default, so a BuffItem with that id and zero CdTime and Hp serializes to
      /// zero bytes. It still counts as one entry in a BuffSlot list.
      /// </summary>
      private global::OB.BuffId buffId_ = global::OB.BuffId.BuffNone;
      /// <summary>
      /// BUFF倒计时 秒为单位
      /// </summary>
      public const int CdTimeFieldNumber = 2;
      private int cdTime_;
      /// <summary>
      /// BUFF 血量为负为减血 血量正为加血
      /// </summary>
      public const int HpFieldNumber = 3;
      /// <summary>
      /// Hp is a signed 32-bit value sent as a plain varint, not a zigzag one, which makes negative
      /// values costly on the wire.
      /// </summary>
      private int hp_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem(BuffItem other) : this() {
      buffId_ = other.buffId_;
      cdTime_ = other.cdTime_;
      hp_ = other.hp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuffItem Clone() {
      return new BuffItem(this);
    }

    /// <summary>Field number for the "BuffId" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.BuffId BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    /// <summary>Field number for the "CdTime" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CdTime {
      get { return cdTime_; }
      set {
        cdTime_ = value;
      }
    }

    /// <summary>Field number for the "Hp" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuffItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuffItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares the three known fields and then the unknown fields.
      if (BuffId != other.BuffId) return false;
      if (CdTime != other.CdTime) return false;
      if (Hp != other.Hp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BuffId != global::OB.BuffId.BuffNone) hash ^= BuffId.GetHashCode();
      if (CdTime != 0) hash ^= CdTime.GetHashCode();
      if (Hp != 0) hash ^= Hp.GetHashCode();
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
      if (BuffId != global::OB.BuffId.BuffNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) BuffId);
      }
      if (CdTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CdTime);
      }
      if (Hp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Hp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuffId != global::OB.BuffId.BuffNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuffId);
      }
      if (CdTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CdTime);
      }
      if (Hp != 0) {
        // Hp -20 costs 1 + 10 = 11 bytes, while +20 costs 1 + 1 = 2, because ComputeInt32Size
        // sign-extends negative values to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuffItem other) {
      if (other == null) {
        return;
      }
      // As in GameHp, default values in other never overwrite this item, so a merge cannot bring
      // CdTime or Hp back to 0.
      if (other.BuffId != global::OB.BuffId.BuffNone) {
        BuffId = other.BuffId;
      }
      if (other.CdTime != 0) {
        CdTime = other.CdTime;
      }
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of this entry's bytes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A number with no BuffId member is kept as its raw integer.
            BuffId = (global::OB.BuffId) input.ReadEnum();
            break;
          }
          case 16: {
            CdTime = input.ReadInt32();
            break;
          }
          case 24: {
            Hp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
