/// <summary>
/// Defines the wire messages of a battle protocol: each class derives from S1ProtoBase and
/// overrides Pack, UnPack and GetSize for one fixed message layout. Pack writes the public fields
/// into a ByteBuffer one after another with no tags or field lengths. UnPack reads them back in the
/// same order into the same instance and returns it, so the two lists must stay in step line for
/// line. GetSize returns a constant that matches the layout when each byte field counts as one
/// byte, a ushort as two, and each int, uint and float as four. The classes share no state;
/// list-carrying messages put a count byte in front of their entries. This first class reports an
/// exchange station's online flag, chosen level, infrared readings, arm pose, mineral counts and
/// coin totals as one 44-byte record.
/// </summary>
[System.ComponentModel.Description("兑换站pro状态同步协议-ExchangeProStateNotify")]
public class S1BattleProto2022ClientExchangeProStateNotify : S1ProtoBase
{
    [System.ComponentModel.Description("兑换站id")]
    public byte robot_id;
    public byte is_online;
    [System.ComponentModel.Description("选手最近一次选择的档位")]
    public byte exchange_level;
    [System.ComponentModel.Description("红外状态，结合下面两个字段给的结果")]
    public byte IrState;
    [System.ComponentModel.Description("红外1状态")]
    public byte IR1;
    [System.ComponentModel.Description("红外2状态")]
    public byte IR2;
    [System.ComponentModel.Description("机械臂坐标")]
    public float x;
    public float y;
    public float z;
    public float pitch;
    public float roll;
    public float yaw;
    [System.ComponentModel.Description("错误码")]
    public byte error_code;
    [System.ComponentModel.Description("金矿兑换数量")]
    public byte gold_count;
    [System.ComponentModel.Description("银矿兑换数量")]
    public byte silver_count;
    [System.ComponentModel.Description("兑换站pro兑换流程状态")]
    public byte state;
    [System.ComponentModel.Description("兑换站pro矿石rfid状态")]
    public byte mineral_rfid_state;
    [System.ComponentModel.Description("累计兑换得到的金币数")]
    public int coins_exchange;
    [System.ComponentModel.Description("金币加成倍率")]
    public float coins_add_rate;
    [System.ComponentModel.Description("工程等级")]
    public byte engineer_level;

    /// <summary>
    /// The position of each value on the wire comes only from the order of these writes. Moving one
    /// line without the same move in UnPack shifts every later field, for example turning a pose
    /// float into part of coins_exchange.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robot_id);
        buffer.WriteByte(is_online);
        buffer.WriteByte(exchange_level);
        buffer.WriteByte(IrState);
        buffer.WriteByte(IR1);
        buffer.WriteByte(IR2);
        buffer.WriteFloat(x);
        buffer.WriteFloat(y);
        buffer.WriteFloat(z);
        buffer.WriteFloat(pitch);
        buffer.WriteFloat(roll);
        buffer.WriteFloat(yaw);
        buffer.WriteByte(error_code);
        buffer.WriteByte(gold_count);
        buffer.WriteByte(silver_count);
        buffer.WriteByte(state);
        buffer.WriteByte(mineral_rfid_state);
        buffer.WriteInt(coins_exchange);
        buffer.WriteFloat(coins_add_rate);
        buffer.WriteByte(engineer_level);
    }

    /// <summary>
    /// Fills this instance in place and returns it, so the caller gets back the object it called
    /// on. Values are stored as read, with no range checks; a byte field keeps whatever 0–255 value
    /// arrived.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.robot_id = buffer.ReadByte();
        this.is_online = buffer.ReadByte();
        this.exchange_level = buffer.ReadByte();
        this.IrState = buffer.ReadByte();
        this.IR1 = buffer.ReadByte();
        this.IR2 = buffer.ReadByte();
        this.x = buffer.ReadFloat();
        this.y = buffer.ReadFloat();
        this.z = buffer.ReadFloat();
        this.pitch = buffer.ReadFloat();
        this.roll = buffer.ReadFloat();
        this.yaw = buffer.ReadFloat();
        this.error_code = buffer.ReadByte();
        this.gold_count = buffer.ReadByte();
        this.silver_count = buffer.ReadByte();
        this.state = buffer.ReadByte();
        this.mineral_rfid_state = buffer.ReadByte();
        this.coins_exchange = buffer.ReadInt();
        this.coins_add_rate = buffer.ReadFloat();
        this.engineer_level = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 44 is twelve byte fields (6 before the pose, 5 after it, plus engineer_level) plus eight
    /// four-byte values (six pose floats, coins_exchange, coins_add_rate): 12 + 32 = 44. Adding or
    /// removing a field means updating this constant.
    /// </summary>
    public override int GetSize()
    {
        return 44;
    }
}

