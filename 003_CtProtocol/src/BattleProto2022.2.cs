/*
 * Converts the 2022 battle messages to and from bytes. Each class derives from S1ProtoBase and has
 * three methods that work together. Pack writes the public fields to a ByteBuffer. UnPack reads
 * them back in the same order into the instance it is called on, then returns that instance.
 * GetSize reports a byte count. Variable parts are sent as a count followed by that many entries,
 * and UnPack appends those entries to the existing lists. S1BattleProto2022SiloDevStatusSyncData
 * nests SiloDevStatus records by calling their own Pack and UnPack. The field order and widths in
 * Pack, UnPack and GetSize must stay identical, because the reader has nothing else to go by.
 */
using System;
using System.Collections.Generic;
using ProtoEntity;
using System.ComponentModel;

//**************************BattleProto2022 Begin***************************
/// <summary>
/// 机械爪矿石信息-GripperStateNotify
/// </summary>
[Description("机械爪矿石信息-GripperStateNotify")]
public class S1BattleProto2022GripperStateNotify : S1ProtoBase
{
    ///<summary>是否在线</summary>
    public byte IsConnect;

    ///<summary>是否含有矿石长度</summary>
    public byte IsHasMineralsListLen = 5;

    ///<summary>5个机械爪是否含有矿石 0/1  2代表有黄色矿石</summary>
    public List<byte> IsHasMineralsList = new List<byte>();

    ///<summary>错误状态长度</summary>
    public byte ErrorsListLen = 5;

    ///<summary>五个机械爪错误状态</summary>
    public List<byte> ErrorsList = new List<byte>();

    ///<summary>机械爪状态长度</summary>
    public byte GrippersStatesListLen = 5;

    ///<summary>五个机械爪状态</summary>
    public List<byte> GripperStates = new List<byte>();

    /// <summary>
    /// Writes the connect flag, then three blocks in the order minerals, errors, gripper states.
    /// Each block is a length byte followed by that many bytes. Each list must hold at least as
    /// many entries as its length field, or the List indexer throws ArgumentOutOfRangeException.
    /// Entries past the length are not sent. With the default lengths of 5 the message is 1 + 3 ×
    /// (1 + 5) = 19 bytes.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(IsConnect);
        buffer.WriteByte(IsHasMineralsListLen);

        for (int i = 0; i < IsHasMineralsListLen; i++)
        {
            buffer.WriteByte(IsHasMineralsList[i]);
        }
        buffer.WriteByte(ErrorsListLen);

        for (int i = 0; i < ErrorsListLen; i++)
        {
            buffer.WriteByte(ErrorsList[i]);
        }
        buffer.WriteByte(GrippersStatesListLen);

        for (int i = 0; i < GrippersStatesListLen; i++)
        {
            buffer.WriteByte(GripperStates[i]);
        }
    }

    /// <summary>
    /// Takes each list's length from the stream, not from the field defaults, so a sender that
    /// writes 3 errors yields 3 entries here. Entries are appended to the existing lists, so
    /// calling this twice on one instance leaves both readings in them.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        IsConnect = buffer.ReadByte();
        IsHasMineralsListLen = buffer.ReadByte();

        for (int i = 0; i < IsHasMineralsListLen; i++)
        {
            IsHasMineralsList.Add(buffer.ReadByte());
        }
        ErrorsListLen = buffer.ReadByte();

        for (int i = 0; i < ErrorsListLen; i++)
        {
            ErrorsList.Add(buffer.ReadByte());
        }
        GrippersStatesListLen = buffer.ReadByte();

        for (int i = 0; i < GrippersStatesListLen; i++)
        {
            GripperStates.Add(buffer.ReadByte());
        }
        return this;
    }

    /// <summary>
    /// Counts five entries for every list, giving 1 + 1 + 5 + 1 + 5 + 1 + 5 = 19. This equals what
    /// Pack writes only while all three length fields are 5.
    /// </summary>
    public override int GetSize()
    {
        return (1 + 1 + 5 + 1 + 5 + 1 + 5);
    }
}

