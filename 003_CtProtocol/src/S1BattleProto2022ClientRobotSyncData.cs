/*
 * Packs one robot's status into a single flat record. The record holds power readings, three
 * barrel groups, online bytes per module, position floats, a nested RtsDmgData block and upgrade
 * levels. Pack and UnPack walk the fields in one shared order. That order is not the declaration
 * order, because RtsDmgData is declared first but travels after Mask. Nothing on the wire carries
 * a field name or size, so every read depends on all earlier reads having the right width. GetSize
 * returns a fixed 237 that also covers the nested block.
 */
using System.ComponentModel;
[Description("客户端协议-RobotSyncData")]
public class S1BattleProto2022ClientRobotSyncData : S1ProtoBase
{
    /// <summary>
    /// Created along with the object, so Pack and UnPack can call into it directly. It must not be
    /// set to null before either call.
    /// </summary>
    [Description("扣血实时数据统计")]
    public S1BattleProto2022ClientHpChangeDetailVal RtsDmgData = new S1BattleProto2022ClientHpChangeDetailVal();//class by ref
    [Description("唯一ID号")]
    public ushort UserId;
    [Description("机器人血量")]
    public ushort CurHp;
    [Description("机器人电压")]
    public float Voltage;
    [Description("机器人电流")]
    public float Current;
    [Description("机器人信号强度")]
    public byte Rssi;
    [Description("机器人功率")]
    public float CurPower;
    [Description("机器人黄牌计数")]
    public byte YellowWarningCount;
    [Description("60J能量")]
    public float PowerBuffer;
    /// <summary>
    /// Each barrel group (small 1, small 2, big) is four floats followed by two ints, 24 bytes in
    /// all, and the three groups are written back to back.
    /// </summary>
    [Description("小枪口1射速")]
    public float CurSmallSpeed1;
    [Description("小枪口1射频")]
    public float CurSmallFreq1;
    [Description("小枪口1热量")]
    public float CurSmallHeatEnergy1;
    [Description("小枪口1冷却值（秒）")]
    public float CurSmallHeatEnergyCoolRate1;
    [Description("小枪口1发弹量")]
    public int SmallShootNum1;
    [Description("小枪口1剩余发弹量")]
    public int SmallLeftBulletsNum1;
    [Description("小枪口2射速")]
    public float CurSmallSpeed2;
    [Description("小枪口2射频")]
    public float CurSmallFreq2;
    [Description("小枪口2热量")]
    public float CurSmallHeatEnergy2;
    [Description("小枪口2冷却值（秒）")]
    public float CurSmallHeatEnergyCoolRate2;
    [Description("小枪口2发弹量")]
    public int SmallShootNum2;
    [Description("小枪口2剩余发弹量")]
    public int SmallLeftBulletsNum2;
    [Description("大枪口射速")]
    public float CurBigSpeed;
    [Description("大枪口射频")]
    public float CurBigFreq;
    [Description("大枪口热量")]
    public float CurBigHeatEnergy;
    [Description("大枪口冷却值（秒）")]
    public float CurBigHeatEnergyCoolRate;
    [Description("大枪口发弹量")]
    public int BigBulletsShootCnt;
    [Description("大枪口剩余发弹量")]
    public int BigLeftBulletCnt;
    [Description("当前经验值")]
    public float CurExp;
    [Description("机器人在比赛中被打击的伤害值（不会随着机器人复活而重置；一场比赛结束会重置）")]
    public int ByAttackTotal;
    [Description("凶手机器人ID")]
    public byte MurderId;
    [Description("power模块在线状态(注：仅用于标识wifi模块是否在线， 不用于机器人与服务器的连接状态)")]
    public byte Power;
    [Description("RFID在线状态")]
    public byte RfidNum;
    public byte Rfid0;
    public byte Rfid1;
    [Description("灯条在线状态")]
    public byte BloodNum;
    public byte Blood0;
    public byte Blood1;
    public byte Blood2;
    [Description("测试模块在线状态")]
    public byte ShooterDetectNum;
    public byte ShooterDetect0;
    public byte ShooterDetect1;
    public byte ShooterDetect2;
    [Description("测试模块存在状态")]
    public byte HasshooterDetect0;
    public byte HasshooterDetect1;
    public byte HasshooterDetect2;
    [Description("uwb在线状态")]
    public byte UwbNum;
    public byte Uwb;
    [Description("装甲在线情况")]
    public byte StrikeNum;
    public byte Strike0;
    public byte Strike1;
    public byte Strike2;
    public byte Strike3;
    public byte Strike4;
    public byte Strike5;
    public byte Strike6;
    public byte Strike7;
    public byte Strike8;
    public byte Strike9;
    [Description("图传在线情况")]
    public byte CameraNum;
    public byte Camera;
    [Description("电容")]
    public byte CapNum;
    public byte Cap;
    [Description("占领RFID满足激活条件")]
    public byte RebornRFID;
    [Description("uwb数据,xyz和罗盘")]
    public float X;
    public float Y;
    public float Z;
    public float Compass;
    [Description("学生自定义数据")]
    public float CoustomData1;
    public float CoustomData2;
    public float CoustomData3;
    /// <summary>
    /// Mask is the last field written before the nested RtsDmgData block.
    /// </summary>
    public byte Mask;
    [Description("当前技能点")]
    public int CurrentPerformancePoint;
    [Description("血量等级")]
    public int HpLevel;
    [Description("底盘功率等级")]
    public int ChassisPowerLevel;
    [Description("射速等级")]
    public int ShootSpeedLevel;
    /// <summary>
    /// As ushort values these cover 0 to 65535 and are written as two bytes each at the very end of
    /// the record.
    /// </summary>
    [Description("机器人底盘剩余能量")]
    public ushort curChassisEnergy;
    [Description("机器人底盘能量上限, 目前规则上限是20000J")]
    public ushort fixChassisEnergy;

