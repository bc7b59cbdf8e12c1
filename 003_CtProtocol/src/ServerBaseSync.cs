/*
 * A byte-packed marshalling layout holding exactly 22 RobotBaseDataSync entries.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerBaseSync
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotBaseDataSync[] robotsBaseSyncData;
}
