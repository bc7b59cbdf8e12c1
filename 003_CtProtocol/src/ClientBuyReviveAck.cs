/*
 * Packed to 4 bytes: robotId, type, then a two-byte result.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientBuyReviveAck
{
    public byte robotId;
    public byte type;
    public short result;
}