[System.ComponentModel.Description("飞猫状态同步-FlycatStatusSync")]
public class S1BattleProto2022ClientFlycatStatusSync : S1ProtoBase
{
    [System.ComponentModel.Description("0:红 1:蓝")]
    public byte team_id;
    [System.ComponentModel.Description("1：在线  0.离线")]
    public byte online;
    [System.ComponentModel.Description("0正常 1警告")]
    public byte sys_state;
    [System.ComponentModel.Description("控制方式 0 遥控器 1 服务器")]
    public byte ctrl_state;
    [System.ComponentModel.Description("工作状态 对应控制指令枚举")]
    public byte work_state;
    [System.ComponentModel.Description("当前电量")]
    public byte battery;
    [System.ComponentModel.Description("一号电机在线状态 0 正常 1 异常")]
    public byte motor_one_online_error;
    [System.ComponentModel.Description("二号电机在线状态 0 正常 1 异常")]
    public byte motor_two_online_error;
    [System.ComponentModel.Description("一号电机温度过高 0 正常 1 异常")]
    public byte motor_one_overheat_error;
    [System.ComponentModel.Description("二号电机温度过高 0 正常 1 异常")]
    public byte motor_two_overheat_error;
    [System.ComponentModel.Description("飞猫低电量警告 0 正常 1 警告 2 立即更换")]
    public byte low_battery_warning;
    [System.ComponentModel.Description("飞猫低电量警告阈值30")]
    public byte low_battery_warning_threshold;
    [System.ComponentModel.Description("飞猫电量耗尽立刻更换警告阈值10")]
    public byte battery_renew_threshold;

    /// <summary>
    /// Thirteen single-byte writes, one per field in declaration order, with no padding between
    /// them.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(team_id);
        buffer.WriteByte(online);
        buffer.WriteByte(sys_state);
        buffer.WriteByte(ctrl_state);
        buffer.WriteByte(work_state);
        buffer.WriteByte(battery);
        buffer.WriteByte(motor_one_online_error);
        buffer.WriteByte(motor_two_online_error);
        buffer.WriteByte(motor_one_overheat_error);
        buffer.WriteByte(motor_two_overheat_error);
        buffer.WriteByte(low_battery_warning);
        buffer.WriteByte(low_battery_warning_threshold);
        buffer.WriteByte(battery_renew_threshold);
    }

    /// <summary>
    /// Mirrors Pack byte for byte; a new field has to be added at the same position in both
    /// methods.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.team_id = buffer.ReadByte();
        this.online = buffer.ReadByte();
        this.sys_state = buffer.ReadByte();
        this.ctrl_state = buffer.ReadByte();
        this.work_state = buffer.ReadByte();
        this.battery = buffer.ReadByte();
        this.motor_one_online_error = buffer.ReadByte();
        this.motor_two_online_error = buffer.ReadByte();
        this.motor_one_overheat_error = buffer.ReadByte();
        this.motor_two_overheat_error = buffer.ReadByte();
        this.low_battery_warning = buffer.ReadByte();
        this.low_battery_warning_threshold = buffer.ReadByte();
        this.battery_renew_threshold = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// Thirteen byte fields, so 13 bytes.
    /// </summary>
    public override int GetSize()
    {
        return 13;
    }
}

