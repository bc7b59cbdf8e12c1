/*
 * Defines the binary message bodies for a set of robot and field devices: fly-cat status and
 * lights, power switches, a delay test, light boards and motors, the VTM link, weapon fire, silo
 * lights, the dart stand and the supply station. Every class derives from S1ProtoBase and
 * overrides three methods. Pack writes the public fields to a ByteBuffer in a fixed order. UnPack
 * reads them back in the same order and returns the same instance. GetSize returns a hard-coded
 * byte count. Variable parts carry a count that is written ahead of their elements, and UnPack
 * reads that count back before reading the elements.
 */
using System.Collections.Generic;
using System.ComponentModel;

//2022 蓝宝石机器人协议----------------------------------------------2022 蓝宝石机器人协议
//2022 蓝宝石机器人协议----------------------------------------------2022 蓝宝石机器人协议
//2022 蓝宝石机器人协议----------------------------------------------2022 蓝宝石机器人协议
//2022 蓝宝石机器人协议----------------------------------------------2022 蓝宝石机器人协议

[Description("设置飞猫状态-Safety_SetFlycatStatus")]
public class S1BattleProto2022SetFlyCatStatus : S1ProtoBase
{
    /// <summary>
    /// The whole body is this one byte, which matches the size of 1 that GetSize reports.
    /// </summary>
    public byte work_state;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.work_state);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.work_state = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// The acknowledgement has the same one-byte layout as the request, so the received work_state can
/// be echoed back unchanged in recved_work_state.
/// </summary>
[Description("设置飞猫状态的Ack-Safety_SetFlycatStatus")]
public class S1BattleProto2022SetFlyCatStatusAck : S1ProtoBase
{
    public byte recved_work_state;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.recved_work_state);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.recved_work_state = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

/// <summary>
/// The body is three bytes in the order Chassis, Gimbal, Shooter, with no field tags. Pack and
/// UnPack must keep that order, because swapping two lines in one of them would silently swap those
/// switch values on the other side.
/// </summary>
public class S1BattleProto2022PowerSwitchState : S1ProtoBase
{ 
    public byte Chassis;
    public byte Gimbal;
    public byte Shooter;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.Chassis);
        buffer.WriteByte(this.Gimbal);
        buffer.WriteByte(this.Shooter);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.Chassis = buffer.ReadByte();
        this.Gimbal = buffer.ReadByte();
        this.Shooter = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 3;
    }
}


#region  TTL通讯数据测试

