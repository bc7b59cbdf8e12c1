/*
 * Defines the binary message bodies for match limits, robot armor settings, energy-mechanism
 * devices, arena environment devices and the exchange-station arm, all derived from S1ProtoBase.
 * Each class writes its fields to a ByteBuffer in Pack, reads them back in the same order in
 * UnPack (returning itself), and reports its encoded length in GetSize, which callers presumably
 * use to size the message. Variable-length parts are encoded as a count followed by that many
 * entries, and nested structures delegate to their own Pack, UnPack and GetSize. UnPack rarely
 * uses the header; nested items receive either null or the outer header.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

/// <summary>
/// Aggregate limit table: four power ushorts, a power hurt byte table, then three arrays of nested
/// shooter, heat and frequency limits. Each array is prefixed by a 4-byte int count. The counts
/// default to 12, 3 and 3 but the lists start empty, so a sender must fill each list with at least
/// as many entries as its count before Pack is called.
/// </summary>
public class S1BattleProto2022GameLimit : S1ProtoBase
{
    /// <summary>
    /// Declared first but encoded after the four power ushorts, so the declaration order here is
    /// not the wire order.
    /// </summary>
    public int PowerHurtTabCount = 12;
    public List<byte> PowerHurtTabs = new List<byte>();
    public ushort PowerThreshold = 0;
    public ushort PowerBuffer1  = 0;
    public ushort PowerBuffer2  = 0;
    public ushort PowerMaxhurt  = 0;

    public int ShooterLimitsCount = 3;
    public List<S1BattleProto2022ShooterLimit> ShooterLimits = new List<S1BattleProto2022ShooterLimit>();

    public int HeatLimitsCount = 3;
    public List<S1BattleProto2022HeatLimit> HeatLimits = new List<S1BattleProto2022HeatLimit>();

    public int ShooterFreqLimitCount = 3;
    public List<S1BattleProto2022ShooterFreqLimit> FreqLimits = new List<S1BattleProto2022ShooterFreqLimit>();

    /// <summary>
    /// The write order here must match UnPack exactly. A reader has no field tags and relies only
    /// on position, so moving one write shifts every later field.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(PowerThreshold);
        buffer.WriteUShort(PowerBuffer1);
        buffer.WriteUShort(PowerBuffer2);
        buffer.WriteUShort(PowerMaxhurt);

        // The loop is driven by the count field, not by PowerHurtTabs.Count. With the default 12
        // the list must hold at least 12 bytes or the indexer throws; any extra entries are
        // silently not written.
        buffer.WriteInt(PowerHurtTabCount);
        for(int i = 0;i < this.PowerHurtTabCount;i++)
        {
            buffer.WriteByte(this.PowerHurtTabs[i]);
        }

        // Each nested limit writes itself inline right after the count, so the nested layouts
        // below determine where the heat array starts.
        buffer.WriteInt(ShooterLimitsCount);
        for(int i = 0;i < this.ShooterLimitsCount;i++)
        {
            this.ShooterLimits[i].Pack(buffer);
        }

        buffer.WriteInt(HeatLimitsCount);
        for(int i = 0;i < this.HeatLimitsCount;i++)
        {
            this.HeatLimits[i].Pack(buffer);
        }

        buffer.WriteInt(ShooterFreqLimitCount);
        for(int i = 0;i < this.ShooterFreqLimitCount;i++)
        {
            this.FreqLimits[i].Pack(buffer);
        }
    }

    /// <summary>
    /// Reads in Pack order and appends to the existing lists rather than replacing them. Unpacking
    /// into an instance whose lists already contain entries leaves those entries in front of the
    /// new ones, so a fresh instance is expected.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        PowerThreshold = buffer.ReadUShort();
        PowerBuffer1 = buffer.ReadUShort();
        PowerBuffer2 = buffer.ReadUShort();
        PowerMaxhurt = buffer.ReadUShort();

        // The count comes from the buffer and overwrites the default. Zero reads no table bytes; a
        // negative value also skips the loop.
        PowerHurtTabCount = buffer.ReadInt();
        for(int i = 0;i < this.PowerHurtTabCount;i++)
        {
            this.PowerHurtTabs.Add(buffer.ReadByte());
        }

         ShooterLimitsCount = buffer.ReadInt();
        for(int i = 0;i < this.ShooterLimitsCount;i++)
        {
            S1BattleProto2022ShooterLimit item = new S1BattleProto2022ShooterLimit();
            // A new item is created per entry and unpacked with a null header, since the nested
            // types do not read it; the cast is safe because UnPack returns the item itself.
            this.ShooterLimits.Add(item.UnPack(null, buffer) as S1BattleProto2022ShooterLimit);
        }


        HeatLimitsCount = buffer.ReadInt();
        for(int i = 0;i < this.HeatLimitsCount;i++)
        {
            S1BattleProto2022HeatLimit item = new S1BattleProto2022HeatLimit();
            this.HeatLimits.Add(item.UnPack(null, buffer) as S1BattleProto2022HeatLimit);
        }

        ShooterFreqLimitCount = buffer.ReadInt();
        for(int i = 0;i < this.ShooterFreqLimitCount;i++)
        {
            S1BattleProto2022ShooterFreqLimit item = new S1BattleProto2022ShooterFreqLimit();
            this.FreqLimits.Add(item.UnPack(null, buffer) as S1BattleProto2022ShooterFreqLimit);
        }

        return this;
    }

    /// <summary>
    /// The byte table is sized from its count field, while the nested arrays are summed from list
    /// contents. With defaults and full lists this gives 8+4+12+4+3×22+4+3×23+4+3×22 = 237. On a
    /// freshly built instance with empty lists it gives 36.
    /// </summary>
    public override int GetSize()
    {
        return  8 //4个ushort
                + 4//个数
                + 1 * this.PowerHurtTabCount//数值个数
                + 4//个数
                + this.ShooterLimits.Sum(item => item.GetSize())//n个外部结构体


                + 4 //个数
                + this.HeatLimits.Sum(item => item.GetSize())//n个外部结构体

                + 4 //个数
                + this.FreqLimits.Sum(item => item.GetSize());//n个外部结构体

    }
}


/// <summary>
/// One shooter speed limit: a 4-byte float threshold, a ushort max hurt, then a count-prefixed byte
/// table.
/// </summary>
public class S1BattleProto2022ShooterLimit : S1ProtoBase
{
    public float ShooterSpdThreshold = 0f;
    public ushort ShooterSpdMaxHurt = 0;
    public int ShooterSqdHurtTabCount = 12;
    public List<byte> ShooterSqdHurtTab = new List<byte>();

    /// <summary>
    /// As in the aggregate, the loop bound is the count field, so ShooterSqdHurtTab must already
    /// hold at least that many bytes.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(ShooterSpdThreshold);
        buffer.WriteUShort(ShooterSpdMaxHurt);

        buffer.WriteInt(ShooterSqdHurtTabCount);
        for(int i = 0;i < this.ShooterSqdHurtTabCount;i++)
        {
            buffer.WriteByte(this.ShooterSqdHurtTab[i]);
        }
    }

    /// <summary>
    /// Appends to ShooterSqdHurtTab, so a reused instance accumulates entries across calls.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ShooterSpdThreshold = buffer.ReadFloat();
        ShooterSpdMaxHurt = buffer.ReadUShort();

        ShooterSqdHurtTabCount = buffer.ReadInt();
        for(int i = 0;i < this.ShooterSqdHurtTabCount;i++)
        {
            this.ShooterSqdHurtTab.Add(buffer.ReadByte());
        }

        return this;
    }

    /// <summary>
    /// With the default count of 12 this is 4+2+4+12 = 22 bytes.
    /// </summary>
    public override int GetSize()
    {
        return 4//float
                + 2//ushort
                + 4//个数
                + 1 * this.ShooterSqdHurtTabCount;
    }
}


/// <summary>
/// One heat limit: two ushorts, a count-prefixed byte table, then a trailing byte and ushort that
/// come after the variable-length table.
/// </summary>
public class S1BattleProto2022HeatLimit : S1ProtoBase
{
    public ushort HeatSpdThreshold = 0;
    public ushort HeatSpdMaxHurt = 0;
    public int HeatHurtTabCount = 12;
    public List<byte> HeatHurtTab = new List<byte>();

    public byte HeatCdFreq = 0;
    public ushort HeatCdStep = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(HeatSpdThreshold);
        buffer.WriteUShort(HeatSpdMaxHurt);
        
        buffer.WriteInt(HeatHurtTabCount);
        for(int i = 0;i < this.HeatHurtTabCount;i++)
        {
            buffer.WriteByte(this.HeatHurtTab[i]);
        }
        
        // These two fields are placed after the table, so their offset depends on
        // HeatHurtTabCount; UnPack must read the table fully before reaching them.
        buffer.WriteByte(HeatCdFreq);
        buffer.WriteUShort(HeatCdStep);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        HeatSpdThreshold = buffer.ReadUShort();
        HeatSpdMaxHurt = buffer.ReadUShort();

        HeatHurtTabCount = buffer.ReadInt();
        for(int i = 0;i < this.HeatHurtTabCount;i++)
        {
            this.HeatHurtTab.Add(buffer.ReadByte());
        }

        HeatCdFreq = buffer.ReadByte();
        HeatCdStep = buffer.ReadUShort();

        return this;
    }

    /// <summary>
    /// With the default count of 12 this is 2+2+4+12+1+2 = 23 bytes.
    /// </summary>
    public override int GetSize()
    {
        return  2//ushort
                + 2//ushort
                + 4//个数
                + 1 * this.HeatHurtTabCount//数值个数
                + 1 + 2 //1字节 + 2个字节
                ;
    }
}

/// <summary>
/// Has the same wire layout as the shooter speed limit: a float, a ushort, then a count-prefixed
/// byte table, 22 bytes with 12 entries.
/// </summary>
public class S1BattleProto2022ShooterFreqLimit : S1ProtoBase
{
    public float ShooterFreqThreshold = 0f;
    public ushort ShooterFreqMaxHurt = 0;
    public int ShooterFreqHurtTabCount = 12;
    public List<byte> ShooterFreqHurtTab = new List<byte>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(ShooterFreqThreshold);
        buffer.WriteUShort(ShooterFreqMaxHurt);

        buffer.WriteInt(ShooterFreqHurtTabCount);
        for(int i = 0;i < this.ShooterFreqHurtTabCount;i++)
        {
            buffer.WriteByte(this.ShooterFreqHurtTab[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ShooterFreqThreshold = buffer.ReadFloat();
        ShooterFreqMaxHurt = buffer.ReadUShort();

        ShooterFreqHurtTabCount = buffer.ReadInt();
        for(int i = 0;i < this.ShooterFreqHurtTabCount;i++)
        {
            this.ShooterFreqHurtTab.Add(buffer.ReadByte());
        }

        return this;
    }

    public override int GetSize()
    {
        return 4//float
                + 2//ushort
                + 4//个数
                + 1 * this.ShooterFreqHurtTabCount;
    }
}


/// <summary>
/// Armor config list: an int count followed by that many fixed 12-byte armor items. The count
/// defaults to 10 while the list starts empty.
/// </summary>
public class S1BattleProtot2022RobotArmorCfgData : S1ProtoBase{
    public int ArmorParaDataCount = 10;
    public List<S1BattleProto2022ArmorParaConfigItem> ArmorParaDatas = new List<S1BattleProto2022ArmorParaConfigItem>();

    /// <summary>
    /// Writes ArmorParaDataCount items by index, so ArmorParaDatas must hold at least that many
    /// entries.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(ArmorParaDataCount);
        for(int i = 0;i<this.ArmorParaDataCount;i++)
        {
            this.ArmorParaDatas[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ArmorParaDataCount = buffer.ReadInt();
        for (int i = 0; i < this.ArmorParaDataCount; i++)
        {
            S1BattleProto2022ArmorParaConfigItem item = new S1BattleProto2022ArmorParaConfigItem();
            this.ArmorParaDatas.Add(item.UnPack(null, buffer) as S1BattleProto2022ArmorParaConfigItem );
        }
        return this;
    }

    /// <summary>
    /// Sized from the list, not the count. Ten filled items give 4 + 10×12 = 124 bytes.
    /// </summary>
    public override int GetSize()
    {
        return 4
            + this.ArmorParaDatas.Sum(item => item.GetSize())//n个外部结构体
            ;
    }
}

/// <summary>
/// Three floats written back to back in declaration order; a fixed 12 bytes with no count.
/// </summary>
public class S1BattleProto2022ArmorParaConfigItem : S1ProtoBase
{
    public float TiggerPress = 0;
    public float BulletMaxPress = 0;
    public float GolfMinPress = 0;        

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(TiggerPress);
        buffer.WriteFloat(BulletMaxPress);
        buffer.WriteFloat(GolfMinPress);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        TiggerPress = buffer.ReadFloat();
        BulletMaxPress = buffer.ReadFloat();
        GolfMinPress = buffer.ReadFloat();
        
        return this;
    }

    public override int GetSize() {
        return 3 * 4;
    }
}

/// <summary>
/// Fixed 8-byte command: two ushorts followed by a uint.
/// </summary>
public class S1BattleProto2022CONTROL_CMD_T : S1ProtoBase {

    public ushort opt_code = 0;
    public ushort data = 0;
    public uint robotIdentifier = 0;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(opt_code);
        buffer.WriteUShort(data);
        buffer.WriteUInt(robotIdentifier);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        opt_code = buffer.ReadUShort();
        data = buffer.ReadUShort();
        robotIdentifier = buffer.ReadUInt();
        return this;
    }

    public override int GetSize() {
        // 2 + 2 + 4 = 8, matching the three writes in Pack.
        return 8;
    }
}

/// <summary>
/// Single-byte body carrying one state value.
/// </summary>
public class S1BattleProto2022DartInfoToSiloEnv : S1ProtoBase
{
    public byte dart_robot_connected_state;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(dart_robot_connected_state);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        dart_robot_connected_state = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}

/// <summary>
/// Heartbeat statistics body: a float loss rate, then the expected and actual heartbeat counts for
/// one second.
/// </summary>
[Description("HMS通用数据上传")]
public class S1BattleProto2022DeviceHMSCommonData : S1ProtoBase
{
    [Description("心跳丢包率")]
    public float heartbeat_loss_rate;
    [Description("1秒内理应收到心跳")]
    public ushort theory_heartbeat_count;
    [Description("1秒内实际收到的心跳ack")]
    public ushort real_heartbeat_count;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(heartbeat_loss_rate);
        buffer.WriteUShort(theory_heartbeat_count);
        buffer.WriteUShort(real_heartbeat_count);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        heartbeat_loss_rate = buffer.ReadFloat();
        theory_heartbeat_count = buffer.ReadUShort();
        real_heartbeat_count = buffer.ReadUShort();
        return this;
    }

    /// <summary>
    /// Written as 2×4, which equals 4 for the float plus 2+2 for the two ushorts.
    /// </summary>
    public override int GetSize()=>2 * 4;
}


/// <summary>
/// Single-byte self-check request; per the description, 0 checks sensors and lights and 1 checks
/// sensors only.
/// </summary>
[Description("能量机关自检 ( energy_armor_self_check )")]
public class S1BattleProto2022Energy2019AmorSelfCHeck : S1ProtoBase
{
    [Description("0 默认全部自检（传感器和灯珠）， 1仅自检传感器")]
    public byte type;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(type);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        type = buffer.ReadByte();
        return this;
    }

    public override int GetSize() =>  1;
}


/// <summary>
/// Hit report with fixed fields and no counts.
/// </summary>
[Description("能量机关受击 （energy_armor_hit_upload_t）")]

public class S1BattleProto2022Energy2019ArmorHitUpload : S1ProtoBase
{
    public byte row;               //当前所在行
    public byte armor_id;          // 命中目标
    public ushort hit_type;         // 命中时型号值
    public byte ring;               //命中环数
    public short x;                //击打点横坐标
    public short y;                //击打点纵坐标  

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(row);
        buffer.WriteByte(armor_id);
        buffer.WriteUShort(hit_type);
        buffer.WriteByte(ring);
        buffer.WriteShort(x);
        buffer.WriteShort(y);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        row = buffer.ReadByte();
        armor_id = buffer.ReadByte();
        hit_type = buffer.ReadUShort();
        ring = buffer.ReadByte();
        x = buffer.ReadShort();
        // The two signed shorts for the hit point come last, after the single-byte ring value.
        y= buffer.ReadShort();
        return this;
    }

    /// <summary>
    /// 1+1+2+1+2+2 = 9 bytes for row, armor_id, hit_type, ring, x and y.
    /// </summary>
    public override int GetSize() =>  9;    
}


/// <summary>
/// Light settings for five units held in four parallel fixed-length arrays plus a trailing row
/// byte.
/// </summary>
public class S1BattleProto2022Energy2019SetArmLight:S1ProtoBase
{

    public uint[] armor_color = new uint[5];        // 装甲板灯光颜色 RGB
    public uint[] arm_color = new uint[5];          // 机械臂灯光颜色 预留
    public byte[] effect = new byte[5];             // 灯光组合效果   1 常亮 2 闪烁 3 呼吸
    public ushort[] ext_var = new ushort[5];        // 灯光效果拓展数据
    public byte row;                 // 当前显示行

    public override void Pack(ByteBuffer buffer)
    {
        // Writes are interleaved per index rather than array by array: all four values for unit 0,
        // then unit 1, and so on. Each array must have at least 5 elements.
        for (int i = 0; i < 5; i++)
        {
            buffer.WriteUInt(armor_color[i]);
            buffer.WriteUInt(arm_color[i]);
            buffer.WriteByte(effect[i]);
            buffer.WriteUShort(ext_var[i]);
        }
        buffer.WriteByte(row);

    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Reads into the existing arrays in place, using the same interleaved order as Pack, so
        // the arrays keep their length of 5.
        for (int i = 0; i < 5; i++)
        {
            armor_color[i] = buffer.ReadUInt();
            arm_color[i] = buffer.ReadUInt();
            effect[i] = buffer.ReadByte();
            ext_var[i] = buffer.ReadUShort();
        }
        row = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// Each unit takes 4+4+1+2 = 11 bytes, so five units plus the row byte give 56 bytes.
    /// </summary>
    public override int GetSize() => 5 * (4 + 4 + 1 + 2)+1;
}


/// <summary>
/// Status report with two byte-counted arrays followed by fixed motor, logo and link fields. The
/// counts are single bytes, so each array can hold at most 255 entries on the wire.
/// </summary>
public class S1BattleProto2022Energy2019StateReport : S1ProtoBase
{
    public byte state;                       // 通信状态码
    public byte armorsNum=5;                  // 装甲板状态           
    public List<byte> armors_state=new List<byte>();   // 每个装甲板状态  1 ：ok  0  ：error
    public byte armorsCurrentNum=5;           // 装甲板电流 
    public List<float> armors_current = new List<float>();   //每个装甲板电流 数值
    public byte motor_state;                 // 结构件电机状态
    public byte reserve;                     // 预留
    public ushort rotate_deg;                 // 结构件旋转角度  0- 360  数据从采集完成起始已经过时
    public float rotate_speed;               // 结构件转速  zhengfu/rad/s
    public byte r_logo_status;               // logo灯状态   1 ： ok  0 ： error
    public float r_logo_current;             // logo 电流
    public float motor_current;              // 电机电流
    public byte motor_temperature;           // 电机温度
    public byte heartbeat_loss_rate;         // 心跳丢包率
   
    /// <summary>
    /// Loops use armorsNum and armorsCurrentNum, both defaulting to 5, so the two lists must be
    /// filled with at least that many entries before packing.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(state);
        buffer.WriteByte(armorsNum);
        for(int i=0;i< armorsNum; i++)
        {
            buffer.WriteByte(armors_state[i]);
        }

        buffer.WriteByte(armorsCurrentNum);
        for (int i = 0; i < armorsCurrentNum;i++)
        {
            buffer.WriteFloat(armors_current[i]);
        }
        buffer.WriteByte(motor_state);
        buffer.WriteByte(reserve);
        buffer.WriteUShort(rotate_deg);
        buffer.WriteFloat(rotate_speed);
        buffer.WriteByte(r_logo_status);
        buffer.WriteFloat(r_logo_current);
        buffer.WriteFloat(motor_current);
        buffer.WriteByte(motor_temperature);
        buffer.WriteByte(heartbeat_loss_rate);


    }


    /// <summary>
    /// The counts come from the buffer, and both lists are appended to, so a reused instance keeps
    /// its older entries.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        state = buffer.ReadByte();
        armorsNum = buffer.ReadByte();
        for (int i = 0; i < armorsNum; i++)
        {
            armors_state.Add(buffer.ReadByte());
        }
        // The current array follows the state array directly, so its position depends on the
        // armorsNum just read.
        armorsCurrentNum = buffer.ReadByte();
        for (int i = 0; i < armorsCurrentNum; i++)
        {
            armors_current.Add(buffer.ReadFloat());
        }
        motor_state = buffer.ReadByte();
        reserve = buffer.ReadByte();
        rotate_deg = buffer.ReadUShort();
        rotate_speed = buffer.ReadFloat();
        r_logo_status = buffer.ReadByte();
        r_logo_current = buffer.ReadFloat();
        motor_current = buffer.ReadFloat();
        motor_temperature = buffer.ReadByte();
        heartbeat_loss_rate = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 47 is the byte total when both counts are 5: 1+1+5 for state and armor states, 1+20 for
    /// currents, then 1+1+2+4+1+4+4+1+1 = 19 for the fixed tail. GetSize does not read the counts.
    /// </summary>
    public override int GetSize() => 47;
}

/// <summary>
/// Two-byte rotation command: control mode then direction.
/// </summary>
public class S1BattleProto2022Energy2020SetArmRotate : S1ProtoBase
{
    public byte ctrl_mode;        // 控制方式
    public byte direct;           // 方向
  

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ctrl_mode);
        buffer.WriteByte(direct);
       
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ctrl_mode = buffer.ReadByte();
        direct = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 2;

}


/// <summary>
/// One-byte request body whose single field is sent only to fill the body.
/// </summary>
[Description("能量机关装甲寿命查询 （energy_armor_life）")]
public class S1BattleProto2022EnergyArmorLife: S1ProtoBase
{
    public byte placeholder;
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(placeholder);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        placeholder = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}


/// <summary>
/// Per-armor life entry: an error byte followed by two ushort hit counts.
/// </summary>
[Description("能量机关装甲寿命查询 （energy_armor_life_info）")]
public class S1BattleProto2022EnergyArmorLifeInfo: S1ProtoBase
{
    public byte ErrCode;
    public ushort HitCntBig;
    public ushort HitCntSmall;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(ErrCode);
        buffer.WriteUShort(HitCntBig);
        buffer.WriteUShort(HitCntSmall);

    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        ErrCode = buffer.ReadByte();
        HitCntBig = buffer.ReadUShort();
        HitCntSmall= buffer.ReadUShort();
        return this;
    }

    /// <summary>
    /// 1 + 2 + 2 = 5 bytes, which the acknowledgement below relies on for its own size.
    /// </summary>
    public override int GetSize() => 5;
}

/// <summary>
/// Team byte, a byte count, then that many 5-byte life entries.
/// </summary>
[Description("能量机关装甲寿命查询 （energy_armor_life_ack）")]
public class S1BattleProto2022EnergyArmorLifeAck : S1ProtoBase
{
    public byte teamId;
    public byte ArmorCnt = 5;
    public List<S1BattleProto2022EnergyArmorLifeInfo> ArmorsInfo = new List<S1BattleProto2022EnergyArmorLifeInfo>();

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(teamId);
        buffer.WriteByte(ArmorCnt);
        for (int i = 0; i < ArmorCnt; i++)
        {
            this.ArmorsInfo[i].Pack(buffer);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        teamId = buffer.ReadByte();
        ArmorCnt = buffer.ReadByte();
        for (int i = 0; i < ArmorCnt; i++)
        {
            S1BattleProto2022EnergyArmorLifeInfo item = new S1BattleProto2022EnergyArmorLifeInfo();
            // Unlike the other nested reads in this file, the outer header is passed through to
            // each entry instead of null; the entry does not read it.
            this.ArmorsInfo.Add(item.UnPack(header, buffer) as S1BattleProto2022EnergyArmorLifeInfo);
        }
        return this;
    }

    public override int GetSize()
    {
        // 2 bytes for team and count plus 5 entries of 5 bytes gives 27. This matches the default
        // ArmorCnt of 5 and does not read the actual count.
        return 2 + 5 * 5;
    }
}

/// <summary>
/// One-byte reset body.
/// </summary>
[Description("能量机关重置 energy_reset")]
public class S1BattleProto2022EnergyReset : S1ProtoBase
{
    public byte res;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(res);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        res = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}

/// <summary>
/// One-byte ID-setting body.
/// </summary>
[Description("设置能量机关设置ID energy_set_id")]
public class S1BattleProto2022EnergySetID : S1ProtoBase
{
    public byte res;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(res);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        res = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}

/// <summary>
/// Logo colour as a uint followed by the display row byte.
/// </summary>
[Description("设置能量机关R的logo-rgb enery_set_logo_r_light")]
public class S1BattleProto2022EnerySetLogoLight : S1ProtoBase
{
   
    public uint iconR_color;         // 图腾模块颜色
    public byte row;                 // 当前显示行
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(iconR_color);
        buffer.WriteByte(row);

    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
       
        iconR_color = buffer.ReadUInt();
        row = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 4 for the uint colour plus 1 for the row.
    /// </summary>
    public override int GetSize() => 5;

}


/// <summary>
/// Shell control byte, a 2-byte colour, then module type and module ID bytes.
/// </summary>
[Description("基地外壳控制协议，baseShellControl")]
public class S1BattleProto2022EnvBaseShellControl : S1ProtoBase
{
    [Description("0:自检重置   1.展开  2.闭合")]
    public byte base_shell_control;
    [Description("颜色")]
    public ushort rgb;
    public byte ModuleType;
    public byte ModuleID;




    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(base_shell_control);
        // The colour is a ushort here, so it takes 2 bytes on the wire, not 4 as the uint colours
        // above do.
        buffer.WriteUShort(rgb);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        base_shell_control = buffer.ReadByte();
        rgb = buffer.ReadUShort();
        ModuleType = buffer.ReadByte();
        ModuleID = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 1 + 2 + 1 + 1 = 5 bytes.
    /// </summary>
    public override int GetSize() => 5;
}

/// <summary>
/// Wraps a single nested S1BattleProto2022RobotDynamicUIStr; all encoding is delegated to it.
/// </summary>
[Description("场地设备描述信息请求包-EnvDevicesDescripeAck")]
public class S1BattleProto2022EnvDevicesDescripeAck : S1ProtoBase
{

    public S1BattleProto2022RobotDynamicUIStr name = new S1BattleProto2022RobotDynamicUIStr();

    public override void Pack(ByteBuffer buffer)
    {
        name.Pack(buffer);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Unpacks into the existing name instance, passing the header through, and ignores the
        // value it returns.
        name.UnPack(header, buffer);
        return this;
    }

    public override int GetSize()
    {
        // The size is whatever the nested object reports, so it changes with its contents.
        return this.name.GetSize();
    }

   
}

/// <summary>
/// One-byte description request body.
/// </summary>
[Description("场地设备描述信息请求包-EnvDevicesDescripeReq")]
public class S1BattleProto2022EnvDevicesDescripeReq : S1ProtoBase
{
    public byte res;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(res);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        res = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}
/// <summary>
/// One-byte heartbeat request carrying a status value.
/// </summary>
public class S1BattleProto2022Env_Heart_Beat_Req : S1ProtoBase
{
    public byte status;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(status);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        status = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}

/// <summary>
/// Heartbeat reply with a single 4-byte uint time value.
/// </summary>
public class S1BattleProto2022Env_Heart_Beat_Ack : S1ProtoBase
{
    public uint time;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(time);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        time = buffer.ReadUInt();
        return this;
    }

    public override int GetSize() => 4;
}

/// <summary>
/// One-byte result; per its description, 1 means the clear action finished.
/// </summary>
[Description("兑换站清矿结果-完成清矿动作后发送 v1重传")]
public class S1BattleProto2022ExchangeProClearOreRes : S1ProtoBase
{
    /// <summary>
    /// 1完成
    /// </summary>
    [Description("1完成")]
    public byte Res;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Res);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Res = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1;
}

/// <summary>
/// Arm command: command byte, two reserved bytes, a uint sequence, then module type and ID.
/// </summary>
[Description("机械臂运动控制-ExchangeProCtrCMD")]
public class S1BattleProto2022ExchangeProCtrCMD : S1ProtoBase
{
    public byte Command;
    public byte Reserved1;
    public byte Reserved2;
    public uint Seq;
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        // The two reserved bytes are written even when unused, so that Seq stays at offset 3 for
        // the reader.
        buffer.WriteByte(Command);
        buffer.WriteByte(Reserved1);
        buffer.WriteByte(Reserved2);
        buffer.WriteUInt(Seq);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Command = buffer.ReadByte();
        Reserved1 = buffer.ReadByte();
        Reserved2 = buffer.ReadByte();
        Seq = buffer.ReadUInt();
        ModuleType = buffer.ReadByte();
        ModuleID = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 3 single bytes + 4 for Seq + 2 single bytes = 9.
    /// </summary>
    public override int GetSize() => 1 * 3 + 4 + 1 * 2;
}

/// <summary>
/// Acknowledgement: last received and running command bytes, the uint sequence, then module type
/// and ID; there are no reserved bytes, so Seq sits at offset 2 here.
/// </summary>
[Description("机械臂运动控制Ack-ExchangeProCtrCMDAck")]
public class S1BattleProto2022ExchangeProCtrCMDAck : S1ProtoBase
{
    /// <summary>
    /// 机械臂最后一次收到的cmd
    /// </summary>
    [Description("机械臂最后一次收到的cmd")]
    public byte LastRecvedCmd;
    /// <summary>
    /// 机械臂正在执行的cmd；0代表不在执行
    /// </summary>
    [Description("机械臂正在执行的cmd；0代表不在执行")]
    public byte RunningCmd;
    public uint Seq;
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(LastRecvedCmd);
        buffer.WriteByte(RunningCmd);
        buffer.WriteUInt(Seq);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        LastRecvedCmd = buffer.ReadByte();
        RunningCmd = buffer.ReadByte();
        Seq = buffer.ReadUInt();
        ModuleType = buffer.ReadByte();
        ModuleID = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// 2 + 4 + 2 = 8 bytes.
    /// </summary>
    public override int GetSize() => 1 * 2 + 4 + 1 * 2;
}

/// <summary>
/// Presence state byte followed by module type and ID, 3 bytes in total.
/// </summary>
[Description("机械臂运动控制-ExchangeProRealPosition")]
public class S1BattleProto2022ExchangeProLidarInfo : S1ProtoBase
{
    /// <summary>
    /// 0无物体；1有物体
    /// </summary>
    [Description("0无物体；1有物体")]
    public byte State;
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(State);
        buffer.WriteByte(ModuleType);
        buffer.WriteByte(ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        State = buffer.ReadByte();
        ModuleType = buffer.ReadByte();
        ModuleID = buffer.ReadByte();
        return this;
    }

    public override int GetSize() => 1 * 3;
}
