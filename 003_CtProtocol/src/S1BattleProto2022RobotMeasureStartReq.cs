/*
 * Request to start a capacitor measurement with two uint parameters, max_prriod and push_prriod,
 * packed and unpacked in that order. GetSize is their 4 + 4 = 8 bytes.
 */
using System.ComponentModel;

[Description("电容检测-开始检测req-MeasureStartReq")]
public class S1BattleProto2022RobotMeasureStartReq : S1ProtoBase
{
    public uint max_prriod;//S1Common.Buff_Len_32;
    public uint push_prriod;//S1Common.Buff_Len_32;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(max_prriod);
        buffer.WriteUInt(push_prriod);
    }
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        max_prriod = buffer.ReadUInt();
        push_prriod = buffer.ReadUInt();
        return this;
    }
    public override int GetSize()
    {
        return 8;
    }
}
