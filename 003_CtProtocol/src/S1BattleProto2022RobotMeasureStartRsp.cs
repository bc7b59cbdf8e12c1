/*
 * Response to a start-measurement request with three single-byte fields, type, id and status,
 * written and read in that order, so GetSize is 3. UnPack fills this instance and returns it.
 */
using System.ComponentModel;

[Description("电容检测-开始检测rsp-MeasureStartRsp")]
public class S1BattleProto2022RobotMeasureStartRsp : S1ProtoBase
{
    public byte type;//S1Common.Buff_Len_8;
    public byte id;//S1Common.Buff_Len_8;
    public byte status;//S1Common.Buff_Len_8;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(type);
        buffer.WriteByte(id);
        buffer.WriteByte(status);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        type = buffer.ReadByte();
        id = buffer.ReadByte();
        status = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 3;
    }
}
