/*
 * Packed to 23 bytes; totalReduce starts at offset 1 because Pack = 1 removes alignment padding.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BeAttackedDamageNotify
{
    public byte robotId;
    public int totalReduce;
    public int hpCurr;
    public int hpMax;
    public byte onHitType;
    public byte armorNumber;
    public int armorReduce;
    public int hpReduce;
}
