/*
 * Single-byte body that holds only the client id.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientHeartBeatData
{
    public byte clientid;
}
