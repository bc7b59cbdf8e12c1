/*
 * Request to fetch the checked capacitor value. Its only payload is the single byte res, written
 * by Pack and read by UnPack, so GetSize is 1.
 */
using System.ComponentModel;

[Description("电容检测-获取检录电容值req-GetCheckCapReq")]
public class S1BattleProto2022RobotGetCheckCapReq : S1ProtoBase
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