/// <summary>
/// 数据包延时测试协议(Server发起)
/// </summary>
[Description("数据包延时测试协议(Server发起)")]
public class S1BattleProto2022TestTimeDelayDownData : S1ProtoBase
{
    public uint Seq;
    public long CurTime;
    public uint WifiTime;
    /// <summary>
    /// DataLen defaults to 368 and is written as an int ahead of the payload. Pack reads Datas[0]
    /// through Datas[DataLen-1], so Datas must hold at least DataLen bytes before packing, or the
    /// List indexer throws ArgumentOutOfRangeException.
    /// </summary>
    public int DataLen = 368;
    public List<byte> Datas = new List<byte>();
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(Seq);
        buffer.WriteLong(CurTime);
        buffer.WriteUInt(WifiTime);
        buffer.WriteInt(this.DataLen);
        for (int i = 0; i < DataLen; i++)
        {
            buffer.WriteByte(Datas[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.Seq = buffer.ReadUInt();
        this.CurTime = buffer.ReadLong();
        this.WifiTime = buffer.ReadUInt();
        // The count read here replaces the default, and that many bytes are read next; a zero or
        // negative count reads no payload. Bytes are appended to Datas, so any entries already in
        // the list stay ahead of the new ones.
        this.DataLen = buffer.ReadInt();
        for (int i = 0; i < DataLen; i++)
        {
            Datas.Add(buffer.ReadByte());
        }
        return this;
    }

    /// <summary>
    /// 包大小
    /// </summary>
    /// <returns></returns>
    public override int GetSize()
    {
        // 388 is the default layout: 4 (Seq) + 8 (CurTime) + 4 (WifiTime) + 4 (DataLen) + 368
        // payload bytes. It is a constant and is not recomputed from DataLen, so it matches Pack's
        // output only when DataLen is 368.
        return 388;
    }
}

/// <summary>
/// Server到主控 - 结束包
/// </summary>
[Description("Server到主控 - 结束包")]
public class S1BattleProto2022TestTimeDelayDownComplete : S1ProtoBase
{
    /// <summary>
    /// count is the only field, a 4-byte unsigned value, which gives the size of 4.
    /// </summary>
    public uint count;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(count);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.count = buffer.ReadUInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }

}

/// <summary>
/// Server到主控 - 主控回报表
/// </summary>
[Description("Server到主控 - 主控回报表")]
public class S1BattleProto2022TestTimeDelayDownRecord : S1ProtoBase
{
    public uint GlobalDelay;
    public uint UartDelay;
    public byte UartLossCnt;
    public byte WifiLossCnt;
    /// <summary>
    /// WifiLossTabCount defaults to 187 and is written as an int ahead of the table. Pack writes
    /// WifiLossTabS[0] through WifiLossTabS[count-1] as 2-byte values, so the list must hold at
    /// least that many entries.
    /// </summary>
    public int WifiLossTabCount = 187;
    public List<ushort> WifiLossTabS = new List<ushort>();
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(GlobalDelay);
        buffer.WriteUInt(UartDelay);
        buffer.WriteByte(UartLossCnt);
        buffer.WriteByte(WifiLossCnt);
        buffer.WriteInt(WifiLossTabCount);
        for (int i = 0; i < WifiLossTabCount; i++)
        {
            buffer.WriteUShort(WifiLossTabS[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.GlobalDelay = buffer.ReadUInt();
        this.UartDelay = buffer.ReadUInt();
        this.UartLossCnt = buffer.ReadByte();
        this.WifiLossCnt = buffer.ReadByte();
        // The table length comes from the buffer and overwrites the default. Entries are appended
        // to WifiLossTabS, so an instance that is unpacked a second time keeps its earlier entries
        // ahead of the new ones.
        WifiLossTabCount = buffer.ReadInt();
        for (int i = 0; i < WifiLossTabCount; i++)
        {
            WifiLossTabS.Add(buffer.ReadUShort());
        }
        return this;
    }

    /// <summary>
    /// 包大小
    /// </summary>
    /// <returns></returns>
    public override int GetSize()
    {
        // 388 traces as 4 (GlobalDelay) + 4 (UartDelay) + 1 + 1 (the two loss counters) + 4 (table
        // count) + 187 × 2 table bytes = 14 + 374. It holds only for the default count of 187.
        return 388;
    }

}


#endregion 

#region  灯板通讯数据

/// <summary>
/// -IOCtrCfgReq
/// </summary>
[Description("-IOCtrCfgReq")]
public class S1BattleProto2022_IOCtrCfgReq : S1ProtoBase
{
    /// <summary>
    /// res is sent first and carried through unchanged, followed by ModuleId and ModuleType. The
    /// three bytes together give the size of 3.
    /// </summary>
    [Description("保留字段")]
    public byte res;
    public byte ModuleId;
    public byte ModuleType;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(res);
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.res = buffer.ReadByte();
        this.ModuleId = buffer.ReadByte();
        this.ModuleType = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 3;
    }
}

/// <summary>
/// type1：设置灯条颜色，同时设置多个灯为一种颜色-IOCtrSetLightsRgbType1
/// </summary>
[Description("type1：设置灯条颜色，同时设置多个灯为一种颜色-IOCtrSetLightsRgbType1")]
public class S1BattleProto2022_IOCtrSetLightsRgbType1 : S1ProtoBase
{
    /// <summary>
    /// Going by the descriptions, StartLedIndex counts from 0 and LedNum from 1. For example, start
    /// 4 with count 3 would address LEDs 4, 5 and 6, all set to the single Color below.
    /// </summary>
    [Description("控制起始LED灯珠的序号，0开始")]
    public ushort StartLedIndex;
    [Description("控制的led灯珠数量，1开始")]
    public ushort LedNum;
    /// <summary>
    /// Color is created along with the instance, so Pack finds an object to call unless it is
    /// replaced. UnPack fills this existing object in place and does not use the value returned by
    /// its UnPack.
    /// </summary>
    public S1BattleProto2022_LedColor Color = new S1BattleProto2022_LedColor();
    public uint seq;
    public byte ModuleId;
    public byte ModuleType;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(StartLedIndex);
        buffer.WriteUShort(LedNum);
        // The nested color is written between the two counters and seq, so its bytes start at
        // offset 4 of the body. UnPack must read it at the same point.
        Color.Pack(buffer);
        buffer.WriteUInt(seq);
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.StartLedIndex = buffer.ReadUShort();
        this.LedNum = buffer.ReadUShort();
        Color.UnPack(header, buffer);
        this.seq = buffer.ReadUInt();
        this.ModuleId = buffer.ReadByte();
        this.ModuleType = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // The fields written directly here take 10 bytes: 2 + 2 + 4 (seq) + 1 + 1. That leaves 3
        // of the returned 13 for the color.
        return 13;
    }
}

/// <summary>
/// IOCtrSetLightsRgbType1Ack
/// </summary>
[Description("IOCtrSetLightsRgbType1Ack")]
public class S1BattleProto2022_IOCtrSetLightsRgbType1Ack : S1ProtoBase
{
    /// <summary>
    /// Per its description, ErrCode 0 means normal. With SeqAck (4), ModuleId and ModuleType the
    /// body is 1 + 4 + 1 + 1 = 7 bytes.
    /// </summary>
    [Description("0正常")]
    public byte ErrCode;
    public uint SeqAck;
    public byte ModuleId;
    public byte ModuleType;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ErrCode);
        buffer.WriteUInt(SeqAck);
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.ErrCode = buffer.ReadByte();
        this.SeqAck = buffer.ReadUInt();
        this.ModuleId = buffer.ReadByte();
        this.ModuleType = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 7;
    }
}