/// <summary>
/// Both teams' fortress-area figures in one message: two int bullet counts followed by seven
/// byte-sized progress, scope and state values.
/// </summary>
[System.ComponentModel.Description("双方堡垒区信息")]
public class S1BattleProto2022ClientFortressGainPointInfo : S1ProtoBase
{
    [System.ComponentModel.Description("红方堡垒区弹量数")]
    public int RedFortAreaBulletNum;
    [System.ComponentModel.Description("蓝方堡垒区弹量数")]
    public int BlueFortAreaBulletNum;
    /// <summary>
    /// Progress and the shared maximum arrive as raw bytes (0–255), and no ratio is computed here.
    /// A reader wanting a fraction divides the two, e.g. 30 against a maximum of 60 gives 0.5.
    /// </summary>
    [System.ComponentModel.Description("红方堡垒区被入侵后读条进度")]
    public byte RedFortAreaInvasionProgress;
    [System.ComponentModel.Description("蓝方堡垒区被入侵后读条进度")]
    public byte BlueFortAreaInvasionProgress;
    [System.ComponentModel.Description("读条上限值")]
    public byte FortAreaInvasionProgressMax;
    [System.ComponentModel.Description("红方堡垒区生效队伍范围 0 不可占领 1 己方可占领 2 双方可占领")]
    public byte RedFortAreaValidScope;
    [System.ComponentModel.Description("蓝方堡垒区生效队伍范围 0 不可占领 1 己方可占领 2 双方可占领")]
    public byte BlueFortAreaValidScope;
    [System.ComponentModel.Description("红方堡垒区被入侵状态  0 未被入侵，读条未开始 1 正在读条增长，入侵中 2 读条暂停，入侵暂停 3 读条完成，入侵完成, 4 其他原因导致该机制不再生效")]
    public byte RedFortAreaInvasionState;
    [System.ComponentModel.Description("蓝方堡垒区被入侵状态  0 未被入侵，读条未开始 1 正在读条增长，入侵中 2 读条暂停，入侵暂停 3 读条完成，入侵完成  4 其他原因导致该机制不再生效")]
    public byte BlueFortAreaInvasionState;

    /// <summary>
    /// The two ints go first and the seven bytes after them; UnPack reads them in that same order.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(RedFortAreaBulletNum);
        buffer.WriteInt(BlueFortAreaBulletNum);
        buffer.WriteByte(RedFortAreaInvasionProgress);
        buffer.WriteByte(BlueFortAreaInvasionProgress);
        buffer.WriteByte(FortAreaInvasionProgressMax);
        buffer.WriteByte(RedFortAreaValidScope);
        buffer.WriteByte(BlueFortAreaValidScope);
        buffer.WriteByte(RedFortAreaInvasionState);
        buffer.WriteByte(BlueFortAreaInvasionState);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.RedFortAreaBulletNum = buffer.ReadInt();
        this.BlueFortAreaBulletNum = buffer.ReadInt();
        this.RedFortAreaInvasionProgress = buffer.ReadByte();
        this.BlueFortAreaInvasionProgress = buffer.ReadByte();
        this.FortAreaInvasionProgressMax = buffer.ReadByte();
        this.RedFortAreaValidScope = buffer.ReadByte();
        this.BlueFortAreaValidScope = buffer.ReadByte();
        this.RedFortAreaInvasionState = buffer.ReadByte();
        this.BlueFortAreaInvasionState = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// Two ints (8 bytes) plus seven bytes gives 15.
    /// </summary>
    public override int GetSize()
    {
        return 15;
    }
}

/// <summary>
/// Carries a command text in a fixed-width string slot, preceded by a one-byte length field.
/// </summary>
public class S1BattleProto2022ClientGMCommand : S1ProtoBase
{
    /// <summary>
    /// Written exactly as stored. Pack does not compute it from cmd, so whoever fills the message
    /// must set it.
    /// </summary>
    public byte len;
    public string cmd;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(len);
        // The 128 passed here is the width counted in GetSize; changing one without the other
        // breaks the size match.
        buffer.WriteString(cmd, 128);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.len = buffer.ReadByte();
        // Reads the same 128-wide slot that Pack wrote, right after the length byte.
        this.cmd = buffer.ReadString(128);
        return this;
    }

    public override int GetSize()
    {
        // 1 length byte + 128 string bytes = 129.
        return 129;
    }
}

/// <summary>
/// Reports one hit on one robot: which armor took it, what kind of hit, and the HP figures after
/// it.
/// </summary>
[System.ComponentModel.Description("受击通知-HitNotify")]
public class S1BattleProto2022ClientHitNotify : S1ProtoBase
{
    [System.ComponentModel.Description("机器人id")]
    public byte RobotId;
    [System.ComponentModel.Description("受击类型")]
    public byte OnHitType;
    [System.ComponentModel.Description("受击的装甲号")]
    public byte ArmorNumber; 
    /// <summary>
    /// The three HP values are ints (four bytes each), while the identifying fields before them are
    /// single bytes.
    /// </summary>
    [System.ComponentModel.Description("HP变化值")]
    public int hpReduce;
    [System.ComponentModel.Description("HP当前值")]
    public int hpCurr;
    [System.ComponentModel.Description("HP最大值")]
    public int hpMax;

