/*
 * Converts the 2023 battle messages to and from bytes. Each class writes its public fields to a
 * ByteBuffer in Pack, reads them back in the same order in UnPack and returns itself, and reports
 * a fixed byte count in GetSize. None of these messages has a list or a count prefix. The two
 * token messages carry a string in a 256-wide slot, preceded by a separate unsigned 16-bit length
 * field. A class's three methods must change together, because the reader relies only on field
 * order and width.
 */
using System;
using ProtoEntity;
using System.ComponentModel;

//**************************BattleProto2023 Begin***************************

/// <summary>
/// 激活大能量是否触发纪录
/// </summary>
[Description("激活大能量是否触发纪录-BigRuneHitRecordNotify")]
public class S1BattleProto2023BigRuneHitRecordNotify : S1ProtoBase
{
    ///<summary>队伍ID 0红 1蓝</summary>
    [Description("队伍ID 0红 1蓝")]
    public byte teamId;

    ///<summary>激活时的总环数</summary>
    [Description("激活时的总环数")]
    public byte rounds;

    ///<summary>激活用时</summary>
    [Description("激活用时")]
    public float useTime;

    ///<summary>是否全赛区队伍最好成绩 0否 1是</summary>
    [Description("是否全赛区队伍最好成绩 0否 1是")]
    public byte isNewWR;

    ///<summary>是否队伍最好成绩 0否 1是 2平队伍最好成绩</summary>
    [Description("是否队伍最好成绩 0否 1是 2平队伍最好成绩")]
    public byte isNewTB;

    ///<summary>达成的该环数的队伍数、含本队</summary>
    [Description("达成的该环数的队伍数、含本队")]
    public byte betterTeamCnt;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(teamId);
        buffer.WriteByte(rounds);
        // The 4-byte float sits between byte fields, so it starts at offset 2 of the message.
        buffer.WriteFloat(useTime);
        buffer.WriteByte(isNewWR);
        buffer.WriteByte(isNewTB);
        buffer.WriteByte(betterTeamCnt);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        teamId = buffer.ReadByte();
        rounds = buffer.ReadByte();
        useTime = buffer.ReadFloat();
        isNewWR = buffer.ReadByte();
        isNewTB = buffer.ReadByte();
        betterTeamCnt = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 1 + 1 + 4 + 1 + 1 + 1 = 9 bytes, counting the float as 4 with no padding.
        return (1 + 1 + 4 + 1 + 1 + 1);
    }
}

/// <summary>
///客户端空中机器人控制申请结果 0813-ClientAirplaneCtrlReqResult
/// </summary>
public class S1BattleProto2023ClientAirplaneCtrlReqResult : S1ProtoBase
{
    ///<summary>机器人id</summary>
    public byte robotid;

    ///<summary>回复的请求码命令</summary>
    [Description("回复的请求码命令")]
    public byte requestcode;

    ///<summary>请求结果1成功,其他为失败，可附带原因</summary>
    [Description("请求结果1成功,其他为失败，可附带原因")]
    public Int32 result;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotid);
        buffer.WriteByte(requestcode);
        // result is a full 32-bit int. Per its description, 1 means success and any other value is
        // a failure that can carry a reason.
        buffer.WriteInt(result);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotid = buffer.ReadByte();
        requestcode = buffer.ReadByte();
        result = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // 1 + 1 + 4 = 6 bytes.
        return (1 + 1 + 4);
    }
}

/// <summary>
///客户端受击伤害 2315-ClientBeAttackedDamageNotify
/// </summary>
public class S1BattleProto2023ClientBeAttackedDamageNotify : S1ProtoBase
{
    ///<summary>机器人id</summary>
    [Description("机器人id")]
    public byte RobotId;

    ///<summary>受击类型</summary>
    [Description("受击类型")]
    public byte OnHitType;

    ///<summary>受击装甲ID</summary>
    [Description("受击装甲ID")]
    public byte ArmorNumber;

    ///<summary>Hp伤害</summary>
    [Description("Hp伤害")]
    public Int32 HpReduce;

    ///<summary>(扣血后)当前血量</summary>
    [Description("(扣血后)当前血量")]
    public Int32 HpCurr;