/// <summary>
/// 英雄下发信息 0325 - HeroDeployModeInfoNotify
/// </summary>
public class S1BattleProto2022HeroDeployModeInfoNotify : S1ProtoBase
{
    ///<summary>机器人id</summary>
    public byte robotid;

    ///<summary>部署状态，0未部署，1正在部署，2已部署</summary>
    [Description("部署状态，0未部署，1正在部署，2已部署")]
    public byte deployState;

    ///<summary>能否可以进入部署（1代表可以，0.选手端未登录, -1.非比赛阶段 ,-2机器人未登录, -3.机器人离线 ,-4.机器人罚下,-5.机器人死亡,-6.机器人不在己方半场，-7正在读条，-8已经在部署中）</summary>
    [Description("能否可以进入部署（1代表可以，0.选手端未登录, -1.非比赛阶段 ,-2机器人未登录, -3.机器人离线 ,-4.机器人罚下,-5.机器人死亡,-6.机器人不在己方半场，-7正在读条，-8已经在部署中）")]
    public short canDeployment;

    ///<summary>正在部署的读条时间，正计时,单位秒</summary>
    [Description("正在部署的读条时间，正计时,单位秒")]
    public float loadingTime;

    ///<summary>读条时间上限，读满时的值,单位秒</summary>
    [Description("读条时间上限，读满时的值,单位秒")]
    public float loadingMaxTime;

    ///<summary>有效的最大狙击弹丸数量</summary>
    [Description("有效的最大狙击弹丸数量")]
    public UInt16 maxSnipeBullet;

    ///<summary>当前已命中的狙击数</summary>
    [Description("当前已命中的狙击数")]
    public UInt16 snipeHitBullet;

    /// <summary>
    /// Fixed layout: two bytes, then canDeployment as a signed 16-bit value so its negative refusal
    /// codes keep their sign. Two floats follow, then two unsigned 16-bit counters.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotid);
        buffer.WriteByte(deployState);
        buffer.WriteShort(canDeployment);
        buffer.WriteFloat(loadingTime);
        buffer.WriteFloat(loadingMaxTime);
        buffer.WriteUShort(maxSnipeBullet);
        buffer.WriteUShort(snipeHitBullet);
    }

    /// <summary>
    /// Must read in exactly the order Pack writes. Swapping the two floats or the two counters
    /// would still parse, because the widths match, but would exchange their values.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotid = buffer.ReadByte();
        deployState = buffer.ReadByte();
        canDeployment = buffer.ReadShort();
        loadingTime = buffer.ReadFloat();
        loadingMaxTime = buffer.ReadFloat();
        maxSnipeBullet = buffer.ReadUShort();
        snipeHitBullet = buffer.ReadUShort();
        return this;
    }

    /// <summary>
    /// 1 + 1 + 2 + 4 + 4 + 2 + 2 = 16 bytes, the sum of the widths Pack writes.
    /// </summary>
    public override int GetSize()
    {
        return (1 + 1 + 2 + 4 + 4 + 2 + 2);
    }
}

/// <summary>
/// 地图标点信息 134-MapClickInfoNotify
/// </summary>
[Description("客户端小地图标点-MapClickInfoNotify")]
public class S1BattleProto2022MapClickInfoNotify : S1ProtoBase
{
    ///<summary>发送消息的队伍ID</summary>
    [Description("发送消息的队伍ID")]
    public byte TeamId;

    ///<summary>1.发送给所有客户端  0：发送给指定客户端</summary>
    [Description("1.发送给所有客户端  0：发送给指定客户端")]
    public byte isSendAll;

    ///<summary>发送给制定客户端的机器人ID</summary>
    [Description("发送给制定客户端的机器人ID")]
    public byte robotidListLen = 7;

    /// <summary>
    /// Target robot ids; Pack sends only the first robotidListLen of them.
    /// </summary>
    public List<byte> robotidList = new List<byte>();

    ///<summary>标记类型 1：攻击  2:防御  3：警戒  4.自定义</summary>
    [Description("标记类型 1：攻击  2:防御  3：警戒  4.自定义")]
    public byte mode;

    ///<summary>标定的敌人ID</summary>
    [Description("标定的敌人ID")]
    public byte enemy_id;