    /// <summary>
    /// Three bytes followed by three ints, in declaration order.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RobotId);
        buffer.WriteByte(OnHitType);
        buffer.WriteByte(ArmorNumber);
        buffer.WriteInt(hpReduce);
        buffer.WriteInt(hpCurr);
        buffer.WriteInt(hpMax);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.RobotId = buffer.ReadByte();
        this.OnHitType = buffer.ReadByte();
        this.ArmorNumber = buffer.ReadByte();
        this.hpReduce = buffer.ReadInt();
        this.hpCurr = buffer.ReadInt();
        this.hpMax = buffer.ReadInt();
        return this;
    }

    /// <summary>
    /// 3 bytes + 3 × 4 bytes = 15.
    /// </summary>
    public override int GetSize()
    {
        return 15;
    }
}

/// <summary>
/// Periodic snapshot of a rune-hitting attempt: five header bytes, then a counted list of per-arm
/// ring values.
/// </summary>
[System.ComponentModel.Description("能量机关击打信息 10hz定时同步-触发再发一次 （HitRuneInfoSync）")]
public class S1BattleProto2022ClientHitRuneInfoSync : S1ProtoBase
{
    [System.ComponentModel.Description("队伍ID")]
    public byte TeamId;
    [System.ComponentModel.Description("击打机器人ID")]
    public byte RobotId;
    [System.ComponentModel.Description("用于判断是否显示面板）0:否，1:是")]
    public byte IsCanHit;
    [System.ComponentModel.Description("总环数")]
    public byte TotalRingNumber;
    [System.ComponentModel.Description("已激活灯臂数量（第几个灯臂，0表示没有任何灯臂被击中，1到5表示击中的灯臂数）")]
    public byte CurTargetArm;

    /// <summary>
    /// Defaults to 5 and is written as the list's count prefix. UnPack replaces it with the
    /// received count.
    /// </summary>
    public byte ListCnt = 5;
    public System.Collections.Generic.List<byte> RingNumber = new System.Collections.Generic.List<byte>(); //每个灯臂击中环数

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(TeamId);
        buffer.WriteByte(RobotId);
        buffer.WriteByte(IsCanHit);
        buffer.WriteByte(TotalRingNumber);
        buffer.WriteByte(CurTargetArm);
        // The count goes on the wire before the entries, so a reader knows how many bytes to take.
        buffer.WriteByte(ListCnt);
        // Indexes RingNumber from 0 to ListCnt − 1, so the list must already hold at least ListCnt
        // entries. Otherwise the List indexer throws ArgumentOutOfRangeException partway through,
        // after some bytes have been written.
        for (int i = 0; i < ListCnt; ++i)
        {
            buffer.WriteByte(RingNumber[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TeamId = buffer.ReadByte();
        this.RobotId = buffer.ReadByte();
        this.IsCanHit = buffer.ReadByte();
        this.TotalRingNumber = buffer.ReadByte();
        this.CurTargetArm = buffer.ReadByte();
        // The loop below reads as many entries as this received byte says, not the default of 5.
        this.ListCnt = buffer.ReadByte();
        for (int i = 0; i < ListCnt; ++i)
        {
            // Appends to the existing list, so any entries already in RingNumber stay ahead of the
            // ones just read.
            this.RingNumber.Add(buffer.ReadByte());
        }
        return this;
    }

    public override int GetSize()
    {
        // 6 fixed bytes (five fields plus the count) + 5 ring entries = 11, which matches only the
        // default count of five.
        return 11;
    }
}

/// <summary>
/// Single-hit event: one target arm and its ring value, as five bytes with no list.
/// </summary>
[System.ComponentModel.Description("能量机关击打信息触发-HitRuneNotifySync")]
public class S1BattleProto2022ClientHitRuneNotifySync : S1ProtoBase
{
    [System.ComponentModel.Description("队伍ID")]
    public byte TeamId;
    [System.ComponentModel.Description("击打机器人ID")]
    public byte RobotId;
    [System.ComponentModel.Description("用于判断是否显示面板）0:否，1:是")]
    public byte IsCanHit;
    [System.ComponentModel.Description("被击中的灯臂")]
    public byte CurTarget;
    [System.ComponentModel.Description("击中的环数")]
    public byte CurRingNumber;

    /// <summary>
    /// Five byte writes in declaration order.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(TeamId);
        buffer.WriteByte(RobotId);
        buffer.WriteByte(IsCanHit);
        buffer.WriteByte(CurTarget);
        buffer.WriteByte(CurRingNumber);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TeamId = buffer.ReadByte();
        this.RobotId = buffer.ReadByte();
        this.IsCanHit = buffer.ReadByte();
        this.CurTarget = buffer.ReadByte();
        this.CurRingNumber = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Five byte fields, so 5 bytes.
        return 5;
    }
}

/// <summary>
/// Sent when a team fully holds the center point: the team as an int and the reward as a float.
/// </summary>
[System.ComponentModel.Description("中心增益点-完全占领同步协议")]
public class S1BattleProto2022ClientHoldCenterPointCompleteNotify : S1ProtoBase
{
    /// <summary>
    /// Unlike the byte team ids in the other messages, this one is a four-byte int.
    /// </summary>
    [System.ComponentModel.Description("完全占领的队伍id")]
    public int teamid;
    [System.ComponentModel.Description("奖励经验")]
    public float rewardExp;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(teamid);
        buffer.WriteFloat(rewardExp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.teamid = buffer.ReadInt();
        this.rewardExp = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        // One int plus one float: 4 + 4 = 8.
        return 8;
    }
}

/// <summary>
/// Thirteen int totals, one per damage source plus All, written as a flat run of ints.
/// </summary>
[System.ComponentModel.Description("客户端协议-各伤害数据值hp_change_detail_val")]
public class S1BattleProto2022ClientHpChangeDetailVal : S1ProtoBase
{
    [System.ComponentModel.Description("小子弹")]
    public int ByBullet;
    [System.ComponentModel.Description("大子弹")]
    public int ByGolf;
    [System.ComponentModel.Description("导弹")]
    public int ByMissile;
    [System.ComponentModel.Description("超速掉血")]
    public int ByOverSpeed;
    [System.ComponentModel.Description("超频掉血")]
    public int ByoverFreq;
    [System.ComponentModel.Description("超功率")]
    public int ByOverPower;
    [System.ComponentModel.Description("超热量")]
    public int ByOverHeat;
    [System.ComponentModel.Description("模块离线")]
    public int ByModuleOffline;
    [System.ComponentModel.Description("惩罚")]
    public int ByPunish;
    [System.ComponentModel.Description("服务器杀死")]
    public int ByKill;
    [System.ComponentModel.Description("撞击")]
    public int ByCrash;
    [System.ComponentModel.Description("wifi离线")]
    public int ByWifiOffline;
    /// <summary>
    /// Packed as stored. Pack does not add up the other twelve fields, so the sender keeps All
    /// consistent.
    /// </summary>
    [System.ComponentModel.Description("总和")]
    public int All;