/// <summary>
/// type2：设置灯条颜色，分别设置多个灯为不同颜色-IOCtrSetLightsRgbType2
/// </summary>
[Description("type2：设置灯条颜色，分别设置多个灯为不同颜色-IOCtrSetLightsRgbType2")]
public class S1BattleProto2022_IOCtrSetLightsRgbType2 : S1ProtoBase
{
    [Description("控制起始LED灯珠的序号，0开始")]
    public ushort StartLedIndex;
    [Description("控制的led灯珠数量，1开始")]
    public ushort LedNum;

    /// <summary>
    /// ListLen defaults to 128 and is written as an int ahead of the colors. Pack indexes
    /// LedsColors[0] through LedsColors[ListLen-1], so the list must hold at least ListLen entries
    /// whatever LedNum says. The two values are separate, and neither is checked against the other.
    /// </summary>
    public int ListLen = 128;
    public List<S1BattleProto2022_LedColor> LedsColors = new List<S1BattleProto2022_LedColor>();
    public uint Seq;
    public byte ModuleId;
    public byte ModuleType;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(StartLedIndex);
        buffer.WriteUShort(LedNum);
        buffer.WriteInt(this.ListLen);
        for (int i = 0; i < ListLen; i++)
        {
            // Each color writes itself into the same buffer, so the colors sit back to back with
            // no separators between them.
            LedsColors[i].Pack(buffer);
        }
        buffer.WriteUInt(this.Seq);
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.StartLedIndex = buffer.ReadUShort();
        this.LedNum = buffer.ReadUShort();
        this.ListLen = buffer.ReadInt();
        for (int i = 0; i < ListLen; i++)
        {
            // A fresh object per entry keeps the list items independent. The cast requires the
            // color's UnPack to return an S1BattleProto2022_LedColor, or it throws
            // InvalidCastException.
            S1BattleProto2022_LedColor col = new S1BattleProto2022_LedColor();
            LedsColors.Add((S1BattleProto2022_LedColor)col.UnPack(header, buffer));
        }
        this.Seq = buffer.ReadUInt();
        this.ModuleId = buffer.ReadByte();
        this.ModuleType = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 398 traces as 2 + 2 + 4 (ListLen) + 128 colors × 3 bytes + 4 (Seq) + 1 + 1 = 8 + 384 +
        // 6, using the same 3 bytes per color implied by the Type1 size. It holds only when
        // ListLen is 128.
        return 398;
    }
}


