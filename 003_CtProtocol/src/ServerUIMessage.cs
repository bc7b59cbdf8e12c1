/*
 * A byte-packed layout: an int len, then a fixed 256-byte msg array.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerUIMessage
{
    public int len;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] msg;
}