    /// <summary>
    /// Thirteen ints in declaration order; the field position alone tells the reader which source a
    /// value belongs to.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(ByBullet);
        buffer.WriteInt(ByGolf);
        buffer.WriteInt(ByMissile);
        buffer.WriteInt(ByOverSpeed);
        buffer.WriteInt(ByoverFreq);
        buffer.WriteInt(ByOverPower);
        buffer.WriteInt(ByOverHeat);
        buffer.WriteInt(ByModuleOffline);
        buffer.WriteInt(ByPunish);
        buffer.WriteInt(ByKill);
        buffer.WriteInt(ByCrash);
        buffer.WriteInt(ByWifiOffline);
        buffer.WriteInt(All);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.ByBullet = buffer.ReadInt();
        this.ByGolf = buffer.ReadInt();
        this.ByMissile = buffer.ReadInt();
        this.ByOverSpeed = buffer.ReadInt();
        this.ByoverFreq = buffer.ReadInt();
        this.ByOverPower = buffer.ReadInt();
        this.ByOverHeat = buffer.ReadInt();
        this.ByModuleOffline = buffer.ReadInt();
        this.ByPunish = buffer.ReadInt();
        this.ByKill = buffer.ReadInt();
        this.ByCrash = buffer.ReadInt();
        this.ByWifiOffline = buffer.ReadInt();
        this.All = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        // 13 ints × 4 bytes = 52.
        return 52;
    }
}

/// <summary>
/// Names the removed robot and a one-byte reason code.
/// </summary>
[System.ComponentModel.Description("踢出机器人通知-KickOffRobotNotify")]
public class S1BattleProto2022ClientKickOffRobotNotify : S1ProtoBase
{
    /// <summary>
    /// A four-byte int, so Reason starts at the fifth byte.
    /// </summary>
    [System.ComponentModel.Description("机器人ID")]
    public int RobotID;
    [System.ComponentModel.Description("1机动枪口超限  2主裁踢出")]
    public byte Reason;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(RobotID);
        buffer.WriteByte(Reason);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.RobotID = buffer.ReadInt();
        this.Reason = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 4-byte id + 1-byte reason = 5.
        return 5;
    }
}

