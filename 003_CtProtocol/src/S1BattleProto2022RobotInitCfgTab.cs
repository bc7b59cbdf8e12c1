/*
 * Initial-config table: one Ext17MmSpeed byte followed by an int count and that many Res bytes.
 * Pack uses ResCount, not Res.Count, so the caller must keep the two consistent.
 */
using System.Collections.Generic;

class S1BattleProto2022RobotInitCfgTab : S1ProtoBase
{
    public byte Ext17MmSpeed;//S1Common.Buff_Len_8

    public int ResCount;
    public List<byte> Res = new List<byte>(); //S1Common.Len_8

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(Ext17MmSpeed);
        buffer.WriteInt(ResCount);
        for (var i = 0; i < ResCount; i++)
        {
            buffer.WriteByte(Res[i]);
        }
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Ext17MmSpeed = buffer.ReadByte();
        ResCount = buffer.ReadInt();
        for (var i = 0; i < ResCount; i++)
        {
            Res.Add(buffer.ReadByte());
        }

        return this;
    }
    public override int GetSize()
    {
        // The size follows the count: 1 byte for speed, 4 for ResCount and one per entry, so
        // ResCount 5 gives 1 + 4 + 5 = 10.
        return 1 + 4 + ResCount;
    }
}
