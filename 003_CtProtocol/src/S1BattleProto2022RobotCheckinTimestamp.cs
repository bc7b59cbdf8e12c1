/*
 * Serializes a check-in timestamp record of three fixed fields. Pack writes magic, data_ver and
 * timestamp to the ByteBuffer, and UnPack reads them back in the same order into this instance and
 * returns it.
 */
using System.ComponentModel;

[Description("检录时间戳-flash_timestamp_t")]
public class S1BattleProto2022RobotCheckinTimestamp : S1ProtoBase
{
    public uint magic; //S1Common.Buff_Len_32;
    public byte data_ver; //S1Common.Buff_Len_8;
    public uint timestamp; //S1Common.Buff_Len_32;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUInt(magic);
        buffer.WriteByte(data_ver);
        buffer.WriteUInt(timestamp);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        magic = buffer.ReadUInt();
        data_ver = buffer.ReadByte();
        timestamp = buffer.ReadUInt();
        return this;
    }
    public override int GetSize()
    {
        // 4 bytes for magic + 1 for data_ver + 4 for timestamp = 9.
        return 9;
    }
}
