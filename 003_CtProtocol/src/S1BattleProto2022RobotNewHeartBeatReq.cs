/*
 * Heartbeat request with the same one-byte layout as S1BattleProto2022RobotNewHeartBeatAck. The
 * byte nouse is its whole payload, so GetSize is 1.
 */
using System.ComponentModel;

[Description("new heart beat")]
public class S1BattleProto2022RobotNewHeartBeatReq : S1ProtoBase
{
    public byte nouse;//S1Common.Buff_Len_8;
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
