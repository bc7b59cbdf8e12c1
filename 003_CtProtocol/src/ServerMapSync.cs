/*
 * A byte-packed marshalling layout: a float yaw_offset, an anchor_mask byte, then 22 RobotMapData
 * entries.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerMapSync
{
    public float yaw_offset;
    public byte anchor_mask;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotMapData[] MapData;
}