    ///<summary>血量最大值</summary>
    [Description("血量最大值")]
    public Int32 HpMax;

    ///<summary>总伤害(hp+armor)</summary>
    [Description("总伤害(hp+armor)")]
    public Int32 TotalReduce;

    ///<summary>护盾伤害</summary>
    [Description("护盾伤害")]
    public Int32 ArmorReduce;

    /// <summary>
    /// Writes three bytes for robot, hit type and armor, then five 32-bit values in the order
    /// HpReduce, HpCurr, HpMax, TotalReduce, ArmorReduce. All five have the same width, so swapping
    /// two on one side would still parse but exchange their values.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RobotId);
        buffer.WriteByte(OnHitType);
        buffer.WriteByte(ArmorNumber);
        buffer.WriteInt(HpReduce);
        buffer.WriteInt(HpCurr);
        buffer.WriteInt(HpMax);
        buffer.WriteInt(TotalReduce);
        buffer.WriteInt(ArmorReduce);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotId = buffer.ReadByte();
        OnHitType = buffer.ReadByte();
        ArmorNumber = buffer.ReadByte();
        HpReduce = buffer.ReadInt();
        HpCurr = buffer.ReadInt();
        HpMax = buffer.ReadInt();
        TotalReduce = buffer.ReadInt();
        ArmorReduce = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // 3 + 5 × 4 = 23 bytes.
        return (1 + 1 + 1 + 4 + 4 + 4 + 4 + 4);
    }
}

/// <summary>
///客户端购买复活请求结果 2322 - ClientBuyReviveAck
/// </summary>
[Description("客户端购买复活请求结果")]
public class S1BattleProto2023ClientBuyReviveAck : S1ProtoBase
{
    ///<summary>机器人ID</summary>
    [Description("机器人ID")]
    public byte robotId;

    ///<summary>0表示免费复活, 1表示购买复活</summary>
    [Description("0表示免费复活, 1表示购买复活")]
    public byte type;

    ///<summary> 结果 <=0 失败 1 成功</summary>
    [Description(" 结果 <=0 失败 1 成功")]
    public Int16 result;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotId);
        buffer.WriteByte(type);
        // result goes out as a signed 16-bit value, so the failure values at or below zero keep
        // their sign.
        buffer.WriteShort(result);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotId = buffer.ReadByte();
        type = buffer.ReadByte();
        result = buffer.ReadShort();
        return this;
    }

    public override int GetSize()
    {
        // 1 + 1 + 2 = 4 bytes.
        return (1 + 1 + 2);
    }
}

/// <summary>
///客户端购买复活请求 2321 - ClientBuyReviveReq
/// </summary>
[Description("客户端购买复活请求")]
public class S1BattleProto2023ClientBuyReviveReq : S1ProtoBase
{
    ///<summary>机器人ID</summary>
    [Description("机器人ID")]
    public byte robotId;

    ///<summary>0表示免费复活, 1表示购买复活</summary>
    [Description("0表示免费复活, 1表示购买复活")]
    public byte type;

    /// <summary>
    /// Same first two bytes as ClientBuyReviveAck, without the result field, giving 2 bytes.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotId);
        buffer.WriteByte(type);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotId = buffer.ReadByte();
        type = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return (1 + 1);
    }
}

/// <summary>
///客户端修改token 2328 - ClientChangeTokenCMD
/// </summary>
public class S1BattleProto2023ClientChangeTokenCMD : S1ProtoBase
{
    ///<summary>字符串长度</summary>
    public UInt16 len;

    ///<summary>新下发的token</summary>
    [Length("S1Common.Buff_Len_256")]
    public string newToken;

    /// <summary>
    /// Writes len as the field holds it, then newToken with a width of 256. len is not computed
    /// from newToken here, so whatever value the caller set is what gets sent.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(len);
        buffer.WriteString(newToken, 256);
    }

    /// <summary>
    /// Reads len and the 256-wide string independently; nothing here checks that len agrees with
    /// the string read.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        len = buffer.ReadUShort();
        newToken = buffer.ReadString(256);
        return this;
    }

    public override int GetSize()
    {
        // 2 + 256 = 258, counting the string at its full width.
        return (2 + 256);
    }
}