    ///<summary>自定义图标的ASCII 码</summary>
    [Description("自定义图标的ASCII 码")]
    public byte ascii;

    ///<summary>标记模式 1：地图  2:敌方机器人</summary>
    [Description("标记模式 1：地图  2:敌方机器人")]
    public byte type;

    ///<summary>屏幕坐标x</summary>
    [Description("屏幕坐标x")]
    public UInt16 screen_x;

    /// <summary>
    /// Pairs with screen_x; both go on the wire as unsigned 16-bit values.
    /// </summary>
    public UInt16 screen_y;

    ///<summary>地图坐标x</summary>
    [Description("地图坐标x")]
    public float map_x;

    /// <summary>
    /// Pairs with map_x; both are written as floats after the screen coordinates.
    /// </summary>
    public float map_y;

    /// <summary>
    /// Sends the team id and broadcast flag, then a count byte and that many robot ids, then the
    /// four marker bytes and the two coordinate pairs. The loop does not look at isSendAll. So
    /// robotidList must hold at least robotidListLen ids even when the message goes to all clients.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(TeamId);
        buffer.WriteByte(isSendAll);
        buffer.WriteByte(robotidListLen);

        for (int i = 0; i < robotidListLen; i++)
        {
            buffer.WriteByte(robotidList[i]);
        }
        buffer.WriteByte(mode);
        buffer.WriteByte(enemy_id);
        buffer.WriteByte(ascii);
        buffer.WriteByte(type);
        buffer.WriteUShort(screen_x);
        buffer.WriteUShort(screen_y);
        buffer.WriteFloat(map_x);
        buffer.WriteFloat(map_y);
    }

    /// <summary>
    /// Reads the id count from the stream and appends that many ids before reading the fixed tail.
    /// The tail's position therefore depends on the count received.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        TeamId = buffer.ReadByte();
        isSendAll = buffer.ReadByte();
        robotidListLen = buffer.ReadByte();

        for (int i = 0; i < robotidListLen; i++)
        {
            robotidList.Add(buffer.ReadByte());
        }
        mode = buffer.ReadByte();
        enemy_id = buffer.ReadByte();
        ascii = buffer.ReadByte();
        type = buffer.ReadByte();
        screen_x = buffer.ReadUShort();
        screen_y = buffer.ReadUShort();
        map_x = buffer.ReadFloat();
        map_y = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        // Assumes seven robot ids: 3 header bytes + 7 ids + 4 marker bytes + 2 × 2 screen + 2 × 4
        // map = 26 bytes. This holds only while robotidListLen is 7.
        return (1 + 1 + 1 + 7 + 1 + 1 + 1 + 1 + 2 + 2 + 4 + 4);
    }
}

/// <summary>
/// 重连时机制信息同步 - ReLoginDataSync
/// </summary>
public class S1BattleProto2022ReLoginDataSync : S1ProtoBase
{
    ///<summary>buff角色全局ID</summary>
    public UInt64 role_s0id;

    ///<summary>当前BUFF数目</summary>
    public byte buff_count;

    ///<summary>BUFF的IDList</summary>
    public List<UInt64> buff_uids = new List<UInt64>();

    ///<summary>BUFF的tid</summary>
    public List<UInt32> buff_tids = new List<UInt32>();

    ///<summary>BUFF的等级</summary>
    public List<UInt32> buff_levels = new List<UInt32>();

    ///<summary>BUFF的显示类型</summary>
    public List<byte> buff_visibles = new List<byte>();

    ///<summary>BUff的最大时间</summary>
    public List<float> buff_max_time = new List<float>();

    ///<summary>BUFF的剩余时间</summary>
    public List<float> buff_left_time = new List<float>();

    /// <summary>
    /// One parameter string per buff, passed to WriteString and ReadString with a width of 32.
    /// </summary>
    public List<string> buff_msg_params = new List<string>();

    /// <summary>
    /// Writes the role id and a count byte, then one record per buff. The seven values of each
    /// record are interleaved, not sent list by list. Every list must hold at least buff_count
    /// entries, and the byte type caps the count at 255.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(role_s0id);
        buffer.WriteByte(buff_count);

