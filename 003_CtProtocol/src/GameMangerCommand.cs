/*
 * Marshalled as 129 bytes: len, then cmd, which always takes 128 bytes.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GameMangerCommand
{
    public byte len;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] cmd;
}
