/*
 * Carries a short feedback message made of a command byte, a uint time value and an error byte.
 * Pack writes them and UnPack reads them back into this instance, both in that same order.
 */
using static S1Battle.S1Coding;

public class S1BattleProto2022BaseDartTargetActionFeedBack : S1ProtoBase
{
    public byte run_cmd;
    public uint cost_time;
    public byte errorcode;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.run_cmd);
        buffer.WriteUInt(this.cost_time);
        buffer.WriteByte(this.errorcode);
     }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        this.run_cmd = buffer.ReadByte();
        this.cost_time = buffer.ReadUInt();
        this.errorcode = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // Six bytes: 1 for run_cmd, 4 for cost_time and 1 for errorcode.
        return 6;
    }


}