    /// <summary>
    /// Offsets follow from the widths, with no alignment. UserId is at 0, CurHp at 2, Voltage at 4,
    /// Current at 8, Rssi at 12, CurPower at 13, YellowWarningCount at 17 and PowerBuffer at 18.
    /// Each field therefore lands right after the previous one, whatever its type.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(this.UserId);
        buffer.WriteUShort(this.CurHp);
        buffer.WriteFloat(this.Voltage);
        buffer.WriteFloat(this.Current);
        buffer.WriteByte(this.Rssi);
        buffer.WriteFloat(this.CurPower);
        buffer.WriteByte(this.YellowWarningCount);
        buffer.WriteFloat(this.PowerBuffer);
        buffer.WriteFloat(this.CurSmallSpeed1);
        buffer.WriteFloat(this.CurSmallFreq1);
        buffer.WriteFloat(this.CurSmallHeatEnergy1);
        buffer.WriteFloat(this.CurSmallHeatEnergyCoolRate1);
        buffer.WriteInt(this.SmallShootNum1);
        buffer.WriteInt(this.SmallLeftBulletsNum1);
        buffer.WriteFloat(this.CurSmallSpeed2);
        buffer.WriteFloat(this.CurSmallFreq2);
        buffer.WriteFloat(this.CurSmallHeatEnergy2);
        buffer.WriteFloat(this.CurSmallHeatEnergyCoolRate2);
        buffer.WriteInt(this.SmallShootNum2);
        buffer.WriteInt(this.SmallLeftBulletsNum2);
        buffer.WriteFloat(this.CurBigSpeed);
        buffer.WriteFloat(this.CurBigFreq);
        buffer.WriteFloat(this.CurBigHeatEnergy);
        buffer.WriteFloat(this.CurBigHeatEnergyCoolRate);
        buffer.WriteInt(this.BigBulletsShootCnt);
        buffer.WriteInt(this.BigLeftBulletCnt);
        buffer.WriteFloat(this.CurExp);
        buffer.WriteInt(this.ByAttackTotal);
        buffer.WriteByte(this.MurderId);
        buffer.WriteByte(this.Power);
        buffer.WriteByte(this.RfidNum);
        buffer.WriteByte(this.Rfid0);
        buffer.WriteByte(this.Rfid1);
        buffer.WriteByte(this.BloodNum);
        buffer.WriteByte(this.Blood0);
        buffer.WriteByte(this.Blood1);
        buffer.WriteByte(this.Blood2);
        buffer.WriteByte(this.ShooterDetectNum);
        buffer.WriteByte(this.ShooterDetect0);
        buffer.WriteByte(this.ShooterDetect1);
        buffer.WriteByte(this.ShooterDetect2);
        buffer.WriteByte(this.HasshooterDetect0);
        buffer.WriteByte(this.HasshooterDetect1);
        buffer.WriteByte(this.HasshooterDetect2);
        buffer.WriteByte(this.UwbNum);
        buffer.WriteByte(this.Uwb);
        buffer.WriteByte(this.StrikeNum);
        buffer.WriteByte(this.Strike0);
        buffer.WriteByte(this.Strike1);
        buffer.WriteByte(this.Strike2);
        buffer.WriteByte(this.Strike3);
        buffer.WriteByte(this.Strike4);
        buffer.WriteByte(this.Strike5);
        buffer.WriteByte(this.Strike6);
        buffer.WriteByte(this.Strike7);
        buffer.WriteByte(this.Strike8);
        buffer.WriteByte(this.Strike9);
        buffer.WriteByte(this.CameraNum);
        buffer.WriteByte(this.Camera);
        buffer.WriteByte(this.CapNum);
        buffer.WriteByte(this.Cap);
        buffer.WriteByte(this.RebornRFID);
        buffer.WriteFloat(this.X);
        buffer.WriteFloat(this.Y);
        buffer.WriteFloat(this.Z);
        buffer.WriteFloat(this.Compass);
        buffer.WriteFloat(this.CoustomData1);
        buffer.WriteFloat(this.CoustomData2);
        buffer.WriteFloat(this.CoustomData3);
        buffer.WriteByte(this.Mask);
        // Whatever this nested Pack writes moves the offset of every later field: the four level
        // ints and the two energy ushorts.
        this.RtsDmgData.Pack(buffer);
        buffer.WriteInt(this.CurrentPerformancePoint);
        buffer.WriteInt(this.HpLevel);
        buffer.WriteInt(this.ChassisPowerLevel);
        buffer.WriteInt(this.ShootSpeedLevel);
        buffer.WriteUShort(this.curChassisEnergy);
        buffer.WriteUShort(this.fixChassisEnergy);