        for (int i = 0; i < buff_count; i++)
        {
            buffer.WriteULong(buff_uids[i]);
            buffer.WriteUInt(buff_tids[i]);
            buffer.WriteUInt(buff_levels[i]);
            buffer.WriteByte(buff_visibles[i]);
            buffer.WriteFloat(buff_max_time[i]);
            buffer.WriteFloat(buff_left_time[i]);
            buffer.WriteString(buff_msg_params[i], 32);
        }
    }

    /// <summary>
    /// Reads buff_count records and splits each one back across the seven lists, so index i in
    /// every list refers to the same buff. The lists are appended to, not cleared.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        role_s0id = buffer.ReadULong();
        buff_count = buffer.ReadByte();

        for (int i = 0; i < buff_count; i++)
        {
            buff_uids.Add(buffer.ReadULong());
            buff_tids.Add(buffer.ReadUInt());
            buff_levels.Add(buffer.ReadUInt());
            buff_visibles.Add(buffer.ReadByte());
            buff_max_time.Add(buffer.ReadFloat());
            buff_left_time.Add(buffer.ReadFloat());
            buff_msg_params.Add(buffer.ReadString(32));
        }
        return this;
    }

    public override int GetSize()
    {
        // Each buff record is 8 + 4 + 4 + 1 + 4 + 4 + 32 = 57 bytes, counting the string at its
        // full width of 32. Three buffs give 8 + 1 + 3 × 57 = 180.
        return (8 + 1 + 57 * buff_count);
    }
}

/// <summary>
/// 机器人复活请求通知
/// </summary>
[Description("客户端下发信息 135-RobotResurgenceNotify")]
public class S1BattleProto2022RobotResurgenceNotify : S1ProtoBase
{
    ///<summary>上报的机器人id</summary>
    public byte robotId;

    /// <summary>
    /// The whole payload is the single robot id byte, so GetSize is 1.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robotId);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotId = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// 设备上电状态_Notify
/// </summary>
[Description("客户端协议-S2C_设备上电状态_Notify")]
public class S1BattleProto2022S2C_PowerStateNotify : S1ProtoBase
{
    ///<summary>机器人ID</summary>
    public byte ClientId;

    ///<summary> 设备电源状态，参照robotmgr.py powerState 字段</summary>
    public Int32 ChassisPowerState;

    public Int32 GimbalPowerState;

    public Int32 ShooterPowerState;

    /// <summary>
    /// Writes the client id byte, then the three 32-bit power states in the order chassis, gimbal,
    /// shooter. UnPack reads the same order, and GetSize is 1 + 3 × 4 = 13.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ClientId);
        buffer.WriteInt(ChassisPowerState);
        buffer.WriteInt(GimbalPowerState);
        buffer.WriteInt(ShooterPowerState);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ClientId = buffer.ReadByte();
        ChassisPowerState = buffer.ReadInt();
        GimbalPowerState = buffer.ReadInt();
        ShooterPowerState = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return (1 + 4 + 4 + 4);
    }
}

/// <summary>
/// 发射架状态
/// </summary>
public class S1BattleProto2022SiloDevStatus : S1ProtoBase
{
    ///<summary>是否在线  1：在线  2.离线 </summary>
    [Description("是否在线  1：在线  2.离线 ")]
    public byte Online;

    ///<summary>门的状态  0:打开  1：关闭 2:运行中</summary>
    [Description("门的状态  0:打开  1：关闭 2:运行中")]
    public byte DoorStatus;

    ///<summary>地板状态  0:被拉出或者划出   1.推回状态</summary>
    [Description("地板状态  0:被拉出或者划出   1.推回状态")]
    public byte FloorStatus;

    ///<summary>飞镖的速度 * 10   单位m/s</summary>
    [Description("飞镖的速度 * 10   单位m/s")]
    public UInt16 Speed;

    ///<summary>飞镖发射的角度</summary>
    [Description("飞镖发射的角度")]
    public UInt16 Angle;

    ///<summary>飞镖发射的瞄准目标</summary>
    [Description("飞镖发射的瞄准目标")]
    public byte Target;

