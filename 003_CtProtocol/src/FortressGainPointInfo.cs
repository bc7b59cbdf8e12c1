/*
 * Packed to 15 bytes: two four-byte bullet counts at offsets 0 and 4, then seven single-byte
 * fields from offset 8.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FortressGainPointInfo
{
    public int RedFortAreaBulletNum;
    public int BlueFortAreaBulletNum;
    public byte RedFortAreaInvasionProgress;
    public byte BlueFortAreaInvasionProgress;
    public byte FortAreaInvasionProgressMax;
    public byte RedFortAreaValidScope;
    public byte BlueFortAreaValidScope;
    public byte RedFortAreaInvasionState;
    public byte BlueFortAreaInvasionState;
}
