/*
 * State of one supply station: eleven 4-byte values (44 bytes), then two arrays of 20 ints, 204
 * bytes packed.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SupplySync
{
    public int supplyId;
    public int connect;
    public int state;
    public int usableBullets;
    public int usedBullets;
    public int readyBox;
    public int freedBox;
    public float timespan;
    public int nextaddBullets;
    public int makerRobotid;
    public int makeBullets;
    /// <summary>
    /// Each array is marshalled inline as exactly 20 ints, 80 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public int[] errorCodeArr;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public int[] rfid_robotIdArr;
}
