/*
 * Defines five message types, each a subclass of S1ProtoBase. Each one writes its public fields to
 * a ByteBuffer in Pack, reads them back in the same order in UnPack, and reports its byte length
 * from a constant in GetSize. Nothing labels the fields on the wire, so the layout is set only by
 * call order. Pack, UnPack and GetSize must therefore change together. Of these five, only the
 * message-display class checks header.dataLen before each read. The others read every field
 * without looking at the header.
 */
using System;
using System.ComponentModel;

/// <summary>
/// Wire order is the two counters, the two uint timestamps and the two remaining-time ints, at 4
/// bytes each, then four single-byte flags.
/// </summary>
public class S1BattleProto2022ClientSeverAlertNotify : S1ProtoBase
{
    [Description("黄色告警累计个数")]
    public int yellowRateWarningCount;
    [Description("红色告警累计个数")]
    public int redRateWarningCount;
    [Description("最后一次黄色告警时间戳(秒)")]
    public uint lastYellowTimestamp;
    [Description("最后一次红色告警时间戳(秒)")]
    public uint lastRedTimestamp;
    [Description("最后一次黄色告警比赛剩余时间")]
    public int lastYellowGameLeftTime;
    [Description("最后一次红色告警比赛剩余时间")]
    public int lastRedGameLeftTime;
    [Description("当前告警等级:0绿 1黄 2红")]
    public byte currAlertLevel;
    [Description("是否从呈现系统拉到轻流数据")]
    public byte getQingflowData;
    [Description("阵容异常，0 无错误， 1 红方， 2 蓝方，3 双方")]
    public byte lineupError;
    [Description("是否开启高尔夫发射伤害检测，0关闭、1开启")]
    public byte isCheckGolf;

    /// <summary>
    /// Field order here must match UnPack line for line. Moving one write without its read shifts
    /// every later field by that field's width.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(this.yellowRateWarningCount);
        buffer.WriteInt(this.redRateWarningCount);
        buffer.WriteUInt(this.lastYellowTimestamp);
        buffer.WriteUInt(this.lastRedTimestamp);
        buffer.WriteInt(this.lastYellowGameLeftTime);
        buffer.WriteInt(this.lastRedGameLeftTime);
        buffer.WriteByte(this.currAlertLevel);
        buffer.WriteByte(this.getQingflowData);
        buffer.WriteByte(this.lineupError);
        buffer.WriteByte(this.isCheckGolf);



