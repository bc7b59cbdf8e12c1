/*
 * Holds one robot's figures for a single match as a Google.Protobuf message, and converts them to
 * and from the protobuf binary form. The figures are HP, shots, kills, ammo left, hit counts,
 * warnings, a list of Damage entries and live time. Values come in through the property setters,
 * through MergeFrom(CodedInputStream) when bytes are parsed via Parser, or through
 * MergeFrom(RobotDataInfo) and the copy constructor. They leave through WriteTo, and CalculateSize
 * predicts its byte count. Fields still at zero or false are skipped on write and read back as
 * zero, while tags the reader does not handle are kept in _unknownFields and written back last.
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
/// 单个机器人在单局里的数据
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class RobotDataInfo : pb::IMessage<RobotDataInfo>
{
    /// <summary>
    /// One parser shared by all callers; each parse starts from a fresh empty RobotDataInfo made by
    /// the lambda and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RobotDataInfo> _parser = new pb::MessageParser<RobotDataInfo>(() => new RobotDataInfo());
    /// <summary>
    /// Stays null until the reader meets a tag that no case handles, or a merged source carries
    /// such fields; WriteTo, CalculateSize, Equals and GetHashCode all treat null as having none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "RobotId" field.</summary>
    public const int RobotIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is written as a varint with tag 8 (1 &lt;&lt; 3 | 0); zero is the unset value and
    /// never reaches the wire.
    /// </summary>
    private int robotId_;
    /// <summary>
    /// 机器人ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RobotId {
      get { return robotId_; }
      set {
        // Plain assignment with no range check, like every int setter here; a negative value is
        // accepted and later costs ten bytes as a varint.
        robotId_ = value;
      }
    }

    /// <summary>Field number for the "RobotType" field.</summary>
    public const int RobotTypeFieldNumber = 2;
    /// <summary>
    /// Enum field 2; the reader casts the raw number straight to OB.Type, so a number with no named
    /// member is still stored and written back unchanged.
    /// </summary>
    private global::OB.Type robotType_;
    /// <summary>
    /// 机器人类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Type RobotType {
      get { return robotType_; }
      set {
        robotType_ = value;
      }
    }

    /// <summary>Field number for the "CurHp" field.</summary>
    public const int CurHpFieldNumber = 3;
    private int curHp_;
    /// <summary>
    /// 当前血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurHp {
      get { return curHp_; }
      set {
        curHp_ = value;
      }
    }

    /// <summary>Field number for the "MaxHp" field.</summary>
    public const int MaxHpFieldNumber = 4;
    private int maxHp_;
    /// <summary>
    /// 最大血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxHp {
      get { return maxHp_; }
      set {
        maxHp_ = value;
      }
    }

    /// <summary>Field number for the "IsConnected" field.</summary>
    public const int IsConnectedFieldNumber = 5;
    /// <summary>
    /// Field 5; only true is written (tag 40, then one byte), so false and never-set look the same
    /// after a round trip.
    /// </summary>
    private bool isConnected_;
    /// <summary>
    /// 机器人是否连接
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsConnected {
      get { return isConnected_; }
      set {
        isConnected_ = value;
      }
    }

    /// <summary>Field number for the "DeadReason" field.</summary>
    public const int DeadReasonFieldNumber = 6;
    /// <summary>
    /// A plain int with no enum mapping, so any value read is kept as it came.
    /// </summary>
    private int deadReason_;
    /// <summary>
    /// 机器人死亡的原因
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeadReason {
      get { return deadReason_; }
      set {
        deadReason_ = value;
      }
    }

    /// <summary>Field number for the "BeHitedVal" field.</summary>
    public const int BeHitedValFieldNumber = 7;
    private int beHitedVal_;
    /// <summary>
    /// 受击扣血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeHitedVal {
      get { return beHitedVal_; }
      set {
        beHitedVal_ = value;
      }
    }

    /// <summary>Field number for the "ShootNum" field.</summary>
    public const int ShootNumFieldNumber = 8;
    private int shootNum_;
    /// <summary>
    /// 发射子弹数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShootNum {
      get { return shootNum_; }
      set {
        shootNum_ = value;
      }
    }

    /// <summary>Field number for the "KillNum" field.</summary>
    public const int KillNumFieldNumber = 9;
    private int killNum_;
    /// <summary>
    /// 击杀数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    /// <summary>Field number for the "DeadNum" field.</summary>
    public const int DeadNumFieldNumber = 10;
    private int deadNum_;
    /// <summary>
    /// 死亡数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeadNum {
      get { return deadNum_; }
      set {
        deadNum_ = value;
      }
    }

    /// <summary>Field number for the "AssistNum" field.</summary>
    public const int AssistNumFieldNumber = 11;
    private int assistNum_;
    /// <summary>
    /// 助攻数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistNum {
      get { return assistNum_; }
      set {
        assistNum_ = value;
      }
    }

    /// <summary>Field number for the "RebornNum" field.</summary>
    public const int RebornNumFieldNumber = 12;
    private int rebornNum_;
    /// <summary>
    /// 复活数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RebornNum {
      get { return rebornNum_; }
      set {
        rebornNum_ = value;
      }
    }

    /// <summary>Field number for the "BigBullet" field.</summary>
    public const int BigBulletFieldNumber = 13;
    private int bigBullet_;
    /// <summary>
    /// 机器人大弹丸剩余量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigBullet {
      get { return bigBullet_; }
      set {
        bigBullet_ = value;
      }
    }

    /// <summary>Field number for the "SmallBullet" field.</summary>
    public const int SmallBulletFieldNumber = 14;
    private int smallBullet_;
    /// <summary>
    /// 机器人小弹丸剩余量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallBullet {
      get { return smallBullet_; }
      set {
        smallBullet_ = value;
      }
    }

    /// <summary>Field number for the "SmallRune" field.</summary>
    public const int SmallRuneFieldNumber = 15;
    private int smallRune_;
    /// <summary>
    /// 小能量机关数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallRune {
      get { return smallRune_; }
      set {
        smallRune_ = value;
      }
    }

    /// <summary>Field number for the "BigRune" field.</summary>
    public const int BigRuneFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one byte: 16 &lt;&lt; 3 = 128 becomes the
    /// varint pair 128, 1, which is why WriteTo passes two bytes and CalculateSize adds 2 from here
    /// on.
    /// </summary>
    private int bigRune_;
    /// <summary>
    /// 大能量机关数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigRune {
      get { return bigRune_; }
      set {
        bigRune_ = value;
      }
    }

    /// <summary>Field number for the "RescueNum" field.</summary>
    public const int RescueNumFieldNumber = 17;
    private int rescueNum_;
    /// <summary>
    /// 救援数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RescueNum {
      get { return rescueNum_; }
      set {
        rescueNum_ = value;
      }
    }

    /// <summary>Field number for the "SmallHitNum" field.</summary>
    public const int SmallHitNumFieldNumber = 18;
    private int smallHitNum_;
    /// <summary>
    /// 小弹丸击中数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallHitNum {
      get { return smallHitNum_; }
      set {
        smallHitNum_ = value;
      }
    }

    /// <summary>Field number for the "BigHitNum" field.</summary>
    public const int BigHitNumFieldNumber = 19;
    private int bigHitNum_;
    /// <summary>
    /// 大弹丸击中数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BigHitNum {
      get { return bigHitNum_; }
      set {
        bigHitNum_ = value;
      }
    }

    /// <summary>Field number for the "HitBaseBulletNum" field.</summary>
    public const int HitBaseBulletNumFieldNumber = 20;
    private int hitBaseBulletNum_;
    /// <summary>
    /// 击中基地子弹数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HitBaseBulletNum {
      get { return hitBaseBulletNum_; }
      set {
        hitBaseBulletNum_ = value;
      }
    }

    /// <summary>Field number for the "HitBaseGolfNum" field.</summary>
    public const int HitBaseGolfNumFieldNumber = 21;
    private int hitBaseGolfNum_;
    /// <summary>
    ///击中基地杆数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HitBaseGolfNum {
      get { return hitBaseGolfNum_; }
      set {
        hitBaseGolfNum_ = value;
      }
    }

    /// <summary>Field number for the "Warning2" field.</summary>
    public const int Warning2FieldNumber = 22;
    private int warning2_;
    /// <summary>
    /// 警告2
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Warning2 {
      get { return warning2_; }
      set {
        warning2_ = value;
      }
    }

    /// <summary>Field number for the "Warning3" field.</summary>
    public const int Warning3FieldNumber = 23;
    private int warning3_;
    /// <summary>
    /// 警告3
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Warning3 {
      get { return warning3_; }
      set {
        warning3_ = value;
      }
    }

    /// <summary>Field number for the "Damages" field.</summary>
    public const int DamagesFieldNumber = 24;
    /// <summary>
    /// Codec for field 24 as length-delimited messages: 194 is 24 &lt;&lt; 3 | 2, and it goes
    /// before every element, each followed by its length and bytes; Damage.Parser rebuilds the
    /// elements on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::OB.Damage> _repeated_damages_codec
        = pb::FieldCodec.ForMessage(194, global::OB.Damage.Parser);
    /// <summary>
    /// Readonly and created at once, so Damages is never null; only the copy constructor replaces
    /// it, and then with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::OB.Damage> damages_ = new pbc::RepeatedField<global::OB.Damage>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::OB.Damage> Damages {
      // Getter only, so callers fill or clear the list in place rather than assigning a new one.
      get { return damages_; }
    }

    /// <summary>Field number for the "LiveTime" field.</summary>
    public const int LiveTimeFieldNumber = 25;
    /// <summary>
    /// Field 25 has tag 200 (25 &lt;&lt; 3), sent as the two bytes 200, 1; it is written after
    /// Damages to keep field-number order.
    /// </summary>
    private int liveTime_;
    /// <summary>
    /// 存活时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LiveTime {
      get { return liveTime_; }
      set {
        liveTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RobotDataInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by position 23 in the declaring file's message list; that index must
      // match where the message sits in the descriptor, or descriptor-driven output such as the
      // JSON from ToString would describe the wrong message.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so IMessage callers reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RobotDataInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RobotDataInfo(RobotDataInfo other) : this() {
      robotId_ = other.robotId_;
      robotType_ = other.robotType_;
      curHp_ = other.curHp_;
      maxHp_ = other.maxHp_;
      isConnected_ = other.isConnected_;
      deadReason_ = other.deadReason_;
      beHitedVal_ = other.beHitedVal_;
      shootNum_ = other.shootNum_;
      killNum_ = other.killNum_;
      deadNum_ = other.deadNum_;
      assistNum_ = other.assistNum_;
      rebornNum_ = other.rebornNum_;
      bigBullet_ = other.bigBullet_;
      smallBullet_ = other.smallBullet_;
      smallRune_ = other.smallRune_;
      bigRune_ = other.bigRune_;
      rescueNum_ = other.rescueNum_;
      smallHitNum_ = other.smallHitNum_;
      bigHitNum_ = other.bigHitNum_;
      hitBaseBulletNum_ = other.hitBaseBulletNum_;
      hitBaseGolfNum_ = other.hitBaseGolfNum_;
      warning2_ = other.warning2_;
      warning3_ = other.warning3_;
      // Assigning the readonly field is allowed because this runs inside a constructor; the Clone
      // gives the copy its own list instead of sharing one.
      damages_ = other.damages_.Clone();
      liveTime_ = other.liveTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RobotDataInfo Clone() {
      // Returns a separate object built by the copy constructor above.
      return new RobotDataInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so comparing with a string or another message
      // type returns false.
      return Equals(other as RobotDataInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RobotDataInfo other) {
      // A null argument is never equal, which also covers the object overload's failed cast.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RobotId != other.RobotId) return false;
      if (RobotType != other.RobotType) return false;
      if (CurHp != other.CurHp) return false;
      if (MaxHp != other.MaxHp) return false;
      if (IsConnected != other.IsConnected) return false;
      if (DeadReason != other.DeadReason) return false;
      if (BeHitedVal != other.BeHitedVal) return false;
      if (ShootNum != other.ShootNum) return false;
      if (KillNum != other.KillNum) return false;
      if (DeadNum != other.DeadNum) return false;
      if (AssistNum != other.AssistNum) return false;
      if (RebornNum != other.RebornNum) return false;
      if (BigBullet != other.BigBullet) return false;
      if (SmallBullet != other.SmallBullet) return false;
      if (SmallRune != other.SmallRune) return false;
      if (BigRune != other.BigRune) return false;
      if (RescueNum != other.RescueNum) return false;
      if (SmallHitNum != other.SmallHitNum) return false;
      if (BigHitNum != other.BigHitNum) return false;
      if (HitBaseBulletNum != other.HitBaseBulletNum) return false;
      if (HitBaseGolfNum != other.HitBaseGolfNum) return false;
      if (Warning2 != other.Warning2) return false;
      if (Warning3 != other.Warning3) return false;
      // RepeatedField compares element by element in order, so the same damages in another order
      // make the messages unequal.
      if(!damages_.Equals(other.damages_)) return false;
      if (LiveTime != other.LiveTime) return false;
      // Unknown fields count too: two messages with identical known values but different unhandled
      // tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field; Int32.GetHashCode returns the value
      // itself, so RobotId 5 alone gives 1 ^ 5 = 4.
      int hash = 1;
      if (RobotId != 0) hash ^= RobotId.GetHashCode();
      // Skipping defaults means a field set to zero and one never set hash alike, just as Equals
      // treats them alike.
      if (RobotType != 0) hash ^= RobotType.GetHashCode();
      if (CurHp != 0) hash ^= CurHp.GetHashCode();
      if (MaxHp != 0) hash ^= MaxHp.GetHashCode();
      if (IsConnected != false) hash ^= IsConnected.GetHashCode();
      if (DeadReason != 0) hash ^= DeadReason.GetHashCode();
      if (BeHitedVal != 0) hash ^= BeHitedVal.GetHashCode();
      if (ShootNum != 0) hash ^= ShootNum.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      if (DeadNum != 0) hash ^= DeadNum.GetHashCode();
      if (AssistNum != 0) hash ^= AssistNum.GetHashCode();
      if (RebornNum != 0) hash ^= RebornNum.GetHashCode();
      if (BigBullet != 0) hash ^= BigBullet.GetHashCode();
      if (SmallBullet != 0) hash ^= SmallBullet.GetHashCode();
      if (SmallRune != 0) hash ^= SmallRune.GetHashCode();
      if (BigRune != 0) hash ^= BigRune.GetHashCode();
      if (RescueNum != 0) hash ^= RescueNum.GetHashCode();
      if (SmallHitNum != 0) hash ^= SmallHitNum.GetHashCode();
      if (BigHitNum != 0) hash ^= BigHitNum.GetHashCode();
      if (HitBaseBulletNum != 0) hash ^= HitBaseBulletNum.GetHashCode();
      if (HitBaseGolfNum != 0) hash ^= HitBaseGolfNum.GetHashCode();
      if (Warning2 != 0) hash ^= Warning2.GetHashCode();
      if (Warning3 != 0) hash ^= Warning3.GetHashCode();
      // The list is mixed in even when empty, since no default check applies to it.
      hash ^= damages_.GetHashCode();
      if (LiveTime != 0) hash ^= LiveTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging; the DebuggerDisplay attribute on the class
      // shows this same string.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as its tag and then its value; every tag
    /// is field &lt;&lt; 3 | wire type, so CurHp, field 3, gives 24. Any layout change here must be
    /// mirrored in CalculateSize and in the read switch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RobotId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RobotId);
      }
      if (RobotType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RobotType);
      }
      if (CurHp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurHp);
      }
      if (MaxHp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxHp);
      }
      if (IsConnected != false) {
        // 40 is field 5 as a varint; WriteBool puts out the single byte 1.
        output.WriteRawTag(40);
        output.WriteBool(IsConnected);
      }
      if (DeadReason != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DeadReason);
      }
      if (BeHitedVal != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BeHitedVal);
      }
      if (ShootNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ShootNum);
      }
      if (KillNum != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(KillNum);
      }
      if (DeadNum != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(DeadNum);
      }
      if (AssistNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AssistNum);
      }
      if (RebornNum != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(RebornNum);
      }
      if (BigBullet != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(BigBullet);
      }
      if (SmallBullet != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SmallBullet);
      }
      if (SmallRune != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(SmallRune);
      }
      if (BigRune != 0) {
        // A two-byte tag: 128 with the continuation bit set, then 1, which is 16 << 3 = 128 as a
        // varint.
        output.WriteRawTag(128, 1);
        output.WriteInt32(BigRune);
      }
      if (RescueNum != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(RescueNum);
      }
      if (SmallHitNum != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(SmallHitNum);
      }
      if (BigHitNum != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(BigHitNum);
      }
      if (HitBaseBulletNum != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(HitBaseBulletNum);
      }
      if (HitBaseGolfNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(HitBaseGolfNum);
      }
      if (Warning2 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Warning2);
      }
      if (Warning3 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(Warning3);
      }
      // Writes each Damage with its own tag 194 (two bytes on the wire) and a length prefix; an
      // empty list writes nothing.
      damages_.WriteTo(output, _repeated_damages_codec);
      if (LiveTime != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(LiveTime);
      }
      if (_unknownFields != null) {
        // Fields kept from earlier parses go last, so a message passed through here keeps data
        // this type does not know.
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must return exactly the byte count WriteTo produces: one tag byte for fields 1 to 15, two
    /// for 16 and up, plus each value's varint length. For example, RobotId 5 and CurHp 300 give (1
    /// + 1) + (1 + 2) = 5, since 300 needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RobotId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
      }
      if (RobotType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RobotType);
      }
      if (CurHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurHp);
      }
      if (MaxHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxHp);
      }
      if (IsConnected != false) {
        // One tag byte plus one value byte, since a bool always takes a single byte.
        size += 1 + 1;
      }
      if (DeadReason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadReason);
      }
      if (BeHitedVal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeHitedVal);
      }
      if (ShootNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShootNum);
      }
      if (KillNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      if (DeadNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadNum);
      }
      if (AssistNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssistNum);
      }
      if (RebornNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RebornNum);
      }
      if (BigBullet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BigBullet);
      }
      if (SmallBullet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallBullet);
      }
      if (SmallRune != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallRune);
      }
      if (BigRune != 0) {
        // 2 here because field 16's tag is two bytes (128, 1); BigRune 1 costs 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BigRune);
      }
      if (RescueNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RescueNum);
      }
      if (SmallHitNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SmallHitNum);
      }
      if (BigHitNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BigHitNum);
      }
      if (HitBaseBulletNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HitBaseBulletNum);
      }
      if (HitBaseGolfNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HitBaseGolfNum);
      }
      if (Warning2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Warning2);
      }
      if (Warning3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Warning3);
      }
      // Already includes each element's tag, length prefix and body, so no extra tag size is added
      // here.
      size += damages_.CalculateSize(_repeated_damages_codec);
      if (LiveTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LiveTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this object: a non-default scalar in other replaces the current one,
    /// while zero or false in other leaves the current value alone, so merging can never reset a
    /// field to zero. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RobotDataInfo other) {
      if (other == null) {
        return;
      }
      if (other.RobotId != 0) {
        RobotId = other.RobotId;
      }
      if (other.RobotType != 0) {
        RobotType = other.RobotType;
      }
      if (other.CurHp != 0) {
        CurHp = other.CurHp;
      }
      if (other.MaxHp != 0) {
        MaxHp = other.MaxHp;
      }
      if (other.IsConnected != false) {
        IsConnected = other.IsConnected;
      }
      if (other.DeadReason != 0) {
        DeadReason = other.DeadReason;
      }
      if (other.BeHitedVal != 0) {
        BeHitedVal = other.BeHitedVal;
      }
      if (other.ShootNum != 0) {
        ShootNum = other.ShootNum;
      }
      if (other.KillNum != 0) {
        KillNum = other.KillNum;
      }
      if (other.DeadNum != 0) {
        DeadNum = other.DeadNum;
      }
      if (other.AssistNum != 0) {
        AssistNum = other.AssistNum;
      }
      if (other.RebornNum != 0) {
        RebornNum = other.RebornNum;
      }
      if (other.BigBullet != 0) {
        BigBullet = other.BigBullet;
      }
      if (other.SmallBullet != 0) {
        SmallBullet = other.SmallBullet;
      }
      if (other.SmallRune != 0) {
        SmallRune = other.SmallRune;
      }
      if (other.BigRune != 0) {
        BigRune = other.BigRune;
      }
      if (other.RescueNum != 0) {
        RescueNum = other.RescueNum;
      }
      if (other.SmallHitNum != 0) {
        SmallHitNum = other.SmallHitNum;
      }
      if (other.BigHitNum != 0) {
        BigHitNum = other.BigHitNum;
      }
      if (other.HitBaseBulletNum != 0) {
        HitBaseBulletNum = other.HitBaseBulletNum;
      }
      if (other.HitBaseGolfNum != 0) {
        HitBaseGolfNum = other.HitBaseGolfNum;
      }
      if (other.Warning2 != 0) {
        Warning2 = other.Warning2;
      }
      if (other.Warning3 != 0) {
        Warning3 = other.Warning3;
      }
      // Damages are appended, not replaced: merging a source with 2 entries into one with 3 leaves
      // 5.
      damages_.Add(other.damages_);
      if (other.LiveTime != 0) {
        LiveTime = other.LiveTime;
      }
      // Combines other's unhandled fields with this object's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. A scalar that appears twice keeps its
    /// last value. Parsing into an object that already holds data merges into it instead of
    /// clearing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept verbatim in _unknownFields instead of failing; this
            // includes a known field number with another wire type, such as 9 for field 1 as
            // fixed64.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RobotId = input.ReadInt32();
            break;
          }
          case 16: {
            // Writes the backing field directly; the setter is a plain assignment, so the effect
            // is the same.
            robotType_ = (global::OB.Type) input.ReadEnum();
            break;
          }
          case 24: {
            CurHp = input.ReadInt32();
            break;
          }
          case 32: {
            MaxHp = input.ReadInt32();
            break;
          }
          case 40: {
            IsConnected = input.ReadBool();
            break;
          }
          case 48: {
            DeadReason = input.ReadInt32();
            break;
          }
          case 56: {
            BeHitedVal = input.ReadInt32();
            break;
          }
          case 64: {
            ShootNum = input.ReadInt32();
            break;
          }
          case 72: {
            KillNum = input.ReadInt32();
            break;
          }
          case 80: {
            DeadNum = input.ReadInt32();
            break;
          }
          case 88: {
            AssistNum = input.ReadInt32();
            break;
          }
          case 96: {
            RebornNum = input.ReadInt32();
            break;
          }
          case 104: {
            BigBullet = input.ReadInt32();
            break;
          }
          case 112: {
            SmallBullet = input.ReadInt32();
            break;
          }
          case 120: {
            SmallRune = input.ReadInt32();
            break;
          }
          // 128 is the whole decoded tag for field 16; ReadTag returns the varint value, so the
          // two wire bytes arrive here as one number.
          case 128: {
            BigRune = input.ReadInt32();
            break;
          }
          case 136: {
            RescueNum = input.ReadInt32();
            break;
          }
          case 144: {
            SmallHitNum = input.ReadInt32();
            break;
          }
          case 152: {
            BigHitNum = input.ReadInt32();
            break;
          }
          case 160: {
            HitBaseBulletNum = input.ReadInt32();
            break;
          }
          case 168: {
            HitBaseGolfNum = input.ReadInt32();
            break;
          }
          case 176: {
            Warning2 = input.ReadInt32();
            break;
          }
          case 184: {
            Warning3 = input.ReadInt32();
            break;
          }
          case 194: {
            // Each tag-194 occurrence adds one Damage decoded by Damage.Parser, and the
            // occurrences add up in arrival order.
            damages_.AddEntriesFrom(input, _repeated_damages_codec);
            break;
          }
          case 200: {
            // WriteTo puts field 25 after Damages, but the switch accepts fields in any order.
            LiveTime = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

#endregion

}

#endregion Designer generated code
