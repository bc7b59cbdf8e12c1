/*
 * Infrared-check request carrying the one byte check. Pack writes it, UnPack reads it into this
 * instance and returns it, and GetSize reports that single byte.
 */
using System.ComponentModel;

[Description("机器人红外检测-RobotIRCheckReq")]
public class S1BattleProto2022RobotIRCheckReq : S1ProtoBase
{
    public byte check;//S1Common.Buff_Len_8;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(check);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        check = buffer.ReadByte();
        return this;
    }
    public override int GetSize()
    {
        return 1;
    }
}
