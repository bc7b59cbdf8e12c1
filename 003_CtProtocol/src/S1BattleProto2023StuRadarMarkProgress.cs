/*
 * Serialises a command word and five one-byte progress values as a fixed 7-byte block. Pack and
 * UnPack share the field order, and GetSize states the total.
 */
using System;

/// <summary>
/// Radar mark progress of each opponent from SelvaVel; the adapter hands it to the robot as StuRadarMarkProgress.
/// </summary>
public class S1BattleProto2023StuRadarMarkProgress : S1ProtoBase
{
    public ushort Cmd;
    public byte opponent_1_marked_progress;
    public byte opponent_2_marked_progress;
    public byte opponent_3_marked_progress;
    public byte opponent_4_marked_progress;
    /// <summary>
    /// The fifth progress field is numbered 7, but its place is still fifth: offset 6, after Cmd at
    /// 0-1 and the other four at 2-5.
    /// </summary>
    public byte opponent_7_marked_progress;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(Cmd);
        buffer.WriteByte(opponent_1_marked_progress);
        buffer.WriteByte(opponent_2_marked_progress);
        buffer.WriteByte(opponent_3_marked_progress);
        buffer.WriteByte(opponent_4_marked_progress);
        buffer.WriteByte(opponent_7_marked_progress);
    }

    /// <summary>
    /// UnPack ignores header and returns this instance.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        Cmd = buffer.ReadUShort();
        opponent_1_marked_progress = buffer.ReadByte();
        opponent_2_marked_progress = buffer.ReadByte();
        opponent_3_marked_progress = buffer.ReadByte();
        opponent_4_marked_progress = buffer.ReadByte();
        opponent_7_marked_progress = buffer.ReadByte();
        return this;
    }

    public override int GetSize()
    {
        // 2 + 5 × 1 = 7.
        return 2 + 1 + 1 + 1 + 1 + 1;
    }
}
