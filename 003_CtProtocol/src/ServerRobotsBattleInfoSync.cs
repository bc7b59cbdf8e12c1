/*
 * A byte-packed marshalling layout holding exactly 22 RobotBattleInfo entries.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerRobotsBattleInfoSync
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotBattleInfo[] robotsBattleInfoSyncDatas;
}
