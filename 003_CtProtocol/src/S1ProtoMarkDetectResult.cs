/*
 * Carries one marker detection on the wire as seven floats, a 16-float matrix, a color byte and
 * two ushorts. Pack and UnPack walk these fields in the same fixed order, so they mirror each
 * other.
 */
using System;
using System.Collections.Generic;

public class S1ProtoMarkDetectResult : S1ProtoBase
{
    public float x;
    public float y;
    public float w;
    public float h;
    public float pitch;
    public float yaw;
    public float roll;
    /// <summary>
    /// Pack and UnPack index exactly 16 entries, so assigning a shorter array here makes Pack
    /// throw.
    /// </summary>
    public float[] T44_c2m = new float[16];
    public byte color;
    public ushort marker_id;
    public ushort distance;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteFloat(x);
        buffer.WriteFloat(y);
        buffer.WriteFloat(w);
        buffer.WriteFloat(h);
        buffer.WriteFloat(pitch);
        buffer.WriteFloat(yaw);
        buffer.WriteFloat(roll);
        for (int i = 0; i < 16; i++)
            buffer.WriteFloat(T44_c2m[i]);
        buffer.WriteByte(color);
        buffer.WriteUShort(marker_id);
        buffer.WriteUShort(distance);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        x = buffer.ReadFloat();
        y = buffer.ReadFloat();
        w = buffer.ReadFloat();
        h = buffer.ReadFloat();
        pitch = buffer.ReadFloat();
        yaw = buffer.ReadFloat();
        roll = buffer.ReadFloat();
        for (int i = 0; i < 16; i++)
            T44_c2m[i] = buffer.ReadFloat();
        color = buffer.ReadByte();
        marker_id = buffer.ReadUShort();
        distance = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // Totals 97 bytes: seven floats at 4 bytes each make 28, the matrix adds 64, then 1 + 2 +
        // 2.
        return 4 + 4 + 4 + 4 + 4 + 4 + 4 + 16 * 4 + 1 + 2 + 2;
    }
}
