/*
 * Control-zone state, 26 bytes packed: two byte flags and six floats, red before blue in each
 * pair.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TeamControlZoneInfoSync
{
    public byte isEffective;
    public float redOccupyRate;
    public float blueOccupyRate;
    public byte isContention;
    public float redOccupyTotalTime;
    public float blueOccupyTotalTime;
    public float redOutpostSpeed;
    public float blueOutpostSpeed;
}