/// <summary>
/// 电机回传数据
/// </summary>
[Description("电机回传数据")]
public class S1BattleProto2022_IOCtrRmMotorsStatus : S1ProtoBase
{
    [Description("转子角度")]
    public List<ushort> RealAngles = new List<ushort>();
    /// <summary>
    /// Each of the six motor lists has its own length field, defaulting to 8 and written as an int
    /// right before its elements. The wire therefore carries six counts, and before Pack each list
    /// must hold at least its count.
    /// </summary>
    public int RealAngleListLen = 8;
    [Description("累计角度下的实际位置")]
    public List<long> RealPositions = new List<long>();
    public int RealPositionListLen = 8;
    [Description("转子转速")]
    public List<short> RealSpeeds = new List<short>();
    public int RealSpeedListLen = 8;
    [Description("电机温度")]
    public List<byte> RealTemperatures = new List<byte>();
    public int RealTemperatureListLen = 8;
    [Description("电机电流")]
    public List<short> RealCurrent = new List<short>();
    public int RealCurrentListLen = 8;
    [Description("电机在线状态")]
    public List<byte> OnlineState = new List<byte>();
    public int RealOnlineListLen = 8;
    public byte ModuleId;
    public byte ModuleType;
    public override void Pack(ByteBuffer buffer)
    {    
        #region --多电机信息--
        //RealAngle
        buffer.WriteInt(this.RealAngleListLen);
        // The lists go out as complete blocks in the order angles, positions, speeds,
        // temperatures, currents, online states, each block led by its count. UnPack reads them
        // back in exactly this order.
        for (int i = 0; i < RealAngleListLen; i++)
        {
            buffer.WriteUShort(RealAngles[i]);
        }
        //RealPosition
        buffer.WriteInt(this.RealPositionListLen);
        for (int i = 0; i < RealPositionListLen; i++)
        {
            buffer.WriteLong(RealPositions[i]);
        }
        //RealSpeed
        buffer.WriteInt(this.RealSpeedListLen);
        for (int i = 0; i < RealSpeedListLen; i++)
        {
            buffer.WriteShort(RealSpeeds[i]);
        }
        //Temperature
        buffer.WriteInt(this.RealTemperatureListLen);
        for (int i = 0; i < RealTemperatureListLen; i++)
        {
            buffer.WriteByte(RealTemperatures[i]);
        }
        //RealCurrent
        buffer.WriteInt(this.RealCurrentListLen);
        for (int i = 0; i < RealCurrentListLen; i++)
        {
            buffer.WriteShort(RealCurrent[i]);
        }
        //RealOnlineState 
        buffer.WriteInt(this.RealOnlineListLen);
        for (int i = 0; i < RealOnlineListLen; i++)
        {
            buffer.WriteByte(OnlineState[i]);
        }
        buffer.WriteByte(ModuleId);
        buffer.WriteByte(ModuleType);
        #endregion
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        //data.RealAngle
        RealAngleListLen = buffer.ReadInt();
        for (int i = 0; i < RealAngleListLen; i++)
        {
            RealAngles.Add(buffer.ReadUShort());
        }
        //data.RealPosition
        RealPositionListLen = buffer.ReadInt();
        for (int i = 0; i < RealPositionListLen; i++)
        {
            RealPositions.Add(buffer.ReadLong());
        }
        //data.RealSpeed
       RealSpeedListLen = buffer.ReadInt();
        for (int i = 0; i < RealSpeedListLen; i++)
        {
            RealSpeeds.Add(buffer.ReadShort());
        }
        //data.Temperature
        RealTemperatureListLen = buffer.ReadInt();
        for (int i = 0; i < RealTemperatureListLen; i++)
        {
            RealTemperatures.Add(buffer.ReadByte());
        }
        //data.RealCurrent
        RealCurrentListLen = buffer.ReadInt();
        for (int i = 0; i < RealCurrentListLen; i++)
        {
            RealCurrent.Add(buffer.ReadShort());
        }
        //data.OnlineState
        RealOnlineListLen = buffer.ReadInt();
        for (int i = 0; i < RealOnlineListLen; i++)
        {
            OnlineState.Add(buffer.ReadByte());
        }
        ModuleId = buffer.ReadByte();
        ModuleType = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 154 traces as 6 counts × 4 bytes = 24, then 8 motors × (2 angle + 8 position + 2 speed +
        // 1 temperature + 2 current + 1 online) = 128, then 2 bytes of module id and type. It
        // holds only when every count is 8.
        return 154;
    }
}

#endregion

#region  VTM猫眼通讯数据

public class S1BattleProto2022RobotVTMSettingFull : S1ProtoBase
{
    /// <summary>
    /// ListLen is a byte defaulting to 21 (7 × 3), sent once, and shared by all six command lists.
    /// Each list must hold at least ListLen bytes for Pack, and being a byte, the shared count
    /// cannot exceed 255.
    /// </summary>
    public byte ListLen = 7 * 3; //7个指令+备份7个指令(3套)

