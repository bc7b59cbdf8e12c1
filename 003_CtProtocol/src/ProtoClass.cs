/*
 * Message classes derived from S1ProtoBase, each mapping its public fields to a byte payload and
 * back. Pack writes the fields in a fixed order, UnPack reads them back in that same order and
 * returns the same instance, and GetSize reports the payload length in bytes. Pack, UnPack and
 * GetSize of a class have to change together, because a field read out of order shifts every later
 * field. The variable-length messages check the count they read against header.dataLen before
 * reading the body. The heartbeat and login messages read each field only when header.dataLen
 * reaches that field's end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

/// <summary>
/// The payload is 4 bytes: a 2-byte Cmd, then one byte each for Armor and Hurttype. GetSize's 4 is
/// 2+1+1.
/// </summary>
[Description("伤害状态0x206 SingleRobot Trigger-StuRobotHurt")]
public class S1BattleProto2022StuRobotHurt : S1ProtoBase 
{    public ushort Cmd;
    public byte Armor;
    [Description("伤害类型 0x0打击 0x1模块离线 0x02超射速 0x03超热量 0x04超功率 0x05撞击")]
    public byte Hurttype;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(Cmd);
    buffer.WriteByte(Armor);
    buffer.WriteByte(Hurttype);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    Cmd = buffer.ReadUShort();
    Armor = buffer.ReadByte();
    Hurttype = buffer.ReadByte();
    return this;
}    
    public override int GetSize() 
    {
        return 4;
    }
};

/// <summary>
/// The payload is 8 bytes: 2 for Cmd, 1 each for the status and target, then 2 each for the two
/// ushort times. That totals 2+1+1+2+2.
/// </summary>
[Description("飞镖机器人客户端指令数据0x020A 飞镖站 10Hz-StuSiloInfo")]
public class S1BattleProto2022StuSiloInfo : S1ProtoBase 
{    public ushort Cmd;
    [Description("当前飞镖发射口状态 1关闭 2运行中 0开启")]
    public byte LaunchOpeningStatus;
    [Description("打击目标 0前哨站 1基地")]
    public byte AttackTarget;
    [Description("切换打击目标时的比赛剩余时间(s) 默认0")]
    public ushort TargetChangeTime;
    [Description("最后一次发起发射飞镖的比赛剩余时间(s) 默认0")]
    public ushort OperateLaunchCmdTime;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(Cmd);
    buffer.WriteByte(LaunchOpeningStatus);
    buffer.WriteByte(AttackTarget);
    buffer.WriteUShort(TargetChangeTime);
    buffer.WriteUShort(OperateLaunchCmdTime);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    Cmd = buffer.ReadUShort();
    LaunchOpeningStatus = buffer.ReadByte();
    AttackTarget = buffer.ReadByte();
    TargetChangeTime = buffer.ReadUShort();
    OperateLaunchCmdTime = buffer.ReadUShort();
    return this;
}    
    public override int GetSize() 
    {
        return 8;
    }
};

/// <summary>
/// The payload is 6 bytes: a 2-byte Cmd plus four single-byte fields. BulletsNum is a byte, so it
/// holds at most 255.
/// </summary>
[Description("补给站状态包0x0102 SelfTeam Trigger-StuSupplyStatus")]
public class S1BattleProto2022StuSupplyStatus : S1ProtoBase 
{    public ushort Cmd;
    [Description("1号补给口 2号补给口")]
    public byte SupplyEnvId;
    [Description("0无 1\\101英雄 2\\102工程 3 4 5\\103 104 105步兵")]
    public byte SupplyRobotId;
    [Description("0关闭 1准备中 2子弹下落")]
    public byte SupplyEnvStatus;
    [Description("子弹数量 50 100 150 200")]
    public byte BulletsNum;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(Cmd);
    buffer.WriteByte(SupplyEnvId);
    buffer.WriteByte(SupplyRobotId);
    buffer.WriteByte(SupplyEnvStatus);
    buffer.WriteByte(BulletsNum);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    Cmd = buffer.ReadUShort();
    SupplyEnvId = buffer.ReadByte();
    SupplyRobotId = buffer.ReadByte();
    SupplyEnvStatus = buffer.ReadByte();
    BulletsNum = buffer.ReadByte();
    return this;
}    
    public override int GetSize() 
    {
        return 6;
    }
};

/// <summary>
/// The payload is 42 bytes: a 2-byte Cmd plus ten 4-byte floats. The floats go as x then y for
/// robots 1 through 5, and UnPack repeats the same pairing order.
/// </summary>
[Description("给哨兵发送己方机器人坐标0X020B 1Hz-StuTeamRobotsPos")]
public class S1BattleProto2022StuTeamRobotsPos : S1ProtoBase 
{    public ushort Cmd;
    [Description("己方1号x坐标；单位米；")]
    public float x1;
    [Description("己方1号y坐标；单位米；")]
    public float y1;
    [Description("己方2号x坐标；单位米；")]
    public float x2;
    [Description("己方2号y坐标；单位米；")]
    public float y2;
    [Description("己方3号x坐标；单位米；")]
    public float x3;
    [Description("己方3号y坐标；单位米；")]
    public float y3;
    [Description("己方4号x坐标；单位米；")]
    public float x4;
    [Description("己方4号y坐标；单位米；")]
    public float y4;
    [Description("己方5号x坐标；单位米；")]
    public float x5;
    [Description("己方5号y坐标；单位米；")]
    public float y5;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(Cmd);
    buffer.WriteFloat(x1);
    buffer.WriteFloat(y1);
    buffer.WriteFloat(x2);
    buffer.WriteFloat(y2);
    buffer.WriteFloat(x3);
    buffer.WriteFloat(y3);
    buffer.WriteFloat(x4);
    buffer.WriteFloat(y4);
    buffer.WriteFloat(x5);
    buffer.WriteFloat(y5);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    Cmd = buffer.ReadUShort();
    x1 = buffer.ReadFloat();
    y1 = buffer.ReadFloat();
    x2 = buffer.ReadFloat();
    y2 = buffer.ReadFloat();
    x3 = buffer.ReadFloat();
    y3 = buffer.ReadFloat();
    x4 = buffer.ReadFloat();
    y4 = buffer.ReadFloat();
    x5 = buffer.ReadFloat();
    y5 = buffer.ReadFloat();
    return this;
}    
    public override int GetSize() 
    {
        return 42;
    }
};

/// <summary>
/// The payload is 5 bytes: a 2-byte Cmd plus three single-byte fields.
/// </summary>
[Description("裁判警告命令0x0104 SelfTeam Trigger-StuWarning")]
public class S1BattleProto2022StuWarning : S1ProtoBase 
{    public ushort Cmd;
    [Description("最后一次判罚等级，1双黄牌 2黄牌 3红牌 4判负")]
    public byte LastWarningLevel;
    [Description("最后一次被判罚的机器人，双黄牌和判负时：0 Other：RobotId")]
    public byte LastWarningRobot;
    [Description("最后一次判罚的累计判罚次数(仅值单方黄牌)")]
    public byte WarningCount;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(Cmd);
    buffer.WriteByte(LastWarningLevel);
    buffer.WriteByte(LastWarningRobot);
    buffer.WriteByte(WarningCount);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    Cmd = buffer.ReadUShort();
    LastWarningLevel = buffer.ReadByte();
    LastWarningRobot = buffer.ReadByte();
    WarningCount = buffer.ReadByte();
    return this;
}    
    public override int GetSize() 
    {
        return 5;
    }
};

/// <summary>
/// GetSize returns a fixed 36. That is 2+2+2 for SenderId, ReceiverId and DataLen plus 30 data
/// bytes, which matches only the default DataLen of 30.
/// </summary>
[Description("机器人自定义消息")]
public class S1BattleProto2023ClientRobotCustomMessage : S1ProtoBase 
{    [Description("发送者ID，参考串口文档ID")]
    public ushort SenderId;
    [Description("接收者ID，参考串口文档ID")]
    public ushort ReceiverId;
    [Description("byte数组长度")]
    public ushort DataLen = 30;
    [Description("字符数据")]
    public List<byte> Data = new List<byte>();
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteUShort(SenderId);
    buffer.WriteUShort(ReceiverId);
    buffer.WriteUShort(DataLen);
    // Only the first DataLen entries of Data are written. Data must hold at least that many, or
    // the List indexer throws ArgumentOutOfRangeException.
    for(int i=0;i<DataLen;i++)
    {
        buffer.WriteByte(Data[i]);
    }
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    SenderId = buffer.ReadUShort();
    ReceiverId = buffer.ReadUShort();
    DataLen = buffer.ReadUShort();
    // Bytes are appended to Data rather than written into fixed slots. On a freshly constructed
    // instance, Data ends up holding exactly DataLen bytes.
    for(int i=0;i<DataLen;i++)
    {
        Data.Add(buffer.ReadByte());
    }
    return this;
}    
    public override int GetSize() 
    {
        return 36;
    }
};

/// <summary>
/// The payload is a 4-byte signed count followed by a raw byte body. GetSize is computed from
/// dataLen rather than from data, so dataLen has to agree with data for the reported size to be
/// right.
/// </summary>
public class S1ClientTransferRobotProto : S1ProtoBase 
{    public Int32 dataLen;
    public byte[] data;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt(dataLen);
                buffer.WriteBytes(data);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    dataLen = buffer.ReadInt();
                // The count must fit in what the header says remains after the 4-byte prefix.
                // Widening to long keeps the subtraction from wrapping if header.dataLen is an
                // unsigned type smaller than 4. Example: header.dataLen 10 allows 0 to 6, while 7
                // or any negative count throws InvalidDataException before the body is read.
                if (dataLen < 0 || dataLen > (long)header.dataLen - 4)
                {
                    throw new InvalidDataException("Invalid data length: " + dataLen);
                }
                data = buffer.ReadBytes(dataLen);
        return this;
    }
    
    public override int GetSize() 
    {
        return 4+dataLen ;
    }
};

/// <summary>
/// This uses the same 4-byte length prefix as the raw-bytes message. The body, however, is a string
/// field dataLen wide, handled by WriteString and ReadString.
/// </summary>
public class S1ProtoClientExceptionInfo : S1ProtoBase 
{    public Int32 dataLen;
    public string data;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt(dataLen);
                buffer.WriteString(data,dataLen);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    dataLen = buffer.ReadInt();
                // The bound is the same as in the raw-bytes message. Example: header.dataLen 20
                // permits a string width of at most 16.
                if (dataLen < 0 || dataLen > (long)header.dataLen - 4)
                {
                    throw new InvalidDataException("Invalid data length: " + dataLen);
                }
                data = buffer.ReadString(dataLen);
        return this;
    }
    
    public override int GetSize() 
    {
        return 4+dataLen ;
    }
};

/// <summary>
/// The payload is 9 bytes: a 1-byte robotid followed by two 4-byte unsigned speeds.
/// </summary>
[Description("S1ProtoClientNetworkInfoNotify")]
public class S1ProtoClientNetworkInfoNotify : S1ProtoBase 
{    public byte robotid;
    public UInt32 vt_uplink_speed;
    public UInt32 vt_downlink_speed;
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteByte(robotid);
    buffer.WriteUInt(vt_uplink_speed);
    buffer.WriteUInt(vt_downlink_speed);
}    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    robotid = buffer.ReadByte();
    vt_uplink_speed = buffer.ReadUInt();
    vt_downlink_speed = buffer.ReadUInt();
    return this;
}    
    public override int GetSize() 
    {
        return 9;
    }
};

/// <summary>
/// The fixed part is 29 bytes: 8 for uid, 4×4 for the four Int32 fields, 1 for battle_mode and 4
/// for the count. Each module id adds 8 bytes, so GetSize with 3 modules is 29+24 = 53.
/// </summary>
public class S1ProtoClientSyncReq : S1ProtoBase 
{    public UInt64 uid;
    public Int32 conn_client_state;
    public Int32 conn_robot_state;
    public Int32 battery;
    public Int32 signal_quality;
    public byte battle_mode;
    public Int32 online_module_count;
    public List<UInt64> online_module = new List<UInt64>();
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteULong(uid);
    buffer.WriteInt(conn_client_state);
    buffer.WriteInt(conn_robot_state);
    buffer.WriteInt(battery);
    buffer.WriteInt(signal_quality);
    buffer.WriteByte(battle_mode);
    buffer.WriteInt(online_module_count);
    // The count written is online_module_count, not the list's length. The list must hold at least
    // that many entries or the indexer throws.
    for(int i=0;i<online_module_count;i++)
    {
        buffer.WriteULong(online_module[i]);
    }
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uid = buffer.ReadULong();
    conn_client_state = buffer.ReadInt();
    conn_robot_state = buffer.ReadInt();
    battery = buffer.ReadInt();
    signal_quality = buffer.ReadInt();
    battle_mode = buffer.ReadByte();
    online_module_count = buffer.ReadInt();
    // This rejects a count whose 8-byte entries would not fit after the 29-byte fixed part. The
    // long arithmetic keeps count*8 from overflowing Int32. Example: header.dataLen 45 leaves 16
    // bytes, so up to 2 modules are accepted and a count of 3 throws.
    if (online_module_count < 0 || (long)online_module_count * 8 > (long)header.dataLen - 29)
    {
        throw new InvalidDataException("Invalid module count: " + online_module_count);
    }
    for(int i=0;i<online_module_count;i++)
    {
        // Entries are appended to online_module, so a fresh instance ends with exactly
        // online_module_count ids.
        online_module.Add(buffer.ReadULong());
    }
        return this;
    }
    
    public override int GetSize() 
    {
        return 29+8*online_module_count ;
    }
};

/// <summary>
/// This message has the same byte layout, bound check and size formula as the sync request. A
/// layout change in one class must be mirrored in the other for the two to stay interchangeable on
/// the wire.
/// </summary>
public class S1ProtoClientSyncNotify : S1ProtoBase 
{    public UInt64 uid;
    public Int32 conn_client_state;
    public Int32 conn_robot_state;
    public Int32 battery;
    public Int32 signal_quality;
    public byte battle_mode;
    public Int32 online_module_count;
    public List<UInt64> online_module = new List<UInt64>();
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteULong(uid);
    buffer.WriteInt(conn_client_state);
    buffer.WriteInt(conn_robot_state);
    buffer.WriteInt(battery);
    buffer.WriteInt(signal_quality);
    buffer.WriteByte(battle_mode);
    buffer.WriteInt(online_module_count);
    for(int i=0;i<online_module_count;i++)
    {
        buffer.WriteULong(online_module[i]);
    }
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uid = buffer.ReadULong();
    conn_client_state = buffer.ReadInt();
    conn_robot_state = buffer.ReadInt();
    battery = buffer.ReadInt();
    signal_quality = buffer.ReadInt();
    battle_mode = buffer.ReadByte();
    online_module_count = buffer.ReadInt();
    if (online_module_count < 0 || (long)online_module_count * 8 > (long)header.dataLen - 29)
    {
        throw new InvalidDataException("Invalid module count: " + online_module_count);
    }
    for(int i=0;i<online_module_count;i++)
    {
        online_module.Add(buffer.ReadULong());
    }
        return this;
    }
    
    public override int GetSize() 
    {
        return 29+8*online_module_count ;
    }
};

/// <summary>
/// The payload is 2 bytes: two single-byte fields with no length check.
/// </summary>
public class S1ProtoEnterRoomReq : S1ProtoBase 
{    public byte nouse1;
    public byte nouse2;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteByte(nouse1);
                buffer.WriteByte(nouse2);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    nouse1 = buffer.ReadByte();
                nouse2 = buffer.ReadByte();
        return this;
    }
    
    public override int GetSize() 
    {
        return 2 ;
    }
};

public class S1ProtoEnterRoomAck : S1ProtoBase 
{    
    /// <summary>
    /// resultID travels as a 4-byte Int32 cast from and to the enum. Together with the 8-byte uid,
    /// that gives a 12-byte payload.
    /// </summary>
    public e_EnterRoomAck_ResultType resultID;
    public UInt64 uid;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt((Int32)resultID);
                buffer.WriteULong(uid);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    resultID = (e_EnterRoomAck_ResultType)buffer.ReadInt();
                uid = buffer.ReadULong();
        return this;
    }
    
    public override int GetSize() 
    {
        return 12 ;
    }
};

/// <summary>
/// The payload is 8 bytes, carrying only the uid.
/// </summary>
public class S1ProtoEnterRoomNotify : S1ProtoBase 
{    public UInt64 uid;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteULong(uid);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uid = buffer.ReadULong();
        return this;
    }
    
    public override int GetSize() 
    {
        return 8 ;
    }
};

/// <summary>
/// command and pars each occupy a fixed 256-byte field regardless of the string's length. Together
/// they give the 512 that GetSize returns.
/// </summary>
public class S1ProtoGMCommandReq : S1ProtoBase 
{    public string command="";
    public string pars="";
    public override void Pack(ByteBuffer buffer) 
{    buffer.WriteString(command,256);
    buffer.WriteString(pars,256);
}
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
{    command = buffer.ReadString(256);
    pars = buffer.ReadString(256);
    return this;
}    
    public override int GetSize() 
    {
        return 512;
    }
};

/// <summary>
/// The payload is 4 bytes: one Int32 result.
/// </summary>
public class S1ProtoGMCommandAck : S1ProtoBase 
{    public Int32 resultID;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt(resultID);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    resultID = buffer.ReadInt();
        return this;
    }
    
    public override int GetSize() 
    {
        return 4 ;
    }
};

/// <summary>
/// The payload is 6 bytes: two single bytes followed by a 4-byte unsigned robotIdentifier.
/// </summary>
public class S1ProtoHeartBeatReq : S1ProtoBase 
{    public byte nouse;
    public byte s0clientid;
    public UInt32 robotIdentifier;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteByte(nouse);
                buffer.WriteByte(s0clientid);
                buffer.WriteUInt(robotIdentifier);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uint buffer_readed = 0;
    buffer_readed += 1;
    if(header.dataLen >= buffer_readed)
    {
        nouse = buffer.ReadByte();
    }
    buffer_readed += 1;
    if(header.dataLen >= buffer_readed)
    {
        s0clientid = buffer.ReadByte();
    }
    buffer_readed += 4;
    if(header.dataLen >= buffer_readed)
    {
        robotIdentifier = buffer.ReadUInt();
    }        return this;
    }
    
    public override int GetSize() 
    {
        return 6 ;
    }
};

/// <summary>
/// The payload is 5 bytes: an Int32 resultID followed by one byte.
/// </summary>
public class S1ProtoHeartBeatAck : S1ProtoBase 
{    public Int32 resultID;
    public byte s0clientid;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt(resultID);
                buffer.WriteByte(s0clientid);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uint buffer_readed = 0;
    buffer_readed += 4;
    if(header.dataLen >= buffer_readed)
    {
        resultID = buffer.ReadInt();
    }
    buffer_readed += 1;
    if(header.dataLen >= buffer_readed)
    {
        s0clientid = buffer.ReadByte();
    }        return this;
    }
    
    public override int GetSize() 
    {
        return 5 ;
    }
};

/// <summary>
/// The payload is a single byte.
/// </summary>
public class S1ProtoLeaveRoomReq : S1ProtoBase 
{    public byte nouse;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteByte(nouse);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    nouse = buffer.ReadByte();
        return this;
    }
    
    public override int GetSize() 
    {
        return 1 ;
    }
};

public class S1ProtoLeaveRoomAck : S1ProtoBase 
{    
    /// <summary>
    /// resultID is sent as a 4-byte Int32 cast from the enum.
    /// </summary>
    public e_LeaveRoomAck_ResultType resultID;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteInt((Int32)resultID);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    resultID = (e_LeaveRoomAck_ResultType)buffer.ReadInt();
        return this;
    }
    
    public override int GetSize() 
    {
        return 4 ;
    }
};

/// <summary>
/// The payload is 9 bytes: the 8-byte uid, then willgo cast to a byte. Only the low 8 bits of the
/// enum value go on the wire.
/// </summary>
public class S1ProtoLeaveRoomNotify : S1ProtoBase 
{    public UInt64 uid;
    public e_Role_Location willgo;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteULong(uid);
                buffer.WriteByte((byte)willgo);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uid = buffer.ReadULong();
                willgo = (e_Role_Location)buffer.ReadByte();
        return this;
    }
    
    public override int GetSize() 
    {
        return 9 ;
    }
};

/// <summary>
/// The payload is 84 bytes: account and password each in a fixed 32-byte field, then version, tid
/// and teamid as 4-byte unsigned ints, then an 8-byte hash.
/// </summary>
public class S1ProtoLoginReq : S1ProtoBase 
{    public string account="";
    public string password="";
    public UInt32 version;
    public UInt32 tid;
    public UInt32 teamid;
    public Int64 hash;
    public override void Pack(ByteBuffer buffer) 
    {    buffer.WriteString(account,32);
                buffer.WriteString(password,32);
                buffer.WriteUInt(version);
                buffer.WriteUInt(tid);
                buffer.WriteUInt(teamid);
                buffer.WriteLong(hash);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer) 
    {    uint buffer_readed = 0;
    buffer_readed += 32;
    if(header.dataLen >= buffer_readed)
    {
        account = buffer.ReadString(32);
    }
    buffer_readed += 32;
    if(header.dataLen >= buffer_readed)
    {
        password = buffer.ReadString(32);
    }
    buffer_readed += 4;
    if(header.dataLen >= buffer_readed)
    {
        version = buffer.ReadUInt();
    }
    buffer_readed += 4;
    if(header.dataLen >= buffer_readed)
    {
        tid = buffer.ReadUInt();
    }
    buffer_readed += 4;
    if(header.dataLen >= buffer_readed)
    {
        teamid = buffer.ReadUInt();
    }
    buffer_readed += 8;
    if(header.dataLen >= buffer_readed)
    {
        hash = buffer.ReadLong();
    }        return this;
    }
    
    public override int GetSize() 
    {
        return 32+32+4+4+4+8 ;
    }
    
    /// <summary>
    /// The password is printed as asterisks, so text built from ToString does not contain it. The
    /// other fields appear as stored.
    /// </summary>
    public override string ToString() 
    {
        return $"account: {account}, password: ***, version: {version}, tid: {tid}, teamid: {teamid}, hash: {hash}";
    }
};
