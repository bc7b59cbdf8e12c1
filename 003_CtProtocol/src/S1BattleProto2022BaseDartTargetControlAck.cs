/*
 * Serializes the acknowledgement for a dart target control command. It echoes the command byte and
 * carries two timestamps, an error byte and the module type and ID, and Pack and UnPack share one
 * field order.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;

/// <summary>
/// 基地飞镖靶控制Ack
/// </summary>
[Description("基地飞镖靶控制Ack")] 
public class S1BattleProto2022BaseDartTargetControlAck : S1ProtoBase
{
    //收到的服务器指令
    [Description("收到的服务器指令")]
    public byte Cmd;
    //中间层下发指令时的时间戳
    [Description("中间层下发指令时的时间戳")]
    public ulong SendTimestamp;
    //基地飞镖靶收到指令时的时间戳
    [Description("基地飞镖靶收到指令时的时间戳")]
    public ulong RecvTimestamp;
    //just Ack,default 0
    [Description("just Ack,default 0")]
    public byte Errorcode;
    /// <summary>
    /// ModuleType and ModuleID are the last two bytes, at offsets 18 and 19, after both eight-byte
    /// timestamps and the error byte at 17.
    /// </summary>
    public byte ModuleType;
    public byte ModuleID;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.Cmd);
        buffer.WriteULong(this.SendTimestamp);
        buffer.WriteULong(this.RecvTimestamp);
        buffer.WriteByte(this.Errorcode);
        buffer.WriteByte(this.ModuleType);
        buffer.WriteByte(this.ModuleID);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.Cmd = buffer.ReadByte();
        this.SendTimestamp = buffer.ReadULong();
        this.RecvTimestamp = buffer.ReadULong();
        this.Errorcode = buffer.ReadByte();
        this.ModuleType = buffer.ReadByte();
        this.ModuleID = buffer.ReadByte();

        return this;
    }



    public override int GetSize()
    {
        // 20 bytes: 1 + 8 + 8 + 1 + 1 + 1.
        return 20;
    }

}
