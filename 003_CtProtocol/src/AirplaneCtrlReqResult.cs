/*
 * Packed to 6 bytes, so no padding comes before or after the four-byte result.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirplaneCtrlReqResult
{
    public byte robotid;
    public int result;
    public byte requestcode;
}
