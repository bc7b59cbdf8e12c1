/*
 * Serializes two ushort loss rates, wifi first and then vt, as a fixed 4 bytes. UnPack reads them
 * back in that same order.
 */
using System;

/// <summary>
/// A robot's downlink loss rates (S0 RobotNetworkStatus) for SelvaVel.
/// </summary>
public class S1ProtoRobotNetworkStatusAck : S1ProtoBase
{
    public ushort wifi_downlink_PLR;
    public ushort vt_downlink_PLR;

    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteUShort(wifi_downlink_PLR);
        buffer.WriteUShort(vt_downlink_PLR);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        wifi_downlink_PLR = buffer.ReadUShort();
        vt_downlink_PLR = buffer.ReadUShort();
        return this;
    }

    public override int GetSize()
    {
        return 2 + 2;
    }
}
