/*
 * A byte-packed layout of two bytes, a uint msg_enum and a fixed 256-byte msg_params array, 262
 * bytes in all.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShowMessage
{
    public byte teamid;
    public byte msg_type;
    public uint msg_enum;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] msg_params;
}
