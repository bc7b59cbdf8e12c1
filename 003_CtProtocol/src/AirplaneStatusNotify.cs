/*
 * Packed sequential layout of 39 bytes with no padding, so the four-byte fields sit at odd
 * offsets: leftForbidTime starts at offset 2 and dmg at offset 23.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirplaneStatusNotify
{
    public byte robotid;
    public byte isFire;
    public int leftForbidTime;
    public byte autoPayForFireTime;
    public int leftFreeFireTime;
    public short canCallAirSupport;
    public short costForThisTime;
    public short curBullet;
    public ushort maxBullet;
    public ushort usedSupportCount;
    public ushort costPerSecond;
    public uint dmg;
    public int leftFireTimeToMax;
    public int oneSupportTimeMax;
    public int shooterOffLeftTime;
}