    public List<byte> tds1 = new List<byte>(); //激活
    public List<byte> tds2 = new List<byte>(); //查询状态
    public List<byte> tds3 = new List<byte>(); //设置角色为发射端
    public List<byte> tds4 = new List<byte>(); //设置角色为接收端
    public List<byte> tds5 = new List<byte>(); //重新搜索对端设备
    public List<byte> tds6 = new List<byte>(); //vtx 修改频道
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.ListLen);

        // The six lists are written one whole list after another, never interleaved. UnPack reads
        // them back in the same tds1 to tds6 order.
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds1[i]);
        }
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds2[i]);
        }
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds3[i]);
        }
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds4[i]);
        }
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds5[i]);
        }
        for (int i = 0; i < ListLen; i++)
        {
            buffer.WriteByte(tds6[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // The single count read here sizes all six reads that follow, and bytes are appended to
        // the existing lists.
        this.ListLen = buffer.ReadByte();

        for (int i = 0; i < ListLen; i++)
        {
            tds1.Add(buffer.ReadByte());
        }
        for (int i = 0; i < ListLen; i++)
        {
            tds2.Add(buffer.ReadByte());
        }
        for (int i = 0; i < ListLen; i++)
        {
            tds3.Add(buffer.ReadByte());
        }
        for (int i = 0; i < ListLen; i++)
        {
            tds4.Add(buffer.ReadByte());
        }
        for (int i = 0; i < ListLen; i++)
        {
            tds5.Add(buffer.ReadByte());
        }
        for (int i = 0; i < ListLen; i++)
        {
            tds6.Add(buffer.ReadByte());
        }
        return this;
    }

    public override int GetSize()
    {
        // 127 traces as 1 count byte + 6 lists × 21 bytes. It matches only while ListLen is 21.
        return 127;
    }
}

public class S1BattleProto2022RobotWeaponFire : S1ProtoBase
{
    /// <summary>
    /// Per its description, shooterID 0 and 2 are the small muzzles and 1 is the large one. The
    /// field is passed through as a raw byte with no check.
    /// </summary>
    [Description("枪口ID  小枪口：0 2 大枪口：1")]
    public byte shooterID;
    [Description("子弹类型")]
    public byte bullet_type;
    [Description("射速")]
    public float speed;
    [Description("射频")]
    public float frequency;
    [Description("发弹数量统计")]
    public ushort shoot_cnt_game;
    [Description("射击yaw角度")]
    public float yaw;
    [Description("射击pitch角度")]
    public float pitch;
    [Description("射击roll角度")]
    public float rollAngle;
    [Description("射击时机器人位置x")]
    public float x;
    [Description("射击时机器人位置y")]
    public float y;
    [Description("射击时机器人位置z")]
    public float z;
    [Description("时间戳")]
    public ulong timeStamp;
    /// <summary>
    /// The fields are written in declaration order: two bytes, two floats, a ushort, six floats for
    /// angles and position, then an 8-byte ulong timestamp. UnPack reads them in the same sequence.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.shooterID);
        buffer.WriteByte(this.bullet_type);
        buffer.WriteFloat(this.speed);
        buffer.WriteFloat(this.frequency);
        buffer.WriteUShort(this.shoot_cnt_game);
        buffer.WriteFloat(this.yaw);
        buffer.WriteFloat(this.pitch);
        buffer.WriteFloat(this.rollAngle);
        buffer.WriteFloat(this.x);
        buffer.WriteFloat(this.y);
        buffer.WriteFloat(this.z);
        buffer.WriteULong(this.timeStamp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.shooterID       = buffer.ReadByte();
        this.bullet_type     = buffer.ReadByte();
        this.speed           = buffer.ReadFloat();
        this.frequency       = buffer.ReadFloat();
        this.shoot_cnt_game  = buffer.ReadUShort();
        this.yaw             = buffer.ReadFloat();
        this.pitch           = buffer.ReadFloat();
        this.rollAngle       = buffer.ReadFloat();
        this.x               = buffer.ReadFloat();
        this.y               = buffer.ReadFloat();
        this.z               = buffer.ReadFloat();
        this.timeStamp       = buffer.ReadULong();
        return this;
    }

    public override int GetSize()
    {
        // 44 traces as 1 + 1 + 4 + 4 + 2 + 6 × 4 + 8.
        return 44;
    }
}

public class S1BattleProto2022VtmSpeedSync : S1ProtoBase
{
    public int clientid;
    [Description("当前的图传的频道")]
    public int current_freq;
    [Description("当前与发射端的连接状态")]
    public int tx_connect;
    [Description("当前的速率")]
    public int current_speed_rate;
    [Description("当前的国家码")]
    public int current_country_code;
    /// <summary>
    /// The five ints are written in declaration order, 5 × 4 = 20 bytes, which matches GetSize.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(this.clientid);
        buffer.WriteInt(this.current_freq);
        buffer.WriteInt(this.tx_connect);
        buffer.WriteInt(this.current_speed_rate);
        buffer.WriteInt(this.current_country_code);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.clientid = buffer.ReadInt();
        this.current_freq = buffer.ReadInt();
        this.tx_connect = buffer.ReadInt();
        this.current_speed_rate = buffer.ReadInt();
        this.current_country_code = buffer.ReadInt();
        return this;
    }

    public override int GetSize()
    {
        return 20;
    }
}

