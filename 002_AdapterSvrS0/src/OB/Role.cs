#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OB {

  #region Messages
  /// <summary>
  /// Implements IMessage&lt;Role&gt;, so the protobuf library can parse, write, merge and clone it;
  /// the class is sealed, and all of its data lives in the fields declared below.
  /// </summary>
  public sealed class Role : pb::IMessage<Role>
  {
    /// <summary>
    /// One parser is shared by the whole type; its factory builds an empty Role, which the parser
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Role> _parser = new pb::MessageParser<Role>(() => new Role());
    /// <summary>
    /// Tags read from input that match no case in MergeFrom are kept here and written back by
    /// WriteTo, so fields this schema does not know survive a read-write round trip; it stays null
    /// until the first such tag arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 1;
    private int hp_;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Starts at InvalidType, the value the checks below treat as the default, so a fresh Role and
    /// one parsed from bytes without tag 16 report the same value.
    /// </summary>
    private global::OB.Type type_ = global::OB.Type.InvalidType;

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 3;
    private float x_;

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 4;
    private float y_;

    /// <summary>Field number for the "Z" field.</summary>
    public const int ZFieldNumber = 5;
    private float z_;
    
    /// <summary>Field number for the "Compass" field.</summary>
    public const int CompassFieldNumber = 6;
    private float compass_;

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 7;
    private int status_;

    /// <summary>Field number for the "RobotId" field.</summary>
    public const int RobotIdFieldNumber = 8;
    private int robotId_;

    /// <summary>Field number for the "FixHp" field.</summary>
    public const int FixHpFieldNumber = 9;
    private int fixHp_;

    /// <summary>Field number for the "CurExp" field.</summary>
    public const int CurExpFieldNumber = 10;
    private float curExp_;

    /// <summary>Field number for the "FixExp" field.</summary>
    public const int FixExpFieldNumber = 11;
    private float fixExp_;

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 12;
    private int level_;

    /// <summary>Field number for the "ConnState" field.</summary>
    public const int ConnStateFieldNumber = 13;
    private bool connState_;

    /// <summary>Field number for the "JoinState" field.</summary>
    public const int JoinStateFieldNumber = 14;
    private bool joinState_;

    /// <summary>Field number for the "SurvivalState" field.</summary>
    public const int SurvivalStateFieldNumber = 15;
    private bool survivalState_;

    /// <summary>Field number for the "DeathSubState" field.</summary>
    public const int DeathSubStateFieldNumber = 16;
    /// <summary>
    /// Starts at InvalidDeathSubState, the enum's zero member, which WriteTo and CalculateSize skip
    /// as the default.
    /// </summary>
    private global::OB.Role.Types.DeathSubState deathSubState_ = global::OB.Role.Types.DeathSubState.InvalidDeathSubState;

    /// <summary>Field number for the "ByAttackTotal" field.</summary>
    public const int ByAttackTotalFieldNumber = 17;
    private int byAttackTotal_;

    /// <summary>Field number for the "MurderId" field.</summary>
    public const int MurderIdFieldNumber = 18;
    private int murderId_;

    /// <summary>Field number for the "BuffSlot" field.</summary>
    public const int BuffSlotFieldNumber = 19;
    /// <summary>
    /// Null means the nested BuffSlot is absent; unlike the scalars it has no default instance, so
    /// code reading the property must allow for null.
    /// </summary>
    private global::OB.BuffSlot buffSlot_;

    /// <summary>Field number for the "ShootNum" field.</summary>
    public const int ShootNumFieldNumber = 20;
    private int shootNum_;

    /// <summary>Field number for the "KillNum" field.</summary>
    public const int KillNumFieldNumber = 21;
    private int killNum_;

    /// <summary>Field number for the "DeadNum" field.</summary>
    public const int DeadNumFieldNumber = 22;
    private int deadNum_;

    /// <summary>Field number for the "AssistNum" field.</summary>
    public const int AssistNumFieldNumber = 23;
    private int assistNum_;

    /// <summary>Field number for the "TeamIdOfMurder" field.</summary>
    public const int TeamIdOfMurderFieldNumber = 24;
    private global::OB.TeamType teamIdOfMurder_ = global::OB.TeamType.InvalidType;

    /// <summary>Field number for the "BulletCapacity" field.</summary>
    public const int BulletCapacityFieldNumber = 25;
    private int bulletCapacity_;

    /// <summary>Field number for the "Energy" field.</summary>
    public const int EnergyFieldNumber = 26;
    private int energy_;

    /// <summary>Field number for the "EnergyCdTime" field.</summary>
    public const int EnergyCdTimeFieldNumber = 27;
    private float energyCdTime_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Role> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message from the file-level descriptor's message list; the index must
      // match this message's position there, or reflection and JSON formatting would describe a
      // different type.
      get { return global::OB.ProtoDeclareOBReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field starts at its default: zero, false, the zero enum member, and null for BuffSlot
    /// and the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Role() {
    }

    /// <summary>
    /// Copies every field; scalars and enums are copied by value, while the nested BuffSlot is
    /// cloned so that editing the copy's BuffSlot cannot change the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Role(Role other) : this() {
      hp_ = other.hp_;
      type_ = other.type_;
      x_ = other.x_;
      y_ = other.y_;
      z_ = other.z_;
      compass_ = other.compass_;
      status_ = other.status_;
      robotId_ = other.robotId_;
      fixHp_ = other.fixHp_;
      curExp_ = other.curExp_;
      fixExp_ = other.fixExp_;
      level_ = other.level_;
      connState_ = other.connState_;
      joinState_ = other.joinState_;
      survivalState_ = other.survivalState_;
      deathSubState_ = other.deathSubState_;
      byAttackTotal_ = other.byAttackTotal_;
      murderId_ = other.murderId_;
      // A null BuffSlot stays null in the copy rather than becoming an empty instance, so the copy
      // writes the same bytes.
      buffSlot_ = other.buffSlot_ != null ? other.buffSlot_.Clone() : null;
      shootNum_ = other.shootNum_;
      killNum_ = other.killNum_;
      deadNum_ = other.deadNum_;
      assistNum_ = other.assistNum_;
      teamIdOfMurder_ = other.teamIdOfMurder_;
      bulletCapacity_ = other.bulletCapacity_;
      energy_ = other.energy_;
      energyCdTime_ = other.energyCdTime_;
      // Unknown fields are cloned too, so the copy's serialized output matches the source's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Role Clone() {
      // Deep copy through the copy constructor above.
      return new Role(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hp {
      get { return hp_; }
      set {
        hp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Type Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z {
      get { return z_; }
      set {
        z_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Compass {
      get { return compass_; }
      set {
        compass_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RobotId {
      get { return robotId_; }
      set {
        robotId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FixHp {
      get { return fixHp_; }
      set {
        fixHp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurExp {
      get { return curExp_; }
      set {
        curExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FixExp {
      get { return fixExp_; }
      set {
        fixExp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ConnState {
      get { return connState_; }
      set {
        connState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool JoinState {
      get { return joinState_; }
      set {
        joinState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SurvivalState {
      get { return survivalState_; }
      set {
        survivalState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.Role.Types.DeathSubState DeathSubState {
      get { return deathSubState_; }
      set {
        deathSubState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ByAttackTotal {
      get { return byAttackTotal_; }
      set {
        byAttackTotal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MurderId {
      get { return murderId_; }
      set {
        murderId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.BuffSlot BuffSlot {
      get { return buffSlot_; }
      set {
        // Stores the reference as given, so the message then shares that BuffSlot with the caller;
        // assigning null makes the field absent again.
        buffSlot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShootNum {
      get { return shootNum_; }
      set {
        shootNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KillNum {
      get { return killNum_; }
      set {
        killNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeadNum {
      get { return deadNum_; }
      set {
        deadNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistNum {
      get { return assistNum_; }
      set {
        assistNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::OB.TeamType TeamIdOfMurder {
      get { return teamIdOfMurder_; }
      set {
        teamIdOfMurder_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletCapacity {
      get { return bulletCapacity_; }
      set {
        bulletCapacity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EnergyCdTime {
      get { return energyCdTime_; }
      set {
        energyCdTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-Role object, or null, reaches the typed overload as null and compares unequal.
      return Equals(other as Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Hp != other.Hp) return false;
      if (Type != other.Type) return false;
      // Floats are compared by bit pattern rather than with ==, so two NaNs with identical bits
      // count as equal and 0.0 and -0.0 count as different, which keeps Equals in step with
      // GetHashCode.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Z, other.Z)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Compass, other.Compass)) return false;
      if (Status != other.Status) return false;
      if (RobotId != other.RobotId) return false;
      if (FixHp != other.FixHp) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CurExp, other.CurExp)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FixExp, other.FixExp)) return false;
      if (Level != other.Level) return false;
      if (ConnState != other.ConnState) return false;
      if (JoinState != other.JoinState) return false;
      if (SurvivalState != other.SurvivalState) return false;
      if (DeathSubState != other.DeathSubState) return false;
      if (ByAttackTotal != other.ByAttackTotal) return false;
      if (MurderId != other.MurderId) return false;
      // object.Equals treats two null BuffSlots as equal and otherwise calls BuffSlot's own
      // Equals, so nested contents are compared, not references.
      if (!object.Equals(BuffSlot, other.BuffSlot)) return false;
      if (ShootNum != other.ShootNum) return false;
      if (KillNum != other.KillNum) return false;
      if (DeadNum != other.DeadNum) return false;
      if (AssistNum != other.AssistNum) return false;
      if (TeamIdOfMurder != other.TeamIdOfMurder) return false;
      if (BulletCapacity != other.BulletCapacity) return false;
      if (Energy != other.Energy) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EnergyCdTime, other.EnergyCdTime)) return false;
      // Unknown fields count as well: two Roles with identical known fields are unequal if only
      // one of them carried extra tags from the wire.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, the same test WriteTo uses, so fields at
      // their default leave the hash untouched; equal values in two different fields can cancel
      // under XOR, which lowers spread but not correctness.
      int hash = 1;
      if (Hp != 0) hash ^= Hp.GetHashCode();
      if (Type != global::OB.Type.InvalidType) hash ^= Type.GetHashCode();
      // Hashes the float's bits with the same comparer that Equals uses, so values that compare
      // equal also hash equally.
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Z != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Z);
      if (Compass != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Compass);
      if (Status != 0) hash ^= Status.GetHashCode();
      if (RobotId != 0) hash ^= RobotId.GetHashCode();
      if (FixHp != 0) hash ^= FixHp.GetHashCode();
      if (CurExp != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CurExp);
      if (FixExp != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FixExp);
      if (Level != 0) hash ^= Level.GetHashCode();
      if (ConnState != false) hash ^= ConnState.GetHashCode();
      if (JoinState != false) hash ^= JoinState.GetHashCode();
      if (SurvivalState != false) hash ^= SurvivalState.GetHashCode();
      if (DeathSubState != global::OB.Role.Types.DeathSubState.InvalidDeathSubState) hash ^= DeathSubState.GetHashCode();
      if (ByAttackTotal != 0) hash ^= ByAttackTotal.GetHashCode();
      if (MurderId != 0) hash ^= MurderId.GetHashCode();
      if (buffSlot_ != null) hash ^= BuffSlot.GetHashCode();
      if (ShootNum != 0) hash ^= ShootNum.GetHashCode();
      if (KillNum != 0) hash ^= KillNum.GetHashCode();
      if (DeadNum != 0) hash ^= DeadNum.GetHashCode();
      if (AssistNum != 0) hash ^= AssistNum.GetHashCode();
      if (TeamIdOfMurder != global::OB.TeamType.InvalidType) hash ^= TeamIdOfMurder.GetHashCode();
      if (BulletCapacity != 0) hash ^= BulletCapacity.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      if (EnergyCdTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EnergyCdTime);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter; the exact layout of
      // the text is set by the library.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number, and each tag is (field number << 3) | wire
      // type; Hp is field 1 with varint type 0, giving tag 8.
      if (Hp != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Hp);
      }
      if (Type != global::OB.Type.InvalidType) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (X != 0F) {
        // 29 is 3 << 3 | 5, that is field 3 with the fixed 32-bit wire type, so every float costs
        // one tag byte plus exactly four value bytes.
        output.WriteRawTag(29);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Y);
      }
      if (Z != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Z);
      }
      if (Compass != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Compass);
      }
      if (Status != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Status);
      }
      if (RobotId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RobotId);
      }
      if (FixHp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(FixHp);
      }
      if (CurExp != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(CurExp);
      }
      if (FixExp != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(FixExp);
      }
      if (Level != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Level);
      }
      if (ConnState != false) {
        // Bools are varints: 104 is field 13 << 3 with wire type 0, and true is sent as a single
        // byte.
        output.WriteRawTag(104);
        output.WriteBool(ConnState);
      }
      if (JoinState != false) {
        output.WriteRawTag(112);
        output.WriteBool(JoinState);
      }
      if (SurvivalState != false) {
        output.WriteRawTag(120);
        output.WriteBool(SurvivalState);
      }
      if (DeathSubState != global::OB.Role.Types.DeathSubState.InvalidDeathSubState) {
        // From field 16 on, the tag no longer fits in one varint byte: 16 << 3 = 128 is sent as
        // the bytes 128, 1, the low seven bits first with the continuation bit set.
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) DeathSubState);
      }
      if (ByAttackTotal != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(ByAttackTotal);
      }
      if (MurderId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(MurderId);
      }
      if (buffSlot_ != null) {
        // 154, 1 encodes 19 << 3 | 2 = 154, the length-delimited wire type; WriteMessage writes
        // the nested length and then the BuffSlot's own bytes.
        output.WriteRawTag(154, 1);
        output.WriteMessage(BuffSlot);
      }
      if (ShootNum != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ShootNum);
      }
      if (KillNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(KillNum);
      }
      if (DeadNum != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(DeadNum);
      }
      if (AssistNum != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(AssistNum);
      }
      if (TeamIdOfMurder != global::OB.TeamType.InvalidType) {
        output.WriteRawTag(192, 1);
        output.WriteEnum((int) TeamIdOfMurder);
      }
      if (BulletCapacity != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(BulletCapacity);
      }
      if (Energy != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Energy);
      }
      if (EnergyCdTime != 0F) {
        // 221, 1 encodes 27 << 3 | 5 = 221, a fixed 32-bit float behind a two-byte tag.
        output.WriteRawTag(221, 1);
        output.WriteFloat(EnergyCdTime);
      }
      // Unknown fields are appended after all known fields, whatever position they had in the
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field, so a change to one must be made in the other; callers
      // size buffers from this result, and a mismatch puts the written bytes out of step with the
      // expected length.
      int size = 0;
      if (Hp != 0) {
        // One tag byte plus the varint length of the value; a negative Int32 is sign-extended and
        // takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
      }
      if (Type != global::OB.Type.InvalidType) {
        // ComputeEnumSize sizes the enum's number as a varint, the same way as an Int32.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (X != 0F) {
        // Tag byte plus four fixed bytes, so each non-zero float adds exactly 5.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Z != 0F) {
        size += 1 + 4;
      }
      if (Compass != 0F) {
        size += 1 + 4;
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (RobotId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RobotId);
      }
      if (FixHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FixHp);
      }
      if (CurExp != 0F) {
        size += 1 + 4;
      }
      if (FixExp != 0F) {
        size += 1 + 4;
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (ConnState != false) {
        // A true bool is a one-byte varint, so each set flag adds exactly 2.
        size += 1 + 1;
      }
      if (JoinState != false) {
        size += 1 + 1;
      }
      if (SurvivalState != false) {
        size += 1 + 1;
      }
      if (DeathSubState != global::OB.Role.Types.DeathSubState.InvalidDeathSubState) {
        // Field numbers 16 and above have two-byte tags, hence 2 here instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) DeathSubState);
      }
      if (ByAttackTotal != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ByAttackTotal);
      }
      if (MurderId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MurderId);
      }
      if (buffSlot_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the BuffSlot's own size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffSlot);
      }
      if (ShootNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShootNum);
      }
      if (KillNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(KillNum);
      }
      if (DeadNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DeadNum);
      }
      if (AssistNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AssistNum);
      }
      if (TeamIdOfMurder != global::OB.TeamType.InvalidType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TeamIdOfMurder);
      }
      if (BulletCapacity != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BulletCapacity);
      }
      if (Energy != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Energy);
      }
      if (EnergyCdTime != 0F) {
        size += 2 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Role other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite; a source Hp of 0 cannot reset a non-zero Hp
      // here, because 0 cannot be told apart from absent.
      if (other.Hp != 0) {
        Hp = other.Hp;
      }
      if (other.Type != global::OB.Type.InvalidType) {
        Type = other.Type;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Z != 0F) {
        Z = other.Z;
      }
      if (other.Compass != 0F) {
        Compass = other.Compass;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.RobotId != 0) {
        RobotId = other.RobotId;
      }
      if (other.FixHp != 0) {
        FixHp = other.FixHp;
      }
      if (other.CurExp != 0F) {
        CurExp = other.CurExp;
      }
      if (other.FixExp != 0F) {
        FixExp = other.FixExp;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.ConnState != false) {
        ConnState = other.ConnState;
      }
      if (other.JoinState != false) {
        JoinState = other.JoinState;
      }
      if (other.SurvivalState != false) {
        SurvivalState = other.SurvivalState;
      }
      if (other.DeathSubState != global::OB.Role.Types.DeathSubState.InvalidDeathSubState) {
        DeathSubState = other.DeathSubState;
      }
      if (other.ByAttackTotal != 0) {
        ByAttackTotal = other.ByAttackTotal;
      }
      if (other.MurderId != 0) {
        MurderId = other.MurderId;
      }
      // BuffSlot is merged recursively rather than replaced: an empty one is created if needed and
      // the source's fields are folded into it, so fields set only on this side survive.
      if (other.buffSlot_ != null) {
        if (buffSlot_ == null) {
          BuffSlot = new global::OB.BuffSlot();
        }
        BuffSlot.MergeFrom(other.BuffSlot);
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
      if (other.TeamIdOfMurder != global::OB.TeamType.InvalidType) {
        TeamIdOfMurder = other.TeamIdOfMurder;
      }
      if (other.BulletCapacity != 0) {
        BulletCapacity = other.BulletCapacity;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      if (other.EnergyCdTime != 0F) {
        EnergyCdTime = other.EnergyCdTime;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a tag carries field number and
      // wire type together, so a known field number sent with another wire type falls through to
      // default and is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Saves the unrecognised field together with its value instead of dropping it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Hp = input.ReadInt32();
            break;
          }
          case 16: {
            // The enum number is cast without a range check, so a number that OB.Type does not
            // declare is still kept and later written back unchanged.
            type_ = (global::OB.Type) input.ReadEnum();
            break;
          }
          case 29: {
            X = input.ReadFloat();
            break;
          }
          case 37: {
            Y = input.ReadFloat();
            break;
          }
          case 45: {
            Z = input.ReadFloat();
            break;
          }
          case 53: {
            Compass = input.ReadFloat();
            break;
          }
          case 56: {
            Status = input.ReadInt32();
            break;
          }
          case 64: {
            RobotId = input.ReadInt32();
            break;
          }
          case 72: {
            FixHp = input.ReadInt32();
            break;
          }
          case 85: {
            CurExp = input.ReadFloat();
            break;
          }
          case 93: {
            FixExp = input.ReadFloat();
            break;
          }
          case 96: {
            Level = input.ReadInt32();
            break;
          }
          case 104: {
            ConnState = input.ReadBool();
            break;
          }
          case 112: {
            JoinState = input.ReadBool();
            break;
          }
          case 120: {
            SurvivalState = input.ReadBool();
            break;
          }
          case 128: {
            // 128 is the value decoded from the two bytes 128, 1 that WriteTo emits for field 16.
            deathSubState_ = (global::OB.Role.Types.DeathSubState) input.ReadEnum();
            break;
          }
          case 136: {
            ByAttackTotal = input.ReadInt32();
            break;
          }
          case 144: {
            MurderId = input.ReadInt32();
            break;
          }
          case 154: {
            // When field 19 appears more than once, the later occurrence merges into the existing
            // BuffSlot instead of replacing it.
            if (buffSlot_ == null) {
              BuffSlot = new global::OB.BuffSlot();
            }
            input.ReadMessage(BuffSlot);
            break;
          }
          case 160: {
            ShootNum = input.ReadInt32();
            break;
          }
          case 168: {
            KillNum = input.ReadInt32();
            break;
          }
          case 176: {
            DeadNum = input.ReadInt32();
            break;
          }
          case 184: {
            AssistNum = input.ReadInt32();
            break;
          }
          case 192: {
            teamIdOfMurder_ = (global::OB.TeamType) input.ReadEnum();
            break;
          }
          case 200: {
            BulletCapacity = input.ReadInt32();
            break;
          }
          case 208: {
            Energy = input.ReadInt32();
            break;
          }
          case 221: {
            // For every scalar tag, a later occurrence overwrites the earlier value, so the last
            // value read wins.
            EnergyCdTime = input.ReadFloat();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Role message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Zero is the default member that writing and merging skip; the named members start at 5,
      /// and any other number read from the wire is kept by the cast even though it has no name
      /// here.
      /// </summary>
      public enum DeathSubState {
        [pbr::OriginalName("INVALID_DEATH_SUB_STATE")] InvalidDeathSubState = 0,
        [pbr::OriginalName("RELIVING")] Reliving = 5,
        [pbr::OriginalName("CAN_RELIVE")] CanRelive = 6,
        [pbr::OriginalName("DEATH_INTERVAL")] DeathInterval = 7,
        [pbr::OriginalName("DEATH_BY_SERVER_KILL")] DeathByServerKill = 8,
      }

    }
    #endregion
  }
  #endregion

}

#endregion Designer generated code
