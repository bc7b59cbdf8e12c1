/*
 * Serializes a robot's network report in this order: a robotid byte, then four uint speeds and
 * four ushort PLR values for wifi and vt uplink and downlink. These are followed by an other_type
 * byte with its ushort PLR and delay, and a final ushort delay. Pack and UnPack walk the fields in
 * the same order, and GetSize counts them.
 */
using System;
using System.Collections.Generic;

public class S1ProtoNetworkInfoNotify : S1ProtoBase
{
    public byte robotid;
    public uint wifi_uplink_speed;
    public uint wifi_downlink_speed;
    public uint vt_uplink_speed;
    public uint vt_downlink_speed;
    public ushort wifi_uplink_PLR;
    public ushort wifi_downlink_PLR;
    public ushort vt_uplink_PLR;
    public ushort vt_downlink_PLR;
    public byte other_type;
    public ushort other_PLR;
    public ushort other_delay;
    public ushort delay;

    public override void Pack(ByteBuffer buffer)
    {
        // The order of these writes is the wire layout. Moving one without moving the matching
        // read in UnPack shifts every later field.
        buffer.WriteByte(robotid);
        buffer.WriteUInt(wifi_uplink_speed);
        buffer.WriteUInt(wifi_downlink_speed);
        buffer.WriteUInt(vt_uplink_speed);
        buffer.WriteUInt(vt_downlink_speed);
        buffer.WriteUShort(wifi_uplink_PLR);
        buffer.WriteUShort(wifi_downlink_PLR);
        buffer.WriteUShort(vt_uplink_PLR);
        buffer.WriteUShort(vt_downlink_PLR);
        buffer.WriteByte(other_type);
        buffer.WriteUShort(other_PLR);
        buffer.WriteUShort(other_delay);
        buffer.WriteUShort(delay);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        robotid = buffer.ReadByte();
        wifi_uplink_speed = buffer.ReadUInt();
        wifi_downlink_speed = buffer.ReadUInt();
        vt_uplink_speed = buffer.ReadUInt();
        vt_downlink_speed = buffer.ReadUInt();
        wifi_uplink_PLR = buffer.ReadUShort();
        wifi_downlink_PLR = buffer.ReadUShort();
        vt_uplink_PLR = buffer.ReadUShort();
        vt_downlink_PLR = buffer.ReadUShort();
        other_type = buffer.ReadByte();
        other_PLR = buffer.ReadUShort();
        other_delay = buffer.ReadUShort();
        delay = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        // Comes to 32 bytes: 1, then 16 for the speeds, 8 for the PLRs, 1, and 6 for the last
        // three ushorts.
        return 1 + 4 + 4 + 4 + 4 + 2 + 2 + 2 + 2 + 1 + 2 + 2 + 2;
    }
}
