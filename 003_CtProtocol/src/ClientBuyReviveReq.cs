/*
 * Two packed bytes: the robot id, then the type.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientBuyReviveReq
{
    public byte robotId;
    public byte type;
}