#endregion

#region  羊圈灯效

public class S1BattleProto2022SiloCtrLedData : S1ProtoBase
{
    /// <summary>
    /// lightState is the entire one-byte body, sent and read as a raw byte.
    /// </summary>
    public byte lightState;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.lightState);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.lightState = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

#endregion 

#region  飞镖

[Description("飞镖发射架的状态给飞镖发射站硬件-FaSheJiaStatus")]
public class S1BattleProto2022SendDartRobotStatus : S1ProtoBase
{
    /// <summary>
    /// connectstatus is the one-byte body, read and written as a raw value.
    /// </summary>
    public byte connectstatus;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.connectstatus);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.connectstatus = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}

//设置飞鸽指示灯
public class S1BattleProto2022SetFlyCatLight : S1ProtoBase
{
    /// <summary>
    /// lightcode is a 4-byte unsigned value and is the whole body. The acknowledgement below uses
    /// the same 4-byte layout so the received code can be echoed back.
    /// </summary>
    public uint lightcode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(this.lightcode);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.lightcode = buffer.ReadUInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}

public class S1BattleProto2022SetFlyCatLightAck : S1ProtoBase
{
    /// <summary>
    /// recved_lightcode mirrors the request's lightcode in size and position, giving 4 bytes.
    /// </summary>
    public uint recved_lightcode;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(this.recved_lightcode);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.recved_lightcode = buffer.ReadUInt();
        return this;
    }

    public override int GetSize()
    {
        return 4;
    }
}