    ///<summary>发射井关闭倒计时</summary>
    [Description("发射井关闭倒计时")]
    public float CountdownTime;

    ///<summary>检测导弹窗口了倒计时</summary>
    [Description("检测导弹窗口了倒计时")]
    public float ShootCheckCountdownTime;

    ///<summary>每局比赛只能打开两次</summary>
    [Description("每局比赛只能打开两次")]
    public Int32 OpenedTimeCount;

    ///<summary>是否在导弹检测窗口期，导弹发出去5s后，不计算伤害</summary>
    [Description("是否在导弹检测窗口期，导弹发出去5s后，不计算伤害")]
    public byte IsDetectionWindows;

    ///<summary>发射的飞镖数量</summary>
    [Description("发射的飞镖数量")]
    public Int32 MissileCount;

    ///<summary>发射井是否可以开启</summary>
    [Description("发射井是否可以开启")]
    public byte IsCanOpen;

    ///<summary>发射井冷却倒计时</summary>
    [Description("发射井冷却倒计时")]
    public float SiloCooldown;

    ///<summary>发射井错误码 0:OK 1:error</summary>
    [Description("发射井错误码 0:OK 1:error")]
    public byte SiloErrorCode;

    ///<summary>飞镖命中数</summary>
    [Description("飞镖命中数")]
    public byte MissileHitCount;

    ///<summary>闸门上部传感器中某一个损坏</summary>
    [Description("闸门上部传感器中某一个损坏")]
    public byte ErrorGateSensorUp;

    ///<summary>闸门下部传感器中某一个损坏</summary>
    [Description("闸门下部传感器中某一个损坏")]
    public byte ErrorGateSensorDown;

    ///<summary>滑台末端传感器中某一个损坏</summary>
    [Description("滑台末端传感器中某一个损坏")]
    public byte ErrorBaseBoardSensor;

    ///<summary>闸门上下两端传感器同时触发</summary>
    [Description("闸门上下两端传感器同时触发")]
    public byte ErrorGateSensorBoth;

    ///<summary>电机损坏，具体为长时间接收不到电机的反馈信号</summary>
    [Description("电机损坏，具体为长时间接收不到电机的反馈信号")]
    public byte ErrorMotorBroken;

    ///<summary>制动器无法制动，具体为该刹车的时候无法刹车</summary>
    [Description("制动器无法制动，具体为该刹车的时候无法刹车")]
    public byte ErrorBrakeConstNo;

    ///<summary>制动器一直制动，具体为电机因制动器而堵转、无法运动</summary>
    [Description("制动器一直制动，具体为电机因制动器而堵转、无法运动")]
    public byte ErrorBrakeConstYes;

    ///<summary>闸门上下运动过程中，因电机输出力矩过大，判定为遇到障碍物，可能压到了学生设备或人体</summary>
    [Description("闸门上下运动过程中，因电机输出力矩过大，判定为遇到障碍物，可能压到了学生设备或人体")]
    public byte ErrorFacingObstacle;

    ///<summary>急停开关按下</summary>
    [Description("急停开关按下")]
    public byte ErrorEmergencyStop;

    ///<summary>电机高温警告 > 50 0正常 1异常</summary>
    [Description("电机高温警告 > 50 0正常 1异常")]
    public byte ErrorMotorOverHeat;

    ///<summary>闸门关闭超时</summary>
    [Description("闸门关闭超时")]
    public byte ErrorCloseOverTime;

    ///<summary>闸门开启超时</summary>
    [Description("闸门开启超时")]
    public byte ErrorOpenOverTime;

    ///<summary>可选的飞镖目标，按位算,1是前哨站（0001），2是固定目标（0010），4是随机固定目标（0100），8是随机移动目标（1000）</summary>
    [Description("可选的飞镖目标，按位算,1是前哨站（0001），2是固定目标（0010），4是随机固定目标（0100），8是随机移动目标（1000）")]
    public byte OptionalHitTargets;

    ///<summary>发射井比赛机制冷却倒计时,秒（距离下一次发放开门机会倒计时,发放后如果本次机会没消耗，为0表示暂无倒计时）</summary>
    [Description("发射井比赛机制冷却倒计时,秒（距离下一次发放开门机会倒计时,发放后如果本次机会没消耗，为0表示暂无倒计时）")]
    public float NextOpenCoolDown;