/// <summary>
/// Result of relaying a map mark: four header bytes, then a counted list of the robots that
/// actually received it.
/// </summary>
[System.ComponentModel.Description("小地图标记转发结果给客户端")]
public class S1BattleProto2022ClientMapClickTransResult : S1ProtoBase
{
    [System.ComponentModel.Description("队伍id  ")]
    public byte TeamId;
    [System.ComponentModel.Description("地图点击发送类型,0 不发所有(选定，可包含哨兵) 1 发给所有（1-6号） 2 发给所有(1-7号)  ")]
    public byte IsSendAll;
    [System.ComponentModel.Description("标记模式 1:地图 2:敌方机器人")]
    public byte Type;
    [System.ComponentModel.Description("发送给哨兵失败(isSendAll = 1时，无效默认0)  ")]
    public byte SendGuardFail;

    /// <summary>
    /// Defaults to 7, one slot per robot position; UnPack overwrites it with the received count.
    /// </summary>
    public byte ListCnt = 7;
    [System.ComponentModel.Description("实际已发送机器人")]
    public System.Collections.Generic.List<byte> SentRobots = new System.Collections.Generic.List<byte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(TeamId);
        buffer.WriteByte(IsSendAll);
        buffer.WriteByte(Type);
        buffer.WriteByte(SendGuardFail);
        // The count byte comes first so the reader knows how many robot entries follow.
        buffer.WriteByte(ListCnt);
        // Requires SentRobots to hold at least ListCnt entries before packing; a shorter list
        // throws from the indexer.
        for (int i = 0; i < ListCnt; ++i)
        {
            buffer.WriteByte(SentRobots[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TeamId = buffer.ReadByte();
        this.IsSendAll = buffer.ReadByte();
        this.Type = buffer.ReadByte();
        this.SendGuardFail = buffer.ReadByte();
        // The number of entries read below comes from this byte, so a sender with a different
        // count changes the read length.
        this.ListCnt = buffer.ReadByte();
        for (int i = 0; i < ListCnt; ++i)
        {
            // Appends, so reusing an instance keeps earlier entries in front of the new ones.
            this.SentRobots.Add(buffer.ReadByte());
        }
        return this;
    }

    public override int GetSize()
    {
        // 4 header bytes + 1 count byte + 7 entries = 12, the size with the default count.
        return 12;
    }
}

/// <summary>
/// Carries TeamId, MineralType, an int Value and Level as one 7-byte record.
/// </summary>
public class S1BattleProto2022ClientMineralExchangeNotify : S1ProtoBase
{
    public byte TeamId;
    public byte MineralType;
    public int Value;
    public byte Level;

    /// <summary>
    /// The int sits between the two leading bytes and the trailing Level byte, so Level is the
    /// seventh byte.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(TeamId);
        buffer.WriteByte(MineralType);
        buffer.WriteInt(Value);
        buffer.WriteByte(Level);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TeamId = buffer.ReadByte();
        this.MineralType = buffer.ReadByte();
        this.Value = buffer.ReadInt();
        this.Level = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 3 bytes + 1 int = 7.
        return 7;
    }
}

/// <summary>
/// Connection flags and ore counts for both sides, followed by two counted lists of infrared
/// readings, red first and then blue.
/// </summary>
public class S1BattleProto2022ClientMineralInfoSync : S1ProtoBase
{
    public byte IsRedConnect;
    public byte IsBlueConnect;
    public byte RedGoldCount;
    public byte RedSilverCount;
    public byte BlueGoldCount;
    public byte BlueSilverCount;
    /// <summary>
    /// Each list has its own count field, defaulting to 2; UnPack replaces both with the received
    /// counts.
    /// </summary>
    public byte RedInfraredStateListLen = 2;
    public System.Collections.Generic.List<byte> RedInfraredState = new System.Collections.Generic.List<byte>();
    public byte BlueInfraredStateListLen = 2;
    public System.Collections.Generic.List<byte> BlueInfraredState = new System.Collections.Generic.List<byte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(IsRedConnect);
        buffer.WriteByte(IsBlueConnect);
        buffer.WriteByte(RedGoldCount);
        buffer.WriteByte(RedSilverCount);
        buffer.WriteByte(BlueGoldCount);
        buffer.WriteByte(BlueSilverCount);
        // Red count, then red entries. Both lists must hold at least their count before packing.
        buffer.WriteByte(RedInfraredStateListLen);
        for (int i = 0; i < RedInfraredStateListLen; ++i)
        {
            buffer.WriteByte(RedInfraredState[i]);
        }
        // The blue count comes after the red entries, so where the blue section starts depends on
        // RedInfraredStateListLen.
        buffer.WriteByte(BlueInfraredStateListLen);
        for (int i = 0; i < BlueInfraredStateListLen; ++i)
        {
            buffer.WriteByte(BlueInfraredState[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.IsRedConnect = buffer.ReadByte();
        this.IsBlueConnect = buffer.ReadByte();
        this.RedGoldCount = buffer.ReadByte();
        this.RedSilverCount = buffer.ReadByte();
        this.BlueGoldCount = buffer.ReadByte();
        this.BlueSilverCount = buffer.ReadByte();
        // Read before the red loop and used as its bound; for example a received 3 makes the blue
        // count the tenth byte instead of the ninth.
        this.RedInfraredStateListLen = buffer.ReadByte();
        for (int i = 0; i < RedInfraredStateListLen; ++i)
        {
            this.RedInfraredState.Add(buffer.ReadByte());
        }
        // Read only after every red entry, matching the order Pack used.
        this.BlueInfraredStateListLen = buffer.ReadByte();
        for (int i = 0; i < BlueInfraredStateListLen; ++i)
        {
            this.BlueInfraredState.Add(buffer.ReadByte());
        }
        return this;
    }

    public override int GetSize()
    {
        // 6 fixed bytes + (1 count + 2 entries) + (1 count + 2 entries) = 12, the size when both
        // counts are 2.
        return 12;
    }
}

/// <summary>
/// Outpost device health in one record: online and motion status, temperature, spin ratio, motor
/// and magnet flags, dart-board self-test results, and two 32-bit LED masks.
/// </summary>
[System.ComponentModel.Description("前哨站道具状态同步")]
public class S1BattleProto2022ClientOutpostDeviceStatusSync : S1ProtoBase
{
    [System.ComponentModel.Description("前哨战id")]
    public byte robot_id;
    [System.ComponentModel.Description("1：在线  0.离线")]
    public byte online;
    [System.ComponentModel.Description("状态码 0；空闲  1：顺时针旋转 2：逆时针旋转 3:复位中 4:复位完成")]
    public byte status_code;
    /// <summary>
    /// A four-byte int inside an otherwise byte-heavy header.
    /// </summary>
    [System.ComponentModel.Description("当前温度")]
    public int cur_temperature;
    [System.ComponentModel.Description("温度预警  0：正常  1：警告")]
    public byte temperature_warning;
    /// <summary>
    /// Sent as a float; the value is passed through without clamping.
    /// </summary>
    [System.ComponentModel.Description("转速比例 0-1 0:不转 0.5:半速 1:满速")]
    public float spin_speed_ratio;
    [System.ComponentModel.Description("电机在线 0 离线 1在线")]
    public byte motor_online;
    [System.ComponentModel.Description("电机电流过大 0 正常 1异常")]
    public byte motor_current_warning;
    [System.ComponentModel.Description("电机转速差过大 0 正常 1 异常")]
    public byte motor_speedover_warning;
    [System.ComponentModel.Description("电磁铁上电状态 0断电 1上电")]
    public byte is_magnet_on;
    [System.ComponentModel.Description("动作超时，暂时预留，0 正常 其他为异常")]
    public byte action_timeout;
    [System.ComponentModel.Description("飞镖靶红外模块离线 0 离线 1为在线")]
    public byte dart_board_ir_online;
    [System.ComponentModel.Description("前哨战飞镖检测靶自检后的异常码 0 正常 1 接收板红外灯珠损坏 2 飞镖引导灯损坏 3 红外灯珠和引导灯均损坏")]
    public byte dart_board_broken_err;
    /// <summary>
    /// Read as a bitmask, e.g. a value of 5 has bits 0 and 2 set, flagging LEDs 0 and 2 on the left
    /// board.
    /// </summary>
    [System.ComponentModel.Description("飞镖检测靶自检后的 左接收板灯珠损坏情况，0-31bit代表对应灯珠ID")]
    public uint irled_status_left;
    [System.ComponentModel.Description("飞镖检测靶自检后的 右接收板灯珠损坏情况，0-31bit代表对应灯珠ID")]
    public uint irled_status_right;
    [System.ComponentModel.Description("心跳丢包率异常")]
    public byte heartbeat_error;

    /// <summary>
    /// Mixed widths in declaration order; the two uint masks come just before the final byte.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(robot_id);
        buffer.WriteByte(online);
        buffer.WriteByte(status_code);
        buffer.WriteInt(cur_temperature);
        buffer.WriteByte(temperature_warning);
        buffer.WriteFloat(spin_speed_ratio);
        buffer.WriteByte(motor_online);
        buffer.WriteByte(motor_current_warning);
        buffer.WriteByte(motor_speedover_warning);
        buffer.WriteByte(is_magnet_on);
        buffer.WriteByte(action_timeout);
        buffer.WriteByte(dart_board_ir_online);
        buffer.WriteByte(dart_board_broken_err);
        buffer.WriteUInt(irled_status_left);
        buffer.WriteUInt(irled_status_right);
        buffer.WriteByte(heartbeat_error);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.robot_id = buffer.ReadByte();
        this.online = buffer.ReadByte();
        this.status_code = buffer.ReadByte();
        this.cur_temperature = buffer.ReadInt();
        this.temperature_warning = buffer.ReadByte();
        this.spin_speed_ratio = buffer.ReadFloat();
        this.motor_online = buffer.ReadByte();
        this.motor_current_warning = buffer.ReadByte();
        this.motor_speedover_warning = buffer.ReadByte();
        this.is_magnet_on = buffer.ReadByte();
        this.action_timeout = buffer.ReadByte();
        this.dart_board_ir_online = buffer.ReadByte();
        this.dart_board_broken_err = buffer.ReadByte();
        this.irled_status_left = buffer.ReadUInt();
        this.irled_status_right = buffer.ReadUInt();
        this.heartbeat_error = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Bytes: 3 + 1 + 7 + 1 = 12; four-byte values: int, float and two uints = 16; total 28.
        return 28;
    }
}

/// <summary>
/// One radar target per message: id, position, facing, display flags and mark progress.
/// </summary>
[System.ComponentModel.Description("雷达站信息发给客户端-RaderInfoToClient")]
public class S1BattleProto2022ClientRaderInfoToClient : S1ProtoBase
{
    /// <summary>
    /// A two-byte ushort, unlike the byte robot ids in most other messages here.
    /// </summary>
    [System.ComponentModel.Description("机器人id")]
    public ushort TargetRobotId; 
    [System.ComponentModel.Description("坐标x,单位m")]
    public float TargetPosX;
    [System.ComponentModel.Description("坐标y,单位m")]
    public float TargetPosY;
    [System.ComponentModel.Description("朝向角度")]
    public float TorwardAngle;
    [System.ComponentModel.Description("是否高亮")]
    public byte IsHighLight;
    [System.ComponentModel.Description("是否显示")]
    public byte IsShow;
    [System.ComponentModel.Description("标记进度")]
    public float MarkProcess;