        return;
    }

    /// <summary>
    /// Reads in exactly Pack's order. The header is used only to pass on to the nested UnPack.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.UserId = buffer.ReadUShort();
        this.CurHp = buffer.ReadUShort();
        this.Voltage = buffer.ReadFloat();
        this.Current = buffer.ReadFloat();
        this.Rssi = buffer.ReadByte();
        this.CurPower = buffer.ReadFloat();
        this.YellowWarningCount = buffer.ReadByte();
        this.PowerBuffer = buffer.ReadFloat();
        this.CurSmallSpeed1 = buffer.ReadFloat();
        this.CurSmallFreq1 = buffer.ReadFloat();
        this.CurSmallHeatEnergy1 = buffer.ReadFloat();
        this.CurSmallHeatEnergyCoolRate1 = buffer.ReadFloat();
        this.SmallShootNum1 = buffer.ReadInt();
        this.SmallLeftBulletsNum1 = buffer.ReadInt();
        this.CurSmallSpeed2 = buffer.ReadFloat();
        this.CurSmallFreq2 = buffer.ReadFloat();
        this.CurSmallHeatEnergy2 = buffer.ReadFloat();
        this.CurSmallHeatEnergyCoolRate2 = buffer.ReadFloat();
        this.SmallShootNum2 = buffer.ReadInt();
        this.SmallLeftBulletsNum2 = buffer.ReadInt();
        this.CurBigSpeed = buffer.ReadFloat();
        this.CurBigFreq = buffer.ReadFloat();
        this.CurBigHeatEnergy = buffer.ReadFloat();
        this.CurBigHeatEnergyCoolRate = buffer.ReadFloat();
        this.BigBulletsShootCnt = buffer.ReadInt();
        this.BigLeftBulletCnt = buffer.ReadInt();
        this.CurExp = buffer.ReadFloat();
        this.ByAttackTotal = buffer.ReadInt();
        this.MurderId = buffer.ReadByte();
        this.Power = buffer.ReadByte();
        this.RfidNum = buffer.ReadByte();
        this.Rfid0 = buffer.ReadByte();
        this.Rfid1 = buffer.ReadByte();
        this.BloodNum = buffer.ReadByte();
        this.Blood0 = buffer.ReadByte();
        this.Blood1 = buffer.ReadByte();
        this.Blood2 = buffer.ReadByte();
        this.ShooterDetectNum = buffer.ReadByte();
        this.ShooterDetect0 = buffer.ReadByte();
        this.ShooterDetect1 = buffer.ReadByte();
        this.ShooterDetect2 = buffer.ReadByte();
        this.HasshooterDetect0 = buffer.ReadByte();
        this.HasshooterDetect1 = buffer.ReadByte();
        this.HasshooterDetect2 = buffer.ReadByte();
        this.UwbNum = buffer.ReadByte();
        this.Uwb = buffer.ReadByte();
        this.StrikeNum = buffer.ReadByte();
        this.Strike0 = buffer.ReadByte();
        this.Strike1 = buffer.ReadByte();
        this.Strike2 = buffer.ReadByte();
        this.Strike3 = buffer.ReadByte();
        this.Strike4 = buffer.ReadByte();
        this.Strike5 = buffer.ReadByte();
        this.Strike6 = buffer.ReadByte();
        this.Strike7 = buffer.ReadByte();
        this.Strike8 = buffer.ReadByte();
        this.Strike9 = buffer.ReadByte();
        this.CameraNum = buffer.ReadByte();
        this.Camera = buffer.ReadByte();
        this.CapNum = buffer.ReadByte();
        this.Cap = buffer.ReadByte();
        this.RebornRFID = buffer.ReadByte();
        this.X = buffer.ReadFloat();
        this.Y = buffer.ReadFloat();
        this.Z = buffer.ReadFloat();
        this.Compass = buffer.ReadFloat();
        this.CoustomData1 = buffer.ReadFloat();
        this.CoustomData2 = buffer.ReadFloat();
        this.CoustomData3 = buffer.ReadFloat();
        this.Mask = buffer.ReadByte();
        // The returned reference is not stored, so RtsDmgData keeps pointing at the instance
        // created with this object.
        this.RtsDmgData.UnPack(header, buffer);
        this.CurrentPerformancePoint = buffer.ReadInt();
        this.HpLevel = buffer.ReadInt();
        this.ChassisPowerLevel = buffer.ReadInt();
        this.ShootSpeedLevel = buffer.ReadInt();
        this.curChassisEnergy = buffer.ReadUShort();
        this.fixChassisEnergy = buffer.ReadUShort();
        return this;
    }

    override public int GetSize()
    {
        // This class's own fields add up to 185 bytes. There are 102 through ByAttackTotal, 34
        // single bytes through RebornRFID, 29 more through Mask, and 20 after the nested block.
        // That leaves 52 of the 237 for what RtsDmgData writes.
        return 237;
    }
}
