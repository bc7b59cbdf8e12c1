/*
 * Marshalled as 10 bytes: five single-byte fields, then ringNumber, which always takes five bytes.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HitRuneInfoSync
{
    public byte robotId;
    public byte teamId;
    public byte isCanHit;
    public byte curTargetArm;
    public byte totalRingNumber;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] ringNumber;
}
