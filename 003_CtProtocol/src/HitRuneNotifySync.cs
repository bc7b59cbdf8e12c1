/*
 * Five packed bytes; here teamId comes before robotId, unlike in HitRuneInfoSync.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HitRuneNotifySync
{
    public byte teamId;
    public byte robotId;
    public byte isCanHit;
    public byte curTarget;
    public byte curRingNumber;
}
