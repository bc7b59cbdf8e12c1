/*
 * A byte-packed marshalling layout: three floats, then two TeamInfo entries, then 22 RobotSyncData
 * entries, in declaration order with no padding.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerSync
{
    public float passTime;
    public float leftTime;
    public float 中心增益点冷却时间;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public TeamInfo[] teaminfo;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotSyncData[] robotsSyncData;
}
