/*
 * Ten bytes packed: an 8-byte time value, then a 2-byte rotation.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_angle_report
{
    public ulong unixTimeMs;
    public ushort rotateDeg;
}
