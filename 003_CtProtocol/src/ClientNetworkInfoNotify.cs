/*
 * Packed to 9 bytes: the robot id, then the uplink and downlink speeds.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientNetworkInfoNotify
{
    public byte robotid;
    public uint vt_uplink_speed;
    public uint vt_downlink_speed;
}
