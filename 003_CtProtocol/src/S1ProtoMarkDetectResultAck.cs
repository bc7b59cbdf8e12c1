/*
 * Serializes a marker detection acknowledgement as an int result, four floats, a color byte and
 * two ushorts. Pack and UnPack share the same order, and it has none of the angles or matrix that
 * S1ProtoMarkDetectResult carries.
 */
using System;
using System.Collections.Generic;

public class S1ProtoMarkDetectResultAck : S1ProtoBase
{
    public int result;
    public float x;
    public float y;
    public float w;
    public float h;
    public byte color;
    public ushort marker_id;
    public ushort distance;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteInt(result);
        buffer.WriteFloat(x);
        buffer.WriteFloat(y);
        buffer.WriteFloat(w);
        buffer.WriteFloat(h);
        buffer.WriteByte(color);
        buffer.WriteUShort(marker_id);
        buffer.WriteUShort(distance);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        result = buffer.ReadInt();
        x = buffer.ReadFloat();
        y = buffer.ReadFloat();
        w = buffer.ReadFloat();
        h = buffer.ReadFloat();
        color = buffer.ReadByte();
        marker_id = buffer.ReadUShort();
        distance = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // Adds up to 25 bytes: 4 for the result, 16 for the four floats, then 1 + 2 + 2.
        return 4 + 4 + 4 + 4 + 4 + 1 + 2 + 2;
    }
}