        return;
    }

    /// <summary>
    /// The header is not consulted. All ten fields are read in Pack's order, and the same instance
    /// is returned so the caller can cast it.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.yellowRateWarningCount = buffer.ReadInt();
        this.redRateWarningCount = buffer.ReadInt();
        this.lastYellowTimestamp = buffer.ReadUInt();
        this.lastRedTimestamp = buffer.ReadUInt();
        this.lastYellowGameLeftTime = buffer.ReadInt();
        this.lastRedGameLeftTime = buffer.ReadInt();
        this.currAlertLevel = buffer.ReadByte();
        this.getQingflowData = buffer.ReadByte();
        this.lineupError = buffer.ReadByte();
        this.isCheckGolf = buffer.ReadByte();
        return this;
    }

    override public int GetSize()
    {
        // Six 4-byte fields plus four 1-byte fields gives 6 × 4 + 4 = 28.
        return 28;
    }
}
/// <summary>
/// Both flag bytes come first, so the three ints start at byte offset 2 with nothing between them.
/// </summary>
public class S1BattleProto2022ClientSHIELDDATA : S1ProtoBase
{
    [Description("红方是否有护盾")]
    public byte redHasShield;
    [Description("蓝方是否有护盾")]
    public byte blueHasShield;
    [Description("红方护盾值")]
    public int redShield;
    [Description("蓝方护盾值")]
    public int blueShield;
    [Description("护盾值上限")]
    public int shieldMax;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.redHasShield);
        buffer.WriteByte(this.blueHasShield);
        buffer.WriteInt(this.redShield);
        buffer.WriteInt(this.blueShield);
        buffer.WriteInt(this.shieldMax);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.redHasShield = buffer.ReadByte();
        this.blueHasShield = buffer.ReadByte();
        this.redShield = buffer.ReadInt();
        this.blueShield = buffer.ReadInt();
        this.shieldMax = buffer.ReadInt();
        return this;
    }

    override public int GetSize()
    {
        // 2 flag bytes + 3 × 4-byte ints = 14.
        return 14;
    }
}
public class S1BattleProto2022ClientShowMessage : S1ProtoBase
{
    public byte teamid;
    public byte msg_type;
    public uint msg_enum;
    public string msg_params;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.teamid);
        buffer.WriteByte(this.msg_type);
        buffer.WriteUInt(this.msg_enum);
        // The string is written with a width of 256, and GetSize counts that full width whatever
        // msg_params holds.
        buffer.WriteString(this.msg_params, 256);

        return;
    }

    /// <summary>
    /// readSize holds the end offset of each field in turn: 1, 2, 6 and 262. A field is read only
    /// when header.dataLen reaches that offset. For example, dataLen 6 fills teamid, msg_type and
    /// msg_enum and leaves msg_params as it was, which is null on a fresh instance. A dataLen of 0
    /// reads nothing.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        UInt32 readSize = 0;
        readSize = readSize + 1 * 1;
        if (header.dataLen >= readSize)
        {
            this.teamid = buffer.ReadByte();
        }
        readSize = readSize + 1 * 1;
        if (header.dataLen >= readSize)
        {
            this.msg_type = buffer.ReadByte();
        }
        readSize = readSize + 4 * 1;
        if (header.dataLen >= readSize)
        {
            this.msg_enum = buffer.ReadUInt();
        }
        // The string step adds its whole 256-byte width, so msg_params is read only when dataLen
        // is at least 262. A partly sent string is never read.
        readSize = readSize + 256 * 1;
        if (header.dataLen >= readSize)
        {
            this.msg_params = buffer.ReadString(256);
        }
        return this;
    }

    override public int GetSize()
    {
        // 1 + 1 + 4 + 256 = 262.
        return 262;
    }
}
[Description("SiloEnvCtrReq")]
public class S1BattleProto2022ClientSiloEnvCtrReq : S1ProtoBase
{
    [Description("队伍ID 1 红 2蓝")]
    public byte teamid;
    [Description("控制命令  0发射 1切换目标 2开门")]
    public byte controlCode;
    [Description("目标 0前哨站 1基地固定靶 2基地随机靶")]
    public byte target;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.teamid);
        buffer.WriteByte(this.controlCode);
        buffer.WriteByte(this.target);

        return;
    }

    /// <summary>
    /// Unlike ShowMessage, this reads all three bytes without checking header.dataLen.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.teamid = buffer.ReadByte();
        this.controlCode = buffer.ReadByte();
        this.target = buffer.ReadByte();
        return this;
    }

    override public int GetSize()
    {
        return 3;
    }
}
[Description("飞镖发射站闸门动作同步-BaseRobotDevStatusSyncData")]
public class S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify : S1ProtoBase
{
    [Description("0红方 1蓝方")]
    public byte TeamID;
    [Description("0开始开启，1开始关闭，2完全开启")]
    public byte DoorState;
    [Description("飞镖闸门开启次数")]
    public byte DoorOpenCnt;

    /// <summary>
    /// Three single bytes in the order TeamID, DoorState, DoorOpenCnt, which UnPack reads back in
    /// the same order.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.TeamID);
        buffer.WriteByte(this.DoorState);
        buffer.WriteByte(this.DoorOpenCnt);



        return;
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TeamID = buffer.ReadByte();
        this.DoorState = buffer.ReadByte();
        this.DoorOpenCnt = buffer.ReadByte();
        return this;
    }

    override public int GetSize()
    {
        return 3;
    }
}