#endregion 

#region  补给站协议

#region  补给站新协议

[Description("重置补给站（用于清空错误状态）-SupplyResetReq")]
public class S1BattleProto2022SupplyResetReq : S1ProtoBase
{
    /// <summary>
    /// The request carries no data of its own. This byte keeps the body one byte long, matching
    /// GetSize.
    /// </summary>
    public byte placeholder;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.placeholder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.placeholder = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("设置补给站-SetSupplyStateReq")]
public class S1BattleProto2022SetSupplyStateReq : S1ProtoBase
{
    /// <summary>
    /// Per the description, reportTime is in milliseconds and 0 turns off automatic reports. As a
    /// ushort it caps at 65535 ms, and with reportReq the body is 3 bytes.
    /// </summary>
    [Description("ms 0为不自动报告")]
    public ushort reportTime;
    [Description("此协议是否回复Ack")]
    public byte reportReq;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(this.reportTime);
        buffer.WriteByte(this.reportReq);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.reportTime = buffer.ReadUShort();
        this.reportReq = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 3;
    }
}


/// <summary>
/// Eleven single-byte fields make the 11-byte body: eight fault flags, then state, box_readyNum and
/// box_freedNum. Their order in Pack and UnPack must stay identical.
/// </summary>
[Description("补给站状态包 默认100ms-SupplyReport")]
public class S1BattleProto2022SupplyReport : S1ProtoBase
{
    [Description("拨弹轮0号故障")]
    public byte BulletGear0;
    [Description(" 拨弹轮1号故障")]
    public byte BulletGear1;
    [Description("拨弹轮通道选择器0号故障")]
    public byte Loadselector0;
    [Description("供弹盒0号故障")]
    public byte Box0;
    [Description("供弹盒1号故障")]
    public byte Box1;
    [Description("供弹盒2号故障")]
    public byte Box2;
    [Description("挡板故障")]
    public byte Relase;
    [Description("子弹称故障")]
    public byte Scales;
    [Description("supply_state")]
    public byte state;
    [Description("供弹盒准备数量，可立即进行释放的数量")]
    public byte box_readyNum;
    [Description("供弹盒已经被释放的数量")]
    public byte box_freedNum;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.BulletGear0);
        buffer.WriteByte(this.BulletGear1);
        buffer.WriteByte(this.Loadselector0);
        buffer.WriteByte(this.Box0);
        buffer.WriteByte(this.Box1);
        buffer.WriteByte(this.Box2);
        buffer.WriteByte(this.Relase);
        buffer.WriteByte(this.Scales);
        buffer.WriteByte(this.state);
        buffer.WriteByte(this.box_readyNum);
        buffer.WriteByte(this.box_freedNum);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.BulletGear0 = buffer.ReadByte();
        this.BulletGear1 = buffer.ReadByte();
        this.Loadselector0 = buffer.ReadByte();
        this.Box0 = buffer.ReadByte();
        this.Box1 = buffer.ReadByte();
        this.Box2 = buffer.ReadByte();
        this.Relase = buffer.ReadByte();
        this.Scales = buffer.ReadByte();
        this.state = buffer.ReadByte();
        this.box_readyNum = buffer.ReadByte();
        this.box_freedNum = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 11;
    }

}


