/*
 * Packed to 17 bytes: one team byte, then four ints of victory points.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RMUL_2025_Info
{
    public byte occupiedTeam;
    public int redVictoryPoint;
    public int redVictoryPointMax;
    public int blueVictoryPoint;
    public int blueVictoryPointMax;
}
