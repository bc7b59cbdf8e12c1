/*
 * Defines fixed-layout binary messages for a battle protocol: air-support status and control,
 * client online status, armor life, base device diagnostics, buffs, bullet purchase, economy,
 * check-in times, match progress, custom controller data and robot error reports. Each class
 * extends S1ProtoBase and overrides three methods that must agree on one byte layout. Pack writes
 * fields to a ByteBuffer in a set order, UnPack reads them back in that same order and returns the
 * same instance, and GetSize returns the byte count as a constant sum. List-bearing messages write
 * a count and then that many entries, and container messages pack or unpack nested messages in
 * sequence on the same buffer.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 服务器空中支援状态发送
/// </summary>
public class S1BattleProto2022AirplaneStatusNotify : S1ProtoBase
{
    public byte robotid = 0;
    [System.ComponentModel.Description("是否在支援")]
    public byte isFire;

    [System.ComponentModel.Description("禁止空中支援的剩余时间(冷却时间) 单位ms")]
    public int leftForbidTime = 0;
    [System.ComponentModel.Description("是否免费时间用完自动续费 0 否 1是")]
    public byte autoPayForFireTime = 0;
    [System.ComponentModel.Description("剩余免费空中支援时间  单位ms")]
    public int leftFreeFireTime = 0;
    /// <summary>
    /// Stored as a signed short so the negative refusal codes fit next to 1; the receiver reads it
    /// with ReadShort, which keeps the sign.
    /// </summary>
    [System.ComponentModel.Description("能否发起空中支援（1代表可以，0.选手端未登录, -1.非比赛阶段 ,-2机器人未登录, -3.机器人罚下 ,-4.离线,-5.金币不足,-6.冷却禁止ing）")]
    public short canCallAirSupport = 0;
    [System.ComponentModel.Description("本次空中支援已消耗的金币数量 ")]
    public short costForThisTime = 0;
    [System.ComponentModel.Description("当前可用弹丸数量（超发可负数）")]
    public short curBullet = 0;
    [System.ComponentModel.Description("可用最大弹丸数量")]
    public ushort maxBullet = 0;
    [System.ComponentModel.Description("本局已发起空中支援的次数")]
    public ushort usedSupportCount = 0;
    [System.ComponentModel.Description("无免费时间时，空中支援每秒花费金币数")]
    public ushort costPerSecond = 0;
    [System.ComponentModel.Description("已造成的伤害量")]
    public uint dmg = 0;
    [System.ComponentModel.Description("超射速枪口断电剩余时间 单位ms")]
    public int shooterOffLeftTime = 0;
    [System.ComponentModel.Description("本次空中支援距离到达时间上限，剩余时间（一次支援的上限时间 - 本支援已使用时间）")]
    public int leftFireTimeToMax = 0;
    [System.ComponentModel.Description("一次支援的上限时间")]
    public int oneSupportTimeMax = 0;

    /// <summary>
    /// The write order here is the wire layout. Reordering, adding or retyping a field needs
    /// matching changes in UnPack and GetSize, or every later field is read from the wrong offset.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.robotid);
        buffer.WriteByte(this.isFire);
        buffer.WriteInt(this.leftForbidTime);
        buffer.WriteByte(this.autoPayForFireTime);
        buffer.WriteInt(this.leftFreeFireTime);
        buffer.WriteShort(this.canCallAirSupport);
        buffer.WriteShort(this.costForThisTime);
        buffer.WriteShort(this.curBullet);
        buffer.WriteUShort(this.maxBullet);
        buffer.WriteUShort(this.usedSupportCount);
        buffer.WriteUShort(this.costPerSecond);
        buffer.WriteUInt(this.dmg);
        buffer.WriteInt(this.shooterOffLeftTime);
        buffer.WriteInt(this.leftFireTimeToMax);
        buffer.WriteInt(this.oneSupportTimeMax);
    }

    /// <summary>
    /// Reads every field unconditionally, with no check against header.dataLen, so a short payload
    /// makes the later reads run past this message's bytes.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.robotid = buffer.ReadByte();
        this.isFire = buffer.ReadByte();
        this.leftForbidTime = buffer.ReadInt();
        this.autoPayForFireTime = buffer.ReadByte();
        this.leftFreeFireTime = buffer.ReadInt();
        this.canCallAirSupport = buffer.ReadShort();
        this.costForThisTime = buffer.ReadShort();
        this.curBullet = buffer.ReadShort();
        this.maxBullet = buffer.ReadUShort();
        this.usedSupportCount = buffer.ReadUShort();
        this.costPerSecond = buffer.ReadUShort();
        this.dmg = buffer.ReadUInt();
        this.shooterOffLeftTime = buffer.ReadInt();
        this.leftFireTimeToMax = buffer.ReadInt();
        this.oneSupportTimeMax = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // Adds to 39 bytes: three one-byte fields (3), five ints (20), six shorts or ushorts (12)
        // and the uint damage counter (4), which matches the fifteen writes in Pack.
        return 1 + 1 + 4 + 1 + 4 + 2 + 2 + 2 + 2 + 2 + 2 + 4 + 4 + 4 + 4;
    }
}
/// <summary>
/// 空中支援控制请求
/// </summary>
public class S1BattleProto2022ClientAirplaneCtrlReq : S1ProtoBase
{
    /// <summary>
    /// Used only to decide which bytes UnPack consumes. The value and controlCode both keep their
    /// defaults when the payload is too short to contain them.
    /// </summary>
    public byte robotid = 0;
    public byte controlCode = 0; //行为$0表示退出空中支援;1-预留指令;2-预留指令;3-申请发起空中支援;$4-预留指令

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotid);
        buffer.WriteByte(controlCode);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Running count of bytes this message would have consumed after each field, compared
        // against header.dataLen before each read.
        UInt32 index = 0;

        index++;
        // With dataLen 2 both bytes are read. With dataLen 1 only robotid is read and controlCode
        // keeps whatever it held before (0 on a new instance). With dataLen 0 nothing is read from
        // the buffer.
        if (index <= header.dataLen)
        {
            robotid = buffer.ReadByte();
        }

        index++;
        if (index <= header.dataLen)
        {
            controlCode = buffer.ReadByte();
        }
        return this;
    }
    public override int GetSize()
    {
        return 1 + 1;
    }
}
[System.ComponentModel.Description("全部客户端在线状态同步裁判端")]
public class S1BattleProto2022ClientAllClientStatusSync : S1ProtoBase
{
    /// <summary>
    /// Defaults to 14 (0x0E), the entry count that GetSize assumes. Pack writes this value as the
    /// count byte and loops over exactly that many entries.
    /// </summary>
    public byte listlength = 0x0E;
    public List<byte> status = new List<byte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(listlength);
        for (int i = 0; i < listlength; i++)
        {
            // Indexes status directly, so the list must hold at least listlength entries before
            // Pack, or List<T> throws ArgumentOutOfRangeException partway through writing.
            buffer.WriteByte(status[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // The count read from the wire replaces the default. A count of 0 reads no entries, and
        // any count up to 255 is accepted and drives the loop.
        this.listlength = buffer.ReadByte();
        for (int i = 0; i < this.listlength; i++)
        {
            // Appends rather than replacing, so unpacking into an instance whose list already has
            // entries leaves the old ones ahead of the new ones.
            this.status.Add(buffer.ReadByte());
        }
        return this;
    }
    public override int GetSize()
    {
        // 15 bytes: one count byte plus 14 one-byte statuses. The result is a constant and doesn't
        // follow listlength.
        return 1 + (14 * 1);
    }
}
[System.ComponentModel.Description("裁判端寿命查询的单条结果")]
public class S1BattleProto2022ClientArmorLifeInfo : S1ProtoBase
{
    [System.ComponentModel.Description("装甲模块ID 默认-1，因装甲ID从0开始")]
    public short moduleId = -1;
    [System.ComponentModel.Description("查询的寿命状态 0查询无果 1无需更换 2建议更换 3需要更换 ")]
    public byte lifeState = 0;

    /// <summary>
    /// Three bytes on the wire: a signed two-byte module id, so the -1 default survives a round
    /// trip, then one state byte.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteShort(this.moduleId);
        buffer.WriteByte(this.lifeState);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.moduleId = buffer.ReadShort();
        this.lifeState = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 2 + 1;
    }
}
[System.ComponentModel.Description("基地信息同步客户端-BaseRobotDevStatus")]
public class S1BattleProto2022ClientBaseRobotDevStatus : S1ProtoBase
{
    [System.ComponentModel.Description("基地设备外壳当前状态")]
    public byte ShellStatus = 0;
    [System.ComponentModel.Description("基地设备是否在线  1：在线  2.离线 ")]
    public byte Online = 0;
    [System.ComponentModel.Description("飞镖靶实时位置")]
    public short DartTargetPosition = 0;
    [System.ComponentModel.Description("飞镖靶是否到达点位")]
    public byte DartTargetIsInplace = 0;
    [System.ComponentModel.Description("基地护甲一号传感器 0 正常 1 异常")]
    public byte BaseShellOneSensorStatus = 0;
    [System.ComponentModel.Description("基地护甲2号传感器 0 正常 1 异常")]
    public byte BaseShellTwoSensorStatus = 0;
    [System.ComponentModel.Description("基地护甲3号传感器 0 正常 1 异常")]
    public byte BaseShellThreeSensorStatus = 0;
    [System.ComponentModel.Description("飞镖靶传感器 0 正常 1 异常")]
    public byte BaseDartboardSensorStatus = 0;
    [System.ComponentModel.Description("基地护甲1号电机堵转状态 0 正常 1 异常")]
    public byte BaseShellMotoOneBlockStatus = 0;
    [System.ComponentModel.Description("基地护甲1号电机在线状态 0 在线 1 离线")]
    public byte BaseShellMotoOneOnlineStatus = 0;
    [System.ComponentModel.Description("基地护甲2号电机堵转状态  0 正常 1 堵转")]
    public byte BaseShellMotoTwoBlockStatus = 0;
    [System.ComponentModel.Description("基地护甲2号电机在线状态 0 在线 1 离线")]
    public byte BaseShellMotoTwoOnlineStatus = 0;
    [System.ComponentModel.Description("基地护甲3号电机堵转状态 0 正常 1 异常")]
    public byte BaseShellMotoThreeBlockStatus = 0;
    [System.ComponentModel.Description("基地护甲3号电机在线状态 0 在线 1 离线")]
    public byte BaseShellMotoThreeOnlineStatus = 0;
    [System.ComponentModel.Description("飞镖靶电机堵转状态 0 正常 1 异常")]
    public byte BaseDartboardMotoBlockStatus = 0;
    [System.ComponentModel.Description("飞镖靶电机在线状态 0 在线 1 离线")]
    public byte BaseDartboardMotoOnlineStatus = 0;
    [System.ComponentModel.Description("基地护甲自检结果状态 0 正常 1 失败")]
    public byte BaseShellSelfcheckStatus = 0;
    [System.ComponentModel.Description("飞镖靶自检结果状态 0 正常 1 失败")]
    public byte BaseDartboardSelfcheckStatus = 0;
    [System.ComponentModel.Description("飞镖靶移动超时 0 正常 1 超时")]
    public byte BaseDartboardMoveTimeout = 0;
    [System.ComponentModel.Description("外壳开启超时  0 正常 1 超时")]
    public byte BaseShellOpenTimeout = 0;
    [System.ComponentModel.Description("外壳关闭超时  0 正常 1 超时")]
    public byte BaseShellCloseTimeout = 0;
    [System.ComponentModel.Description("飞镖靶红外模块离线 0 在线 1为离线")]
    public byte DartBoardIROnline = 0;
    [System.ComponentModel.Description("飞镖检测靶自检后的异常码 0 正常 1 接收板红外灯珠损坏 2 飞镖引导灯损坏 3 红外灯珠和引导灯均损坏")]
    public byte DartBoard_BrokenErr = 0;
    [System.ComponentModel.Description("飞镖检测靶自检后的 左接收板灯珠损坏情况，0-31bit代表对应灯珠ID")]
    public uint IRledStatusLeft = 0;
    [System.ComponentModel.Description("飞镖检测靶自检后的 右接收板灯珠损坏情况，0-31bit代表对应灯珠ID")]
    public uint IRledStatusRight = 0;
    [System.ComponentModel.Description("基地护甲1号电机过热  0 正常 1 异常")]
    public byte BaseShellMotoOneOverHeat = 0;
    [System.ComponentModel.Description("基地护甲2号电机过热 0 正常 1 异常")]
    public byte BaseShellMotoTwoOverHeat = 0;
    [System.ComponentModel.Description("基地护甲3号电机过热 0 正常 1 异常")]
    public byte BaseShellMotoThreeOverHeat = 0;
    [System.ComponentModel.Description("基地靶子电机过热 0 正常 1 异常")]
    public byte BaseDartBoardMotoOverHeat = 0;
    [System.ComponentModel.Description("基地护甲1号电机电流过大 0 正常 1 异常")]
    public byte BaseShellMotoOneOverCurrent = 0;
    [System.ComponentModel.Description("基地护甲2号电机电流过大 0 正常 1 异常")]
    public byte BaseShellMotoTwoOverCurrent = 0;
    [System.ComponentModel.Description("基地护甲3号电机电流过大 0 正常 1 异常")]
    public byte BaseShellMotoThreeOverCurrent = 0;
    [System.ComponentModel.Description("基地飞镖靶电机电流过大 0 正常 1 异常")]
    public byte BaseDartBoardMotoOverCurrent = 0;
    [System.ComponentModel.Description("基地护甲1号电机差速过大 0 正常 1 异常")]
    public byte BaseShellMotoOneOverSpeed = 0;
    [System.ComponentModel.Description("基地护甲2号电机差速过大 0 正常 1 异常")]
    public byte BaseShellMotoTwoOverSpeed = 0;
    [System.ComponentModel.Description("基地护甲3号电机差速过大 0 正常 1 异常")]
    public byte BaseShellMotoThreeOverSpeed = 0;
    [System.ComponentModel.Description("基地飞镖靶电机差速过大 0 正常 1 异常")]
    public byte BaseDartBoardMotoOverSpeed = 0;
    [System.ComponentModel.Description("飞镖靶伺服电机内部异常")]
    public byte DartboardServoError = 0;
    [System.ComponentModel.Description("飞镖靶伺服电机内部异常码")]
    public ushort DartboardServoErrorcode = 0;
    [System.ComponentModel.Description("LED电流曲线异常")]
    public byte LedCurrentError = 0;
    [System.ComponentModel.Description("NTP未授时异常")]
    public byte NtpTimeStampError = 0;
    [System.ComponentModel.Description("心跳包丢包率异常")]
    public byte HeartBeatLossRateError = 0;

    /// <summary>
    /// Field order here must match UnPack exactly, because nothing on the wire marks field
    /// boundaries. The first group is two bytes, the short position, then twenty one-byte flags,
    /// followed by two 4-byte LED masks.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.ShellStatus);
        buffer.WriteByte(this.Online);
        buffer.WriteShort(this.DartTargetPosition);
        buffer.WriteByte(this.DartTargetIsInplace);
        buffer.WriteByte(this.BaseShellOneSensorStatus);
        buffer.WriteByte(this.BaseShellTwoSensorStatus);
        buffer.WriteByte(this.BaseShellThreeSensorStatus);
        buffer.WriteByte(this.BaseDartboardSensorStatus);
        buffer.WriteByte(this.BaseShellMotoOneBlockStatus);
        buffer.WriteByte(this.BaseShellMotoOneOnlineStatus);
        buffer.WriteByte(this.BaseShellMotoTwoBlockStatus);
        buffer.WriteByte(this.BaseShellMotoTwoOnlineStatus);
        buffer.WriteByte(this.BaseShellMotoThreeBlockStatus);
        buffer.WriteByte(this.BaseShellMotoThreeOnlineStatus);
        buffer.WriteByte(this.BaseDartboardMotoBlockStatus);
        buffer.WriteByte(this.BaseDartboardMotoOnlineStatus);
        buffer.WriteByte(this.BaseShellSelfcheckStatus);
        buffer.WriteByte(this.BaseDartboardSelfcheckStatus);
        buffer.WriteByte(this.BaseDartboardMoveTimeout);
        buffer.WriteByte(this.BaseShellOpenTimeout);
        buffer.WriteByte(this.BaseShellCloseTimeout);
        buffer.WriteByte(this.DartBoardIROnline);

        // The break-error byte is the last one-byte field before the two uint LED masks. Moving it
        // after the masks would shift eight bytes in the layout.
        buffer.WriteByte(this.DartBoard_BrokenErr);
        buffer.WriteUInt(this.IRledStatusLeft);
        buffer.WriteUInt(this.IRledStatusRight);
        buffer.WriteByte(this.BaseShellMotoOneOverHeat);
        buffer.WriteByte(this.BaseShellMotoTwoOverHeat);
        buffer.WriteByte(this.BaseShellMotoThreeOverHeat);
        buffer.WriteByte(this.BaseDartBoardMotoOverHeat);
        buffer.WriteByte(this.BaseShellMotoOneOverCurrent);
        buffer.WriteByte(this.BaseShellMotoTwoOverCurrent);
        buffer.WriteByte(this.BaseShellMotoThreeOverCurrent);
        buffer.WriteByte(this.BaseDartBoardMotoOverCurrent);
        buffer.WriteByte(this.BaseShellMotoOneOverSpeed);
        buffer.WriteByte(this.BaseShellMotoTwoOverSpeed);
        buffer.WriteByte(this.BaseShellMotoThreeOverSpeed);
        buffer.WriteByte(this.BaseDartBoardMotoOverSpeed);
        buffer.WriteByte(this.DartboardServoError);
        // The only two-byte field in the second group, sitting between the servo error flag and
        // the last three one-byte error flags.
        buffer.WriteUShort(this.DartboardServoErrorcode);
        buffer.WriteByte(this.LedCurrentError);
        buffer.WriteByte(this.NtpTimeStampError);
        buffer.WriteByte(this.HeartBeatLossRateError);

    }

    /// <summary>
    /// Reads the same 50 bytes that Pack writes, in the same order. The header isn't consulted, so
    /// a nested call from a container advances the shared buffer by exactly 50 bytes.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.ShellStatus = buffer.ReadByte();
        this.Online = buffer.ReadByte();

        this.DartTargetPosition = buffer.ReadShort();
        this.DartTargetIsInplace = buffer.ReadByte();

        this.BaseShellOneSensorStatus = buffer.ReadByte();
        this.BaseShellTwoSensorStatus = buffer.ReadByte();
        this.BaseShellThreeSensorStatus = buffer.ReadByte();
        this.BaseDartboardSensorStatus = buffer.ReadByte();

        this.BaseShellMotoOneBlockStatus = buffer.ReadByte();
        this.BaseShellMotoOneOnlineStatus = buffer.ReadByte();
        this.BaseShellMotoTwoBlockStatus = buffer.ReadByte();
        this.BaseShellMotoTwoOnlineStatus = buffer.ReadByte();
        this.BaseShellMotoThreeBlockStatus = buffer.ReadByte();
        this.BaseShellMotoThreeOnlineStatus = buffer.ReadByte();
        this.BaseDartboardMotoBlockStatus = buffer.ReadByte();
        this.BaseDartboardMotoOnlineStatus = buffer.ReadByte();
        this.BaseShellSelfcheckStatus = buffer.ReadByte();
        this.BaseDartboardSelfcheckStatus = buffer.ReadByte();
        this.BaseDartboardMoveTimeout = buffer.ReadByte();
        this.BaseShellOpenTimeout = buffer.ReadByte();
        this.BaseShellCloseTimeout = buffer.ReadByte();
        this.DartBoardIROnline = buffer.ReadByte();

        this.DartBoard_BrokenErr = buffer.ReadByte();
        this.IRledStatusLeft = buffer.ReadUInt();
        this.IRledStatusRight = buffer.ReadUInt();
        this.BaseShellMotoOneOverHeat = buffer.ReadByte();
        this.BaseShellMotoTwoOverHeat = buffer.ReadByte();
        this.BaseShellMotoThreeOverHeat = buffer.ReadByte();
        this.BaseDartBoardMotoOverHeat = buffer.ReadByte();
        this.BaseShellMotoOneOverCurrent = buffer.ReadByte();
        this.BaseShellMotoTwoOverCurrent = buffer.ReadByte();
        this.BaseShellMotoThreeOverCurrent = buffer.ReadByte();
        this.BaseDartBoardMotoOverCurrent = buffer.ReadByte();
        this.BaseShellMotoOneOverSpeed = buffer.ReadByte();
        this.BaseShellMotoTwoOverSpeed = buffer.ReadByte();
        this.BaseShellMotoThreeOverSpeed = buffer.ReadByte();
        this.BaseDartBoardMotoOverSpeed = buffer.ReadByte();
        this.DartboardServoError = buffer.ReadByte();
        this.DartboardServoErrorcode = buffer.ReadUShort();
        this.LedCurrentError = buffer.ReadByte();
        this.NtpTimeStampError = buffer.ReadByte();
        this.HeartBeatLossRateError = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        // Totals 50: the first line is 1+1+2, twenty 1-byte fields and two 4-byte masks (32). The
        // second line is thirteen 1-byte flags, the 2-byte servo code and three 1-byte flags (18).
        return 1 + 1 + 2 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 4 + 4
            + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 2 + 1 + 1 + 1;
    }
}
[System.ComponentModel.Description("基地信息同步客户端-BaseRobotDevStatusSyncData")]
public class S1BattleProto2022ClientBaseRobotDevStatusSyncData : S1ProtoBase
{
    /// <summary>
    /// Defaults to 2 entries, which is what GetSize assumes. The list itself starts empty and must
    /// be filled before Pack.
    /// </summary>
    public byte BaseRobotDevStatusListLen = 2;
    public List<S1BattleProto2022ClientBaseRobotDevStatus> BaseRobotDevStatusList = new List<S1BattleProto2022ClientBaseRobotDevStatus>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(BaseRobotDevStatusListLen);
        for (int i = 0; i < BaseRobotDevStatusListLen; i++)
        {
            // Each nested status appends its own 50 bytes right after the count byte. With the
            // default count of 2 the payload is 1 + 100 bytes.
            BaseRobotDevStatusList[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        BaseRobotDevStatusListLen = buffer.ReadByte();
        for (int i = 0; i < BaseRobotDevStatusListLen; i++)
        {
            S1BattleProto2022ClientBaseRobotDevStatus baseRobotDevStatus = new S1BattleProto2022ClientBaseRobotDevStatus();
            // The nested UnPack gets the same header and buffer, so it continues from the current
            // read position. The cast holds because that UnPack returns its own instance.
            BaseRobotDevStatusList.Add((S1BattleProto2022ClientBaseRobotDevStatus)baseRobotDevStatus.UnPack(header, buffer));
        }
        return this;
    }
    public override int GetSize()
    {
        // 101 bytes: the count byte plus two nested device statuses of 50 bytes each, as returned
        // by their GetSize.
        return 1 + (2 * 50);
    }
}
[System.ComponentModel.Description("客户端协议-BattleFirstData")]
public class S1BattleProto2022ClientBattleFirstData : S1ProtoBase
{
    /// <summary>
    /// Unlike the progress message further down, progress here is a single byte, so this message is
    /// only 2 bytes.
    /// </summary>
    public byte progress = 0;
    public byte isPaused = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.progress);
        buffer.WriteByte(this.isPaused);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.progress = buffer.ReadByte();
        this.isPaused = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1 + 1;
    }
}
[System.ComponentModel.Description("buff详细信息-BuffItem")]
public class S1BattleProto2022ClientBuffItem : S1ProtoBase
{
    [System.ComponentModel.Description("BuffID")]
    public byte BuffId = 0;
    [System.ComponentModel.Description("CdTime")]
    public float CdTime = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.BuffId);
        buffer.WriteFloat(this.CdTime);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.BuffId = buffer.ReadByte();
        this.CdTime = buffer.ReadFloat();
        return this;
    }
    public override int GetSize()
    {
        return 1 + 4;
    }
}
[System.ComponentModel.Description("机器人BUFF槽-BuffSlot")]
public class S1BattleProto2022ClientBuffSlot : S1ProtoBase
{
    /// <summary>
    /// This count goes on the wire as a 4-byte int, unlike the one-byte counts in the other list
    /// messages. The default of 8 matches GetSize.
    /// </summary>
    public int BuffItemsLen = 8;
    public List<S1BattleProto2022ClientBuffItem> BuffItems = new List<S1BattleProto2022ClientBuffItem>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(this.BuffItemsLen);
        for (int i = 0; i < BuffItemsLen; i++)
        {
            // BuffItems must hold at least BuffItemsLen entries. Each entry adds 5 bytes (an id
            // byte and a float).
            this.BuffItems[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // A negative count read from the wire makes the loop below run zero times. A large
        // positive count keeps reading 5-byte items for as long as the count says.
        this.BuffItemsLen = buffer.ReadInt();
        for (int i = 0; i < this.BuffItemsLen; i++)
        {
            S1BattleProto2022ClientBuffItem buffItem = new S1BattleProto2022ClientBuffItem();
            BuffItems.Add((S1BattleProto2022ClientBuffItem)buffItem.UnPack(header, buffer));
        }
        return this;
    }
    public override int GetSize()
    {
        // 44 bytes: a 4-byte count plus 8 items of 5 bytes each.
        return 4 + (8 * 5);
    }
}
/// <summary>
/// 买弹丸信息级队列
/// </summary>
public class S1BattleProto2022ClientBuyBulletReq : S1ProtoBase
{
    public byte type = 0;
    public byte count = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.type);
        buffer.WriteByte(this.count);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Same length guard as the air-support control request. Each field is read only when
        // header.dataLen covers it, and unread fields keep their previous values.
        UInt32 index = 0;

        index++;
        if (index <= header.dataLen)
        {
            type = buffer.ReadByte();
        }

        index++;
        if (index <= header.dataLen)
        {
            count = buffer.ReadByte();
        }
        return this;
    }
    public override int GetSize()
    {
        return 1 + 1;
    }
}
/// <summary>
/// 买弹丸应答
/// </summary>
public class S1BattleProto2022ClientBuyBulletAck : S1ProtoBase
{
    public int result = 0;

    public override void Pack(ByteBuffer buffer)
    { 
        buffer.WriteInt(this.result);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    { 
        this.result = buffer.ReadInt();
        return this;
    }
    public override int GetSize()
    {
        // The single int result; what each value means isn't defined in this message.
        return 4;
    }
}
/// <summary>
/// 金币通知
/// </summary>
public class S1BattleProto2022ClientEconomyNotify : S1ProtoBase
{
    public byte clientid = 0;
    public Int32 type = 0;
    public Int32 money = 0;

    /// <summary>
    /// Nine bytes in order: the client id byte, then the type and the amount as 4-byte ints.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.clientid);
        buffer.WriteInt(this.type);
        buffer.WriteInt(this.money);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.clientid = buffer.ReadByte();
        this.type = buffer.ReadInt();
        this.money = buffer.ReadInt();
        return this;
    }
    public override int GetSize()
    {
        return 1 + 4 + 4;
    }
}
[System.ComponentModel.Description("检录时间戳同步给客户都安-CheckInTimeStampNotifyData")]
public class S1BattleProto2022ClientCheckInTimeStampNotify : S1ProtoBase
{
    /// <summary>
    /// Defaults to 22 entries. Each entry is a 4-byte unsigned value, unlike the one-byte lists
    /// elsewhere.
    /// </summary>
    public byte robotidListLen = 22;
    public List<UInt32> robotidList = new List<UInt32>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotidListLen);
        for (int i = 0; i < robotidListLen; i++)
        {
            // Throws before finishing if robotidList holds fewer than robotidListLen values,
            // leaving a partly written count and entries in the buffer.
            buffer.WriteUInt(robotidList[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotidListLen = buffer.ReadByte();

        for (int i = 0; i < robotidListLen; i++)
        {
            robotidList.Add(buffer.ReadUInt());
        }
        return this;
    }
    public override int GetSize()
    {
        // 89 bytes: one count byte plus 22 four-byte values.
        return 1 + (22 * 4);
    }
}
[System.ComponentModel.Description("比赛当前进程-CurrentProgress")]
public class S1BattleProto2022ClientCurrentProgress : S1ProtoBase
{
    /// <summary>
    /// A 4-byte progress value, so this message is 5 bytes, while the 2-byte BattleFirstData
    /// carries progress in a single byte.
    /// </summary>
    public Int32 CurProgress = 0;
    public byte IsPaused = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(this.CurProgress);
        buffer.WriteByte(this.IsPaused);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.CurProgress = buffer.ReadInt();
        this.IsPaused = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 4 + 1;
    }
}
[System.ComponentModel.Description("自定义控制器-CustomControlData")]
public class S1BattleProto2022ClientCustomControlData : S1ProtoBase
{
    /// <summary>
    /// Count of raw bytes that follow; defaults to 30, which GetSize assumes.
    /// </summary>
    public byte DataListLen = 30;
    public List<byte> DataList = new List<byte>();

    public Int32 RobotId = 0;
    public Int32 DataLen = 0;

    public override void Pack(ByteBuffer buffer)
    {
        // The two ints go first, then the count byte and the data. DataLen is carried as its own
        // field and doesn't limit the loop below, which uses DataListLen.
        buffer.WriteInt(this.RobotId);
        buffer.WriteInt(this.DataLen);

        buffer.WriteByte(this.DataListLen);
        for (int i = 0; i < this.DataListLen; i++)
        {
            buffer.WriteByte(this.DataList[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.RobotId = buffer.ReadInt();
        this.DataLen = buffer.ReadInt();
        // The count read here drives the loop. DataLen, read just before, is stored but not
        // compared with it.
        DataListLen = buffer.ReadByte();

        for (int i = 0; i < DataListLen; i++)
        {
            DataList.Add(buffer.ReadByte());
        }
        return this;
    }
    public override int GetSize()
    {
        // 39 bytes: two 4-byte ints, one count byte and 30 data bytes.
        return 4 + 4 + 1 + (30 * 1);
    }
}
[System.ComponentModel.Description("补血卡位置异常-ExceptionRecoverCardData")]
public class S1BattleProto2022ClientExceptionRecoverCardNotify : S1ProtoBase
{
    [System.ComponentModel.Description("队伍id")]
    public byte teamid = 0;
    [System.ComponentModel.Description("机器人id")]
    public byte robotid = 0;
    [System.ComponentModel.Description("异常标识符（备用）")]
    public byte exception = 0;

    public override void Pack(ByteBuffer buffer)
    {
        // Three bytes in order: team id, robot id, then the reserved exception flag.
        buffer.WriteByte(this.teamid);
        buffer.WriteByte(this.robotid);
        buffer.WriteByte(this.exception);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.teamid = buffer.ReadByte();
        this.robotid = buffer.ReadByte();
        this.exception = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1 + 1 + 1;
    }
}
[System.ComponentModel.Description("机器人异常同步给裁判端-ExceptionCapData")]
public class S1BattleProto2022ClientExceptionRobotDataNotify : S1ProtoBase
{
    /// <summary>
    /// Each of the five lists here has its own count byte, written just before its entries. All
    /// default to 22, and GetSize assumes those counts.
    /// </summary>
    public byte capErrListLen = 22;
    [System.ComponentModel.Description("0无异常 1 电容异常 （方案1:服务器公式计算电量值）")]
    public List<byte> robotCapErrorList = new List<byte>();

    public byte capValueListLen = 22;
    [System.ComponentModel.Description("0无异常  >0: 电容异常时的计算总值 （方案1:服务器公式计算电量值）")]
    public List<ushort> capValueList = new List<ushort>();

    public byte capErrListLen2 = 22;
    [System.ComponentModel.Description("0无异常 1 电容异常 （方案2:机器人计算上传的能量使用值总和）")]
    public List<byte> robotCapErrorList2 = new List<byte>();

    public byte capValueListLen2 = 22;
    [System.ComponentModel.Description("0无异常 >0: 电容异常时机器人上传的总值 （方案2:机器人计算并上传的能量使用值总和）")]
    public List<ushort> capValueList2 = new List<ushort>();

    //RFID检测异常判定
    public byte RFIDDetectErrorListLen = 22;
    [System.ComponentModel.Description("0无异常 1有异常: 一局三分钟比赛阶段，机器人首次出现RFID未识别则报错提示（机器人重新连接服务器则重置，重连后的首次仍会报告）")]
    public List<byte> RFIDDetectErrorList = new List<byte>();

    /// <summary>
    /// Writes five count-prefixed lists back to back: byte flags, ushort values, a second set of
    /// byte flags and ushort values, then RFID flags. Each list must hold at least its count of
    /// entries.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.capErrListLen);
        for (int i = 0; i < this.capErrListLen; i++)
        {
            buffer.WriteByte(this.robotCapErrorList[i]);
        }
        buffer.WriteByte(this.capValueListLen);
        for (int i = 0; i < this.capValueListLen; i++)
        {
            // Each value takes 2 bytes, so this list contributes 1 + 44 bytes at the default
            // count.
            buffer.WriteUShort(this.capValueList[i]);
        }

        //2023年服务器和机器人计算能量方案不同的手段
        buffer.WriteByte(this.capErrListLen2);
        for (int i = 0; i < this.capErrListLen2; i++)
        {
            buffer.WriteByte(this.robotCapErrorList2[i]);
        }
        buffer.WriteByte(this.capValueListLen2);
        for (int i = 0; i < this.capValueListLen2; i++)
        {
            buffer.WriteUShort(this.capValueList2[i]);
        }

        //RFID检测异常信息同步发给裁判端
        buffer.WriteByte(this.RFIDDetectErrorListLen);
        for (int i = 0; i < this.RFIDDetectErrorListLen; i++)
        {
            buffer.WriteByte(this.RFIDDetectErrorList[i]);
        }
    }

    /// <summary>
    /// Reads the five lists in the same order Pack writes them, and each count byte from the wire
    /// replaces its default. The lists are appended to, so a new instance is needed to get only
    /// this frame's entries.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.capErrListLen = buffer.ReadByte();

        for (int i = 0; i < this.capErrListLen; i++)
        {
            this.robotCapErrorList.Add(buffer.ReadByte());
        }
        this.capValueListLen = buffer.ReadByte();

        for (int i = 0; i < this.capValueListLen; i++)
        {
            this.capValueList.Add(buffer.ReadUShort());
        }

        //2023年服务器和机器人计算能量方案不同的手段
        this.capErrListLen2 = buffer.ReadByte();

        for (int i = 0; i < this.capErrListLen2; i++)
        {
            this.robotCapErrorList2.Add(buffer.ReadByte());
        }
        this.capValueListLen2 = buffer.ReadByte();

        for (int i = 0; i < this.capValueListLen2; i++)
        {
            this.capValueList2.Add(buffer.ReadUShort());
        }

        //RFID检测异常信息同步发给裁判端
        RFIDDetectErrorListLen = buffer.ReadByte();
        for (int i = 0; i < RFIDDetectErrorListLen; i++)
        {
            this.RFIDDetectErrorList.Add(buffer.ReadByte());
        }
        return this;
    }
    public override int GetSize()
    {
        // 159 bytes: 23 for each of the three byte lists (1 + 22) and 45 for each of the two
        // ushort lists (1 + 44), so 3 × 23 + 2 × 45.
        return 1 + (22 * 1) + 1 + (22 * 2) + 1 + (22 * 1) + 1 +
            (22 * 2) + 1 + (22 * 1);
    }
}
