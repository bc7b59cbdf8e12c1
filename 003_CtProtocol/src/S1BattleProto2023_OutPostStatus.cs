/*
 * Defines the binary message bodies of the battle protocol. Each is an S1ProtoBase subclass with
 * public fields and three overrides. Pack writes the fields to a ByteBuffer in declaration order.
 * UnPack reads them back in that same order and returns the same instance. GetSize reports the
 * byte count that Pack produces. Variable-length messages write a count ahead of a list and loop
 * on it, and the camera configuration table nests MatchFrqInfo records by calling their own Pack
 * and UnPack. Fields carry no tags and the reader consumes bytes strictly in sequence, so adding,
 * removing or reordering a field in one method means changing the other two the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// The body is six bytes: a 4-byte errorcode followed by two single-byte flags, so GetSize is 4 + 1
/// + 1 = 6.
/// </summary>
[Description("前哨站状态同步")]
public class S1BattleProto2023_OutPostStatus : S1ProtoBase
{
    [Description("前哨战报错状态码")]
    public uint errorcode;

    [Description("前哨战报错,电流过大")]
    public byte error_over_current;

    [Description("前哨战报错，与期望转速差值过大")]
    public byte error_over_speedgap;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(errorcode);
        buffer.WriteByte(error_over_current);
        buffer.WriteByte(error_over_speedgap);

    }

    /// <summary>
    /// Returning this lets the caller cast the result back to the concrete type without allocating
    /// a second object.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        errorcode = buffer.ReadUInt();
        error_over_current = buffer.ReadByte();
        error_over_speedgap = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 6;
    }
}

/// <summary>
/// Mixes 4-byte and 1-byte fields back to back. The 24 from GetSize is five uints (20) plus four
/// bytes (4), so changing any field's type means recounting that constant.
/// </summary>
[Description("机器人装甲灯效信息监控  ArmorLightInfoWatch")]
public class S1BattleProto2024ArmorLightInfoWatch : S1ProtoBase
{
    public uint ServerLightmask;
    public uint RobotLightmask;
    public uint CurHP;
    public byte Armor_ctr_light_enable;
    public uint Armor_ctr_light_cnt;
    public byte Armor_monitor_change;
    public byte Armor_monitor_enable;
    public uint Robot_use_light_priority;
    public byte Armor_use_func;

    /// <summary>
    /// Write order must match UnPack field for field, because the receiver locates each value only
    /// by its position.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(ServerLightmask);
        buffer.WriteUInt(RobotLightmask);            
        buffer.WriteUInt(CurHP);
        buffer.WriteByte(Armor_ctr_light_enable);
        buffer.WriteUInt(Armor_ctr_light_cnt);
        buffer.WriteByte(Armor_monitor_change);
        buffer.WriteByte(Armor_monitor_enable);
        buffer.WriteUInt(Robot_use_light_priority);
        buffer.WriteByte(Armor_use_func);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ServerLightmask = buffer.ReadUInt();
        RobotLightmask = buffer.ReadUInt();
        CurHP = buffer.ReadUInt();
        Armor_ctr_light_enable = buffer.ReadByte();
        Armor_ctr_light_cnt = buffer.ReadUInt();
        Armor_monitor_change = buffer.ReadByte();
        Armor_monitor_enable = buffer.ReadByte();
        Robot_use_light_priority = buffer.ReadUInt();
        Armor_use_func = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 24;
    }
}

/// <summary>
/// The body is a single byte whose value nothing here reads or checks.
/// </summary>
[Description("查询24版本图传大包")]
public class S1BattleProto2024CameraMajorVersionReq : S1ProtoBase
{
    [Description("仅占位")]
    public byte PlaceHolder;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(PlaceHolder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        PlaceHolder = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// Reply to the major-version query: a count byte followed by that many version bytes.
/// </summary>
public class S1BattleProto2024CameraMajorVersionRsq : S1ProtoBase
{
    /// <summary>
    /// Pack loops on ListCnt rather than MajorVersion.Count. With the default of 4, MajorVersion
    /// must already hold at least four entries, or the list indexer throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [Description("4个byte ：AA.BB.CC.DD。0xAABBCCDD表示的版本为：AA.BB.CC.DD。 LSB在前，MSB在后：【byte0 : DD】【byte1 : CC】【byte2 : BB】【byte3 : AA】；")]
    public byte ListCnt = 4;
    /// <summary>
    /// UnPack fills this list with Add and never clears it. Decoding twice into the same instance
    /// appends the second set after the first, so use a fresh instance for each decode.
    /// </summary>
    public List<byte> MajorVersion = new();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ListCnt);
        for (int i = 0; i < ListCnt; i++)
        {
            buffer.WriteByte(MajorVersion[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Overwrites ListCnt with the count from the wire, so a sender that uses a count other
        // than 4 is still read in full.
        ListCnt = buffer.ReadByte();
        for (int i = 0; i < ListCnt; i++)
        {
            MajorVersion.Add(buffer.ReadByte());
        }
        return this;
    }

    /// <summary>
    /// Fixed at the default layout: one count byte plus four version bytes gives 5.
    /// </summary>
    public override int GetSize()
    {
        return 5;
    }
}

/// <summary>
/// Holds three groups of frequency-match records. Each group is a count byte followed by that many
/// MatchFrqInfo bodies. With 22 records of 6 bytes, one group is 1 + 132 = 133 bytes, and three
/// groups give the 399 in GetSize.
/// </summary>
[Description("设置图传配置表（2024图传）brirerel_mc_camera2024_cfg_table_t")]
public class S1BattleProto2024BRIRERELCamera2024Cfg : S1ProtoBase
{
    /// <summary>
    /// ListCnt0, ListCnt1 and ListCnt2 drive Pack's loops. Each list must therefore hold at least
    /// 22 entries before Pack is called, and an empty list throws on the first index.
    /// </summary>
    public byte ListCnt0 = 22;
    [Description("官方比赛对频信息，第1个为检录1，第2个为检录2，第3-12个为红1-红10，第13-第22个为蓝1-蓝10")]
    public List<S1BattleProto2024BRIRERELMatchFrqInfo> OfficialGame = new();

    public byte ListCnt1 = 22;
    [Description("日本国家码下自由训练对频信息，前2个无效，第3-12个为红1-红10，第13-第22个为蓝1-蓝10")]
    public List<S1BattleProto2024BRIRERELMatchFrqInfo> StudentJapan = new();

    public byte ListCnt2 = 22;
    [Description("保留组，第1个为检录1预留，第2个为检录2预留，第3-12个为红1-红10，第13-第22个为蓝1-蓝10")]
    public List<S1BattleProto2024BRIRERELMatchFrqInfo> Reserve = new();

    /// <summary>
    /// Groups are written in the order OfficialGame, StudentJapan, Reserve, and UnPack reads them
    /// in the same order. All three groups have the same shape, so swapping two of them would put
    /// records into the wrong group without any error.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ListCnt0);
        for (int i = 0; i < ListCnt0; i++)
        {
            OfficialGame[i].Pack(buffer);
        }

        buffer.WriteByte(ListCnt1);
        for (int i = 0; i < ListCnt1; i++)
        {
            StudentJapan[i].Pack(buffer);
        }

        buffer.WriteByte(ListCnt2);
        for (int i = 0; i < ListCnt2; i++)
        {
            Reserve[i].Pack(buffer);
        }
    }

    /// <summary>
    /// Each record is decoded into a new MatchFrqInfo. The same header and buffer are passed down,
    /// so the nested reads advance the shared buffer position. The as cast yields the object
    /// itself, since MatchFrqInfo.UnPack returns this.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ListCnt0 = buffer.ReadByte();
        for (int i = 0; i < ListCnt0; i++)
        {
            S1BattleProto2024BRIRERELMatchFrqInfo data = new();
            OfficialGame.Add(data.UnPack(header, buffer) as S1BattleProto2024BRIRERELMatchFrqInfo);
        }

        ListCnt1 = buffer.ReadByte();
        for (int i = 0; i < ListCnt1; i++)
        {
            S1BattleProto2024BRIRERELMatchFrqInfo data = new();
            StudentJapan.Add(data.UnPack(header, buffer) as S1BattleProto2024BRIRERELMatchFrqInfo);
        }

        ListCnt2 = buffer.ReadByte();
        for (int i = 0; i < ListCnt2; i++)
        {
            S1BattleProto2024BRIRERELMatchFrqInfo data = new();
            Reserve.Add(data.UnPack(header, buffer) as S1BattleProto2024BRIRERELMatchFrqInfo);
        }
        return this;
    }

    public override int GetSize()
    {
        return 399;
    }
}

/// <summary>
/// A 2-byte fan speed followed by a 4-byte float temperature, for 2 + 4 = 6 bytes.
/// </summary>
[Description("图传设备信息的1HZ推送（2024图传）")]
public class S1BattleProto2024BRIRERELCameraInfoPush : S1ProtoBase
{
    [Description("风扇转速信息(RPM)")]
    public UInt16 FanSpeed;

    [Description("E3T芯片温度")]
    public float Temperature;
        
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(FanSpeed);
        buffer.WriteFloat(Temperature);           
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        FanSpeed = buffer.ReadUShort();
        Temperature = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        return 6;
    }
}

/// <summary>
/// Nested record used by the camera configuration table: a count byte, that many match-number
/// bytes, and one channel byte. With the default count of 4 it is 1 + 4 + 1 = 6 bytes, and the
/// table's 399 relies on that size.
/// </summary>
public class S1BattleProto2024BRIRERELMatchFrqInfo : S1ProtoBase
{
    /// <summary>
    /// As in the version reply, Pack indexes MatchNumber up to ListCnt and UnPack appends to it.
    /// MatchNumber needs at least ListCnt entries before packing and should be empty before
    /// unpacking.
    /// </summary>
    [Description("对频号，从左向右数组递增")]
    public byte ListCnt = 4;
    public List<byte> MatchNumber = new();

    [Description("信道号")]
    public byte FrequencyChannel;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ListCnt);
        for (int i = 0; i < ListCnt; i++)
        {
            buffer.WriteByte(MatchNumber[i]);
        }
        buffer.WriteByte(FrequencyChannel);
    }

    /// <summary>
    /// FrequencyChannel is read only after all ListCnt match bytes. A count on the wire other than
    /// 4 moves where the channel byte sits, and the table's fixed size then no longer describes the
    /// data.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ListCnt = buffer.ReadByte();
        for (int i = 0; i < ListCnt; i++)
        {
            MatchNumber.Add(buffer.ReadByte());
        }
        FrequencyChannel = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 6;
    }
}

/// <summary>
/// A single RetCode byte; no value of it is interpreted here.
/// </summary>
[Description("交流赛模式设置响应")]
public class S1BattleProto2024BrirerelMcExchangesMatchModeSetRsp : S1ProtoBase
{
    [Description("返回值")]
    public byte RetCode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RetCode);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RetCode = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// One byte holding the channel, the same width as FrequencyChannel in MatchFrqInfo.
/// </summary>
[Description("交流赛模式设置信道号")]
public class S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq : S1ProtoBase
{
    [Description("信道号")]
    public byte FrequencyChannel;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(FrequencyChannel);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        FrequencyChannel = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// Same one-byte RetCode layout as the mode-set response.
/// </summary>
[Description("交流赛模式设置信道号响应")]
public class S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreqRsp : S1ProtoBase
{
    [Description("返回值")]
    public byte RetCode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RetCode);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RetCode = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// One placeholder byte, the same layout as the other placeholder requests.
/// </summary>
[Description("交流赛模式设置请求")]
public class S1BattleProto2024BrirerelMcSetExchangesMatchModeSetReq : S1ProtoBase
{
    [Description("仅占位")]
    public byte PlaceHolder;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(PlaceHolder);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        PlaceHolder = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// Request and response below have identical one-byte layouts, both carrying countryCode.
/// </summary>
[Description("图传国家码查询")]
public class S1BattleProto2024GetCameraCountryReq : S1ProtoBase
{
    [Description("0 无效，1中国及其他（合法），2日本（合法），3（s2设置国家码），0XFF未设置国家码（RM小板）")]
    public byte countryCode;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(countryCode);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        countryCode = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("图传国家码响应")]
public class S1BattleProto2024GetCameraCountryRsp : S1ProtoBase
{
    [Description("0 无效，1中国及其他（合法），2日本（合法），3（s2设置国家码），0XFF未设置国家码（RM小板）")]
    public byte countryCode;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(countryCode);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        countryCode = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// One placeholder byte whose value nothing reads.
/// </summary>
[Description("交流赛模式设置请求")]
public class S1BattleProto2024GetCameraVersionReq : S1ProtoBase
{
    [Description("仅占位")]
    public byte PlaceHolder;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(PlaceHolder);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        PlaceHolder = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// A one-byte version number, read and written without any range check.
/// </summary>
[Description("交流赛模式设置信道号响应")]
public class S1BattleProto2024GetCameraVersionRsp : S1ProtoBase
{
    [Description("1:2018版本图传；2:2019版本图传；3:2024版本图传")]
    public byte Version;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Version);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Version = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// A single 4-byte float, so GetSize is 4.
/// </summary>
[Description("图传国家码查询")]
public class S1BattleProto2024RobotChassisEnergySegmentData : S1ProtoBase
{
    [Description("一段时间内使用的底盘能量，服务器累计")]
    public float chassisEnergy;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(chassisEnergy);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        chassisEnergy = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}

/// <summary>
/// An 8-byte uid followed by a signed one-byte index, for 9 bytes. Because bullet_index goes
/// through WriteSByte, it covers -128 to 127.
/// </summary>
public class S1BattleProtoAddBulletNotify : S1ProtoBase
{
    public ulong uid;
    public sbyte bullet_index;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteSByte(bullet_index);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        bullet_index = buffer.ReadSByte();
        return this;
    }

    public override int GetSize()
    {
        return 9;
    }
}

/// <summary>
/// Four ints and one ulong: 4 × 4 + 8 = 24 bytes. The uid sits between the second and third int, so
/// its offset is 8.
/// </summary>
public class S1BattleProtoArmorHitReq : S1ProtoBase
{
    public int index;
    public int attackType;
    public ulong attackerUid;
    public int accValue;
    public int micValue;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(index);
        buffer.WriteInt(attackType);
        buffer.WriteULong(attackerUid);
        buffer.WriteInt(accValue);
        buffer.WriteInt(micValue);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        index = buffer.ReadInt();
        attackType = buffer.ReadInt();
        attackerUid = buffer.ReadULong();
        accValue = buffer.ReadInt();
        micValue = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 24;
    }
}

/// <summary>
/// One int result, 4 bytes.
/// </summary>
public class S1BattleProtoArmorHitAck : S1ProtoBase
{
    public int result;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(result);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        result = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}

/// <summary>
/// Totals 54 bytes: uid 8, tid 4, two sbytes 2, nine ints 36 and one float 4. Each stat is followed
/// directly by its maximum, and attack2 alone is a float.
/// </summary>
public class S1BattleProtoAttrsNotify : S1ProtoBase
{
    public ulong uid;
    public uint tid;
    public sbyte teamid;
    public sbyte seatIndex;
    public int hp;
    public int hp_max;
    public int armor;
    public int armor_max;
    public int durability;
    public int durability_max;
    public int bullet;
    public int bullet_max;
    public int attack1;
    public float attack2;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteUInt(tid);
        buffer.WriteSByte(teamid);
        buffer.WriteSByte(seatIndex);
        buffer.WriteInt(hp);
        buffer.WriteInt(hp_max);
        buffer.WriteInt(armor);
        buffer.WriteInt(armor_max);
        buffer.WriteInt(durability);
        buffer.WriteInt(durability_max);
        buffer.WriteInt(bullet);
        buffer.WriteInt(bullet_max);
        buffer.WriteInt(attack1);
        buffer.WriteFloat(attack2);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        tid = buffer.ReadUInt();
        teamid = buffer.ReadSByte();
        seatIndex = buffer.ReadSByte();
        hp = buffer.ReadInt();
        hp_max = buffer.ReadInt();
        armor = buffer.ReadInt();
        armor_max = buffer.ReadInt();
        durability = buffer.ReadInt();
        durability_max = buffer.ReadInt();
        bullet = buffer.ReadInt();
        bullet_max = buffer.ReadInt();
        attack1 = buffer.ReadInt();
        attack2 = buffer.ReadFloat();
        return this;
    }

    public override int GetSize()
    {
        return 54;
    }
}

/// <summary>
/// One int state, 4 bytes.
/// </summary>
public class S1BattleProtoAutoStateNotify : S1ProtoBase
{
    public int state;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(state);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        state = buffer.ReadInt();
        return this;
    }
    public override int GetSize()
    {
        return 4;
    }
}

/// <summary>
/// Starts with the same index, attackType and attackerUid as ArmorHitReq, then adds a second ulong
/// and damage: 4 + 4 + 8 + 8 + 4 = 28 bytes.
/// </summary>
public class S1BattleProtoBeAttackNotify : S1ProtoBase
{
    public int index;
    public int attackType;
    public ulong attackerUid;
    public ulong beAttackerUid;
    public int damage;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(index);
        buffer.WriteInt(attackType);
        buffer.WriteULong(attackerUid);
        buffer.WriteULong(beAttackerUid);
        buffer.WriteInt(damage);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        index = buffer.ReadInt();
        attackType = buffer.ReadInt();
        attackerUid = buffer.ReadULong();
        beAttackerUid = buffer.ReadULong();
        damage = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 28;
    }
}

/// <summary>
/// Two ulongs, 16 bytes.
/// </summary>
public class S1BattleProtoBuffDelNotify : S1ProtoBase
{
    public ulong player_uid;
    public ulong buff_uid;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(player_uid);
        buffer.WriteULong(buff_uid);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        player_uid = buffer.ReadULong();
        buff_uid = buffer.ReadULong();
        return this;
    }

    public override int GetSize()
    {
        return 16;
    }
}

/// <summary>
/// An 8-byte uid, four ints and one byte: 8 + 16 + 1 = 25 bytes. The notify below has the identical
/// layout, so a body packed as one unpacks correctly as the other.
/// </summary>
public class S1BattleProtoClientSyncReq : S1ProtoBase
{
    public ulong uid;
    public int conn_client_state;
    public int conn_robot_state;
    public int battery;
    public int signal_quality;
    public byte battle_mode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteInt(conn_client_state);
        buffer.WriteInt(conn_robot_state);
        buffer.WriteInt(battery);
        buffer.WriteInt(signal_quality);
        buffer.WriteByte(battle_mode);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        conn_client_state = buffer.ReadInt();
        conn_robot_state = buffer.ReadInt();
        battery = buffer.ReadInt();
        signal_quality = buffer.ReadInt();
        battle_mode = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 25;
    }
}

/// <summary>
/// Matches the request field for field; a change to one layout should be mirrored in the other.
/// </summary>
public class S1BattleProtoClientSyncNotify : S1ProtoBase
{
    public ulong uid;
    public int conn_client_state;
    public int conn_robot_state;
    public int battery;
    public int signal_quality;
    public byte battle_mode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteInt(conn_client_state);
        buffer.WriteInt(conn_robot_state);
        buffer.WriteInt(battery);
        buffer.WriteInt(signal_quality);
        buffer.WriteByte(battle_mode);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        conn_client_state = buffer.ReadInt();
        conn_robot_state = buffer.ReadInt();
        battery = buffer.ReadInt();
        signal_quality = buffer.ReadInt();
        battle_mode = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 25;
    }
}

/// <summary>
/// Variable length: a 4-byte count, then for each bottle a state byte followed by its 8-byte player
/// uid. The two values are interleaved per bottle, not sent as two separate arrays. For 3 bottles
/// GetSize gives 4 + 9 × 3 = 31.
/// </summary>
public class S1BattleProtoDeviceBulletNotify : S1ProtoBase
{
    public List<byte> bullet_bottle_state = new();
    public List<ulong> players_uid = new();
    /// <summary>
    /// Pack loops on this count, not on the lists' lengths. Both lists are parallel, with index i
    /// describing the same bottle, and each needs at least this many entries.
    /// </summary>
    public int bullet_bottle_count;

    public override void Pack(ByteBuffer buffer)
    {
        // The count goes first so the reader knows how many state-and-uid pairs follow.
        buffer.WriteInt(bullet_bottle_count);
        for (int i = 0; i < bullet_bottle_count; ++i)
        {
            buffer.WriteByte(bullet_bottle_state[i]);
            buffer.WriteULong(players_uid[i]);
        }
    }

    /// <summary>
    /// Appends to both lists, so they should start empty. The loop length comes straight from the
    /// wire.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        bullet_bottle_count = buffer.ReadInt();
        for (int i = 0; i < bullet_bottle_count; ++i)
        {
            bullet_bottle_state.Add(buffer.ReadByte());
            players_uid.Add(buffer.ReadULong());
        }
        return this;
    }

    /// <summary>
    /// Computed from the current count, so the result is only meaningful after the count has been
    /// set or read.
    /// </summary>
    public override int GetSize()
    {
        return (4 + 9 * bullet_bottle_count);
    }
}

/// <summary>
/// uid, product_type and a ushort device count form a 12-byte header (8 + 2 + 2), followed by 8
/// bytes per device. Two devices give 12 + 16 = 28.
/// </summary>
public class S1BattleProtoDeviceModuleReq : S1ProtoBase
{
    public ulong uid;
    public ushort product_type;
    /// <summary>
    /// Being a ushort, the count tops out at 65535, so GetSize peaks at 12 + 8 × 65535 = 524292 and
    /// stays within int. Pack needs connected_device to hold at least this many entries.
    /// </summary>
    public ushort connected_device_count;
    public List<ulong> connected_device = new();
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteUShort(product_type);
        buffer.WriteUShort(connected_device_count);
        for (int i = 0; i < connected_device_count; ++i)
        {
            buffer.WriteULong(connected_device[i]);
        }
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        product_type = buffer.ReadUShort();
        connected_device_count = buffer.ReadUShort();
        for (int i = 0; i < connected_device_count; ++i)
        {
            connected_device.Add(buffer.ReadULong());
        }
        return this;
    }
    public override int GetSize()
    {
        return (12 + 8 * connected_device_count);
    }
}

/// <summary>
/// Uses the same 12-byte header as the request, but each device entry is 10 bytes: its 8-byte id, a
/// connection byte and a priority byte, interleaved per device. For 2 devices: 12 + 20 = 32.
/// </summary>
public class S1BattleProtoDeviceModuleNotify : S1ProtoBase
{
    public ulong uid;
    public ushort product_type;
    /// <summary>
    /// all_device, all_device_connection and all_device_prority are parallel lists indexed by
    /// device position. Each needs at least all_device_count entries for Pack, and each should be
    /// empty before UnPack appends to it.
    /// </summary>
    public ushort all_device_count;
    public List<ulong> all_device = new();
    public List<byte> all_device_connection = new();
    public List<byte> all_device_prority = new();
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(uid);
        buffer.WriteUShort(product_type);
        buffer.WriteUShort(all_device_count);
        for (int i = 0; i < all_device_count; ++i)
        {
            buffer.WriteULong(all_device[i]);
            buffer.WriteByte(all_device_connection[i]);
            buffer.WriteByte(all_device_prority[i]);
        }
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        uid = buffer.ReadULong();
        product_type = buffer.ReadUShort();
        all_device_count = buffer.ReadUShort();
        for (int i = 0; i < all_device_count; ++i)
        {
            all_device.Add(buffer.ReadULong());
            all_device_connection.Add(buffer.ReadByte());
            all_device_prority.Add(buffer.ReadByte());
        }
        return this;
    }
    public override int GetSize()
    {
        return (12 + 10 * all_device_count);
    }
}

/// <summary>
/// A one-byte body; the nouse value is copied in and out, and nothing here depends on it.
/// </summary>
public class S1BattleProtoFullSceneDataReq : S1ProtoBase
{
    public byte nouse;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(nouse);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        nouse = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}
