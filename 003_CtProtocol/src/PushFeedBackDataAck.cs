/*
 * Packed struct holding one int result, four bytes when marshalled.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PushFeedBackDataAck
{
    public int result;
}
