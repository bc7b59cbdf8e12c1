/*
 * Packed to 32 bytes: robotid, four uint speeds from offset 1, four ushort loss rates from offset
 * 17, other_type at 25, then three ushorts.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct NetworkInfoNotify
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
}