    ///<summary>相机第X计算单元的在线情况,X对应bit序号，1离线0在线</summary>
    [Description("相机第X计算单元的在线情况,X对应bit序号，1离线0在线")]
    public byte CamerasOflineError;

    ///<summary>相机第X计算单元的标定情况,X对应bit序号,1无法标定0可标定</summary>
    [Description("相机第X计算单元的标定情况,X对应bit序号,1无法标定0可标定")]
    public byte CamerasMarkError;

    ///<summary>相机第X计算单元的工作情况,X对应bit序号，1无法正常工作0正常</summary>
    [Description("相机第X计算单元的工作情况,X对应bit序号，1无法正常工作0正常")]
    public byte CamerasWorkError;

    ///<summary>第X相机过热,X对应bit序号，1过热0正常</summary>
    [Description("第X相机过热,X对应bit序号，1过热0正常")]
    public byte CamerasOverHeatError;

    ///<summary>第X相机帧率为0,X对应bit序号，1异常为0正常</summary>
    [Description("第X相机帧率为0,X对应bit序号，1异常为0正常")]
    public byte CamersaNoFrameError;

    ///<summary>第X相机帧率掉帧且不为零,X对应bit序号，1异常为0正常</summary>
    [Description("第X相机帧率掉帧且不为零,X对应bit序号，1异常为0正常")]
    public byte CamerasFrameRateError;

    ///<summary>第X计算单元对时误差过大,X对应bit序号，1异常为0正常,当前相机最多4个，高位第7bit作为IO控制板的对时误差</summary>
    [Description("第X计算单元对时误差过大,X对应bit序号，1异常为0正常,当前相机最多4个，高位第7bit作为IO控制板的对时误差")]
    public byte CamerasTimeStamError;

    /// <summary>
    /// Writes all 36 fields in declaration order with no length prefixes, so the record is one
    /// fixed block. Adding or reordering a field means changing Pack, UnPack and GetSize here
    /// together. The size used by S1BattleProto2022SiloDevStatusSyncData must change as well.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Online);
        buffer.WriteByte(DoorStatus);
        buffer.WriteByte(FloorStatus);
        buffer.WriteUShort(Speed);
        buffer.WriteUShort(Angle);
        buffer.WriteByte(Target);
        buffer.WriteFloat(CountdownTime);
        buffer.WriteFloat(ShootCheckCountdownTime);
        buffer.WriteInt(OpenedTimeCount);
        buffer.WriteByte(IsDetectionWindows);
        buffer.WriteInt(MissileCount);
        buffer.WriteByte(IsCanOpen);
        buffer.WriteFloat(SiloCooldown);
        buffer.WriteByte(SiloErrorCode);
        buffer.WriteByte(MissileHitCount);
        buffer.WriteByte(ErrorGateSensorUp);
        buffer.WriteByte(ErrorGateSensorDown);
        buffer.WriteByte(ErrorBaseBoardSensor);
        buffer.WriteByte(ErrorGateSensorBoth);
        buffer.WriteByte(ErrorMotorBroken);
        buffer.WriteByte(ErrorBrakeConstNo);
        buffer.WriteByte(ErrorBrakeConstYes);
        buffer.WriteByte(ErrorFacingObstacle);
        buffer.WriteByte(ErrorEmergencyStop);
        buffer.WriteByte(ErrorMotorOverHeat);
        buffer.WriteByte(ErrorCloseOverTime);
        buffer.WriteByte(ErrorOpenOverTime);
        buffer.WriteByte(OptionalHitTargets);
        buffer.WriteFloat(NextOpenCoolDown);
        buffer.WriteByte(CamerasOflineError);
        buffer.WriteByte(CamerasMarkError);
        buffer.WriteByte(CamerasWorkError);
        buffer.WriteByte(CamerasOverHeatError);
        buffer.WriteByte(CamersaNoFrameError);
        buffer.WriteByte(CamerasFrameRateError);
        buffer.WriteByte(CamerasTimeStamError);
    }

    /// <summary>
    /// Reads the block back in the same order; a mismatch with Pack at any field shifts every field
    /// read after it.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Online = buffer.ReadByte();
        DoorStatus = buffer.ReadByte();
        FloorStatus = buffer.ReadByte();
        Speed = buffer.ReadUShort();
        Angle = buffer.ReadUShort();
        Target = buffer.ReadByte();
        CountdownTime = buffer.ReadFloat();
        ShootCheckCountdownTime = buffer.ReadFloat();
        OpenedTimeCount = buffer.ReadInt();
        IsDetectionWindows = buffer.ReadByte();
        MissileCount = buffer.ReadInt();
        IsCanOpen = buffer.ReadByte();
        SiloCooldown = buffer.ReadFloat();
        SiloErrorCode = buffer.ReadByte();
        MissileHitCount = buffer.ReadByte();
        ErrorGateSensorUp = buffer.ReadByte();
        ErrorGateSensorDown = buffer.ReadByte();
        ErrorBaseBoardSensor = buffer.ReadByte();
        ErrorGateSensorBoth = buffer.ReadByte();
        ErrorMotorBroken = buffer.ReadByte();
        ErrorBrakeConstNo = buffer.ReadByte();
        ErrorBrakeConstYes = buffer.ReadByte();
        ErrorFacingObstacle = buffer.ReadByte();
        ErrorEmergencyStop = buffer.ReadByte();
        ErrorMotorOverHeat = buffer.ReadByte();
        ErrorCloseOverTime = buffer.ReadByte();
        ErrorOpenOverTime = buffer.ReadByte();
        OptionalHitTargets = buffer.ReadByte();
        NextOpenCoolDown = buffer.ReadFloat();
        CamerasOflineError = buffer.ReadByte();
        CamerasMarkError = buffer.ReadByte();
        CamerasWorkError = buffer.ReadByte();
        CamerasOverHeatError = buffer.ReadByte();
        CamersaNoFrameError = buffer.ReadByte();
        CamerasFrameRateError = buffer.ReadByte();
        CamerasTimeStamError = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Sum of the written widths: 28 single bytes, 2 unsigned 16-bit values, 4 floats and 2
        // 32-bit ints, so 28 + 4 + 16 + 8 = 56.
        return 56;
    }
}