[Description("装填盒子请求-SupplyReloadReq")]
public class S1BattleProto2022SupplyReloadReq : S1ProtoBase
{
    /// <summary>
    /// Per the description, 1 starts loading and 0 stops it. Any other byte value is passed through
    /// unchanged.
    /// </summary>
    [Description("装填开关 1：开启装填 0：关闭装填")]
    public byte reloadEnable;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.reloadEnable);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.reloadEnable = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("装填盒子回复-SupplyReloadAck")]
public class S1BattleProto2022SupplyReloadAck : S1ProtoBase
{
    /// <summary>
    /// The two bytes are isAccept then action, and they are read in that order, giving the size of
    /// 2.
    /// </summary>
    [Description("是否接受了请求")]
    public byte isAccept;
    [Description("开始装填 or 结束装填")]
    public byte action;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.isAccept);
        buffer.WriteByte(this.action);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.isAccept = buffer.ReadByte();
        this.action = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 2;
    }
}


[Description("重启补给站（用于清空子弹）-SupplyRestartReq")]
public class S1BattleProto2022SupplyRestartReq : S1ProtoBase
{
    /// <summary>
    /// This body is also a single placeholder byte, like the reset request, so the two messages
    /// share a layout.
    /// </summary>
    public byte placeholder;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.placeholder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.placeholder = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("释放子弹请求-SupplyReloadReq")]
public class S1BattleProto2022SupplyFreedReq : S1ProtoBase
{
    /// <summary>
    /// boxFreedNum is the number of boxes to release, sent as one byte, so at most 255.
    /// </summary>
    [Description("释放子弹盒数量")]
    public byte boxFreedNum;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.boxFreedNum);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.boxFreedNum = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("释放子弹回复-SupplyFreedAck")]
public class S1BattleProto2022SupplyFreedAck : S1ProtoBase
{
    /// <summary>
    /// isAccept alone forms the one-byte reply.
    /// </summary>
    [Description("是否接受了请求")]
    public byte isAccept;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.isAccept);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.isAccept = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}


[Description("释放子弹回复-SupplyExportAck")]
public class S1BattleProto2022SupplyExportAck : S1ProtoBase
{
    /// <summary>
    /// The reply carries the previous state then the current one, one byte each, so the receiver
    /// can compare them.
    /// </summary>
    [Description("上一次状态")]
    public byte lastState;
    [Description("这一次状态")]
    public byte nowState;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.lastState);
        buffer.WriteByte(this.nowState);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.lastState = buffer.ReadByte();
        this.nowState = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 2;
    }
}

[Description("打开供弹口请求-SupplyExportReq")]
public class S1BattleProto2022SupplyExportReq : S1ProtoBase
{
    /// <summary>
    /// Per the description, 1 opens the export port and 0 closes it. The value is one raw byte.
    /// </summary>
    [Description("1:开启 0:关闭")]
    public byte exportEnable;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.exportEnable);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.exportEnable = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("补给站清扫子弹称请求-SupplyClearScaleReq")]
public class S1BattleProto2022SupplyClearScaleReq : S1ProtoBase
{
    /// <summary>
    /// The clear-scale request has no payload and sends one placeholder byte.
    /// </summary>
    public byte placeholder;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.placeholder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.placeholder = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}

[Description("补给站清扫子弹称回复-SupplyClearScaleAck")]
public class S1BattleProto2022SupplyClearScaleAck : S1ProtoBase
{
    /// <summary>
    /// The reply mirrors the request with a single placeholder byte, matching its GetSize of 1.
    /// </summary>
    public byte placeholder;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.placeholder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.placeholder = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        return 1;
    }
}






#endregion
#endregion
