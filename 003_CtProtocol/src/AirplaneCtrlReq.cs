/*
 * Two-byte packed message: a robot id, then a one-byte control code.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirplaneCtrlReq
{
    public byte robotid;
    public byte controlCode;
}