/// <summary>
/// D1设备上电状态-SiloDevStatusNotify 每秒下发
/// </summary>
public class S1BattleProto2022SiloDevStatusSyncData : S1ProtoBase
{
    /// <summary>
    /// Number of silo records. It is written as a 32-bit int, unlike the byte-sized counts
    /// elsewhere in this file, and defaults to 2.
    /// </summary>
    public int SiloDevStatusSyncDataListLen = 2;

    ///<summary>连接状态</summary>
    [Description("连接状态")]
    public List<S1BattleProto2022SiloDevStatus> SiloDevStatusDataList = new List<S1BattleProto2022SiloDevStatus>();

    /// <summary>
    /// Writes the count, then lets each record pack itself back to back. The list must hold at
    /// least that many records.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(SiloDevStatusSyncDataListLen);

        for (int i = 0; i < SiloDevStatusSyncDataListLen; i++)
        {
            SiloDevStatusDataList[i].Pack(buffer);
        }
    }

    /// <summary>
    /// Reads the count from the stream, then builds a fresh SiloDevStatus per entry and appends
    /// what its UnPack returns. That UnPack returns the instance itself, so the cast yields the
    /// filled record. Existing entries in the list are kept.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        SiloDevStatusSyncDataListLen = buffer.ReadInt();

        for (int i = 0; i < SiloDevStatusSyncDataListLen; i++)
        {
            var siloDevStatus = new S1BattleProto2022SiloDevStatus();
            SiloDevStatusDataList.Add(siloDevStatus.UnPack(header, buffer) as S1BattleProto2022SiloDevStatus);
        }
        return this;
    }

    public override int GetSize()
    {
        // Counts the 4-byte count plus two 56-byte records, 4 + 112 = 116 bytes. This matches Pack
        // only while the count is 2.
        return (4 + 56 * 2);
    }
}
//**************************BattleProto2022 End***************************
