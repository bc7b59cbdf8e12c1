/*
 * Serializes the base dart target control command. Pack writes Cmd, Position, Timestamp,
 * ModuleType and ModuleID in that fixed order, and UnPack fills this instance in the same order,
 * so the two methods must stay in step with each other and with GetSize.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;

/// <summary>
/// 基地飞镖靶控制(下行)
/// </summary>
[Description("基地飞镖靶控制(下行)")] 
public class S1BattleProto2022BaseDartTargetControl : S1ProtoBase
{
    //0:移动到目标点位   1.自检(默认回到位置为0的地方，忽略position) 2 随机移动 3模拟飞镖发射信号(废弃，仅作为GM判断使用) 4.急停
    [Description("0:移动到目标点位   1.自检(默认回到位置为0的地方，忽略position) 2 随机移动 3模拟飞镖发射信号(废弃，仅作为GM判断使用) 4.急停")]
    public byte Cmd;   
    //0:移动到目标点位位置 
    [Description("0:移动到目标点位位置")]
    public short Position;
    //发送时的时间戳，由中间层填写
    [Description("发送时的时间戳，由中间层填写")]
    public ulong Timestamp;
    /// <summary>
    /// ModuleType is sent after the eight-byte timestamp, at offset 11, and ModuleID follows at
    /// offset 12.
    /// </summary>
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.Cmd);
        buffer.WriteShort(this.Position);
        buffer.WriteULong(this.Timestamp);
        buffer.WriteByte(this.ModuleType);
        buffer.WriteByte(this.ModuleID);
        
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.Cmd = buffer.ReadByte();
        this.Position = buffer.ReadShort();
        this.Timestamp = buffer.ReadULong();
        this.ModuleType = buffer.ReadByte();
        this.ModuleID = buffer.ReadByte();

        return this;
    }



    public override int GetSize()
    {
        // 13 bytes: 1 (Cmd) + 2 (Position) + 8 (Timestamp) + 1 (ModuleType) + 1 (ModuleID).
        return 13;
    }


}
