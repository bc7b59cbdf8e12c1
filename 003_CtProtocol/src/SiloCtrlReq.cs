/*
 * A three-byte packed silo control request: code, target, team id.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloCtrlReq
{
    public byte controlCode;
    public byte target;
    public byte teamid;
}
