/// <summary>
/// A buff added to a player; msg_params is a fixed 128-byte string (the size of the S0 BuffDataSync.msg_params it is copied to).
/// </summary>
public class S1BattleProtoBuffAddNotify : S1ProtoBase
{
    public ulong player_uid;
    public ulong buff_uid;
    public uint buff_tid;
    public uint buff_level;
    public byte buff_visible;
    /// <summary>
    /// The two times are 4-byte floats at offsets 25-28 and 29-32.
    /// </summary>
    public float buff_max_time;
    public float buff_left_time;
    /// <summary>
    /// GetSize counts msg_params as a fixed 128 bytes, the width passed to both WriteString and
    /// ReadString.
    /// </summary>
    public string msg_params;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteULong(player_uid);
        buffer.WriteULong(buff_uid);
        buffer.WriteUInt(buff_tid);
        buffer.WriteUInt(buff_level);
        buffer.WriteByte(buff_visible);
        buffer.WriteFloat(buff_max_time);
        buffer.WriteFloat(buff_left_time);
        buffer.WriteString(msg_params, 128);
    }

    /// <summary>
    /// UnPack reads in Pack's order, ignores header and returns this instance.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        player_uid = buffer.ReadULong();
        buff_uid = buffer.ReadULong();
        buff_tid = buffer.ReadUInt();
        buff_level = buffer.ReadUInt();
        buff_visible = buffer.ReadByte();
        buff_max_time = buffer.ReadFloat();
        buff_left_time = buffer.ReadFloat();
        msg_params = buffer.ReadString(128);
        return this;
    }

    public override int GetSize()
    {
        // Fixed fields 8 + 8 + 4 + 4 + 1 + 4 + 4 = 33 bytes, plus 128 for msg_params starting at
        // offset 33, give 161.
        return 161;
    }
}