    public override void Pack(ByteBuffer buffer)
    {
        // The ushort id first, then three floats, two bytes and a final float.
        buffer.WriteUShort(TargetRobotId);
        buffer.WriteFloat(TargetPosX);
        buffer.WriteFloat(TargetPosY);
        buffer.WriteFloat(TorwardAngle);
        buffer.WriteByte(IsHighLight);
        buffer.WriteByte(IsShow);
        buffer.WriteFloat(MarkProcess);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.TargetRobotId = buffer.ReadUShort();
        this.TargetPosX = buffer.ReadFloat();
        this.TargetPosY = buffer.ReadFloat();
        this.TorwardAngle = buffer.ReadFloat();
        this.IsHighLight = buffer.ReadByte();
        this.IsShow = buffer.ReadByte();
        this.MarkProcess = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        // 2 (ushort) + 3 × 4 (floats) + 2 (bytes) + 4 (float) = 20.
        return 20;
    }
}

/// <summary>
/// One status byte per side for the engineer recovery card, red first then blue.
/// </summary>
[System.ComponentModel.Description("工程回血卡同步协议-RecoverCardStatus")]
public class S1BattleProto2022ClientRecoverCardStatus : S1ProtoBase
{
    /// <summary>
    /// Values are stored as received; nothing here limits them to the two codes listed.
    /// </summary>
    [System.ComponentModel.Description("1.启用  2.停用")]
    public byte redcard;
    [System.ComponentModel.Description("1.启用  2.停用")]
    public byte bluecard;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(redcard);
        buffer.WriteByte(bluecard);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.redcard = buffer.ReadByte();
        this.bluecard = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Two byte fields, so 2 bytes.
        return 2;
    }
}
