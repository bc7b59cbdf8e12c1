/*
 * Defines a 105-byte packed message: one intention byte, a ushort start point, two 49-entry
 * signed-byte offset arrays and a ushort sender id, in exactly that order.
 */
using StateCode;
using System.Runtime.InteropServices;

//<!--***********************************************************路径规划*********************************************************-->

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PathPlanInfoToClient
{
    public byte intention;
    public ushort start_pos_x;
    public ushort start_pos_y;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_x;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_y;
    public ushort sender_id;
}
