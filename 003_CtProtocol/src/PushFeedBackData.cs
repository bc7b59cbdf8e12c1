/*
 * Packed struct of 1028 bytes: an int length, then a fixed 1024-byte array.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PushFeedBackData
{
    public int dataLen;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
    public byte[] data;
}