/// <summary>
///游戏系统信息下发 2326 - ClientGameSystemInfoNotify
/// </summary>
public class S1BattleProto2023ClientGameSystemInfoNotify : S1ProtoBase
{
    ///<summary>token串字符串长度</summary>
    public UInt16 tokenLen;

    ///<summary>当前比赛的token  system到choiness的token</summary>
    [Length("S1Common.Buff_Len_256")]
    public string curMatchToken;

    /// <summary>
    /// Same layout as ClientChangeTokenCMD: the 16-bit tokenLen as set, then curMatchToken with a
    /// width of 256.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(tokenLen);
        buffer.WriteString(curMatchToken, 256);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        tokenLen = buffer.ReadUShort();
        curMatchToken = buffer.ReadString(256);
        return this;
    }

    public override int GetSize()
    {
        // 2 + 256 = 258 bytes.
        return (2 + 256);
    }
}

/// <summary>
/// Carries the upload outcome as a single signed code, listed in the Description on result.
/// </summary>
[Description("通知赛事数据上报情况")]
public class S1BattleProto2023ClientGameSysUploadResultNotify : S1ProtoBase
{
    [Description(" 2:提交 match info 成功\n 1:提交 game result 成功\n-1:提交 game result 失败\n-2:提交 match info 失败")]
    public SByte result;

    /// <summary>
    /// Written as one signed byte, so the negative failure codes from the description round-trip
    /// intact.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteSByte(result);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        result = buffer.ReadSByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
///哨兵巡逻区信息同步 2330 - ClientGuardInPatrolInfoSync
/// </summary>
[Description("哨兵巡逻区信息同步")]
public class S1BattleProto2023ClientGuardInPatrolInfoSync : S1ProtoBase
{
    ///<summary>机器人ID</summary>
    [Description("机器人ID")]
    public byte RobotId;

    ///<summary>当前是否在巡逻区</summary>
    [Description("当前是否在巡逻区")]
    public byte IsCurrentInPatrolArea;

    ///<summary>是否离开巡逻区超时</summary>
    [Description("是否离开巡逻区超时")]
    public byte IsLeavePatrolAreaTimeout;

    ///<summary>离开巡逻区倒计时</summary>
    [Description("离开巡逻区倒计时")]
    public float LeavePatrolAreaLeftTime;

    ///<summary>倒计时是否生效</summary>
    [Description("倒计时是否生效")]
    public byte IsCountDownActive;

    /// <summary>
    /// Three flag bytes, then the float countdown, then one more flag. GetSize counts this as 1 + 1
    /// + 1 + 4 + 1 = 8 bytes.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RobotId);
        buffer.WriteByte(IsCurrentInPatrolArea);
        buffer.WriteByte(IsLeavePatrolAreaTimeout);
        buffer.WriteFloat(LeavePatrolAreaLeftTime);
        buffer.WriteByte(IsCountDownActive);
    }

    /// <summary>
    /// Reads the same order as Pack; IsCountDownActive comes after the float, not with the other
    /// flags.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotId = buffer.ReadByte();
        IsCurrentInPatrolArea = buffer.ReadByte();
        IsLeavePatrolAreaTimeout = buffer.ReadByte();
        LeavePatrolAreaLeftTime = buffer.ReadFloat();
        IsCountDownActive = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return (1 + 1 + 1 + 4 + 1);
    }
}

/// <summary>
///哨兵离开巡逻区倒计时 2331 - ClientGuardWarningInfo
/// </summary>
[Description("哨兵离开巡逻区倒计时")]
public class S1BattleProto2023ClientGuardWarningInfo : S1ProtoBase
{
    ///<summary>机器人s0id号</summary>
    [Description("机器人s0id号")]
    public byte Robots0id;

    ///<summary>倒计时</summary>
    [Description("倒计时")]
    public float LeftTime;

    /// <summary>
    /// A byte id followed by a float countdown, 1 + 4 = 5 bytes, read back in the same order by
    /// UnPack.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Robots0id);
        buffer.WriteFloat(LeftTime);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Robots0id = buffer.ReadByte();
        LeftTime = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        return (1 + 4);
    }
}
//**************************BattleProto2023 End***************************
