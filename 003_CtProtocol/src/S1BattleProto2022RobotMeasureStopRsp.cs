/*
 * Response to a stop-measurement request. Like the request, it carries only the byte res, read and
 * written as one byte, with GetSize 1.
 */
using System.ComponentModel;

[Description("电容检测-结束检测rsp-MeasureStopRsp")]
public class S1BattleProto2022RobotMeasureStopRsp : S1ProtoBase
{
    public byte res;//S1Common.Buff_Len_8;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(res);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        res = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}
