/*
 * Supply exchange state of one team, 37 bytes packed: five byte counts, six float prices, then two
 * int bullets-per-package figures.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TeamSupplyInfoSync
{
    public byte teamid;
    /// <summary>
    /// Each exchange count is a byte, so it ranges from 0 to 255.
    /// </summary>
    public byte exchangeBigBulletPackageCount;
    public byte exchangeSmallBulletPackageCount;
    public byte exchangeRemoteHealCount;
    public byte sentryRemainRevivalCount;
    public float smallBulletPackageUnitPrice;
    public float bigBulletPackageUnitPrice;
    public float bigBulletUnitPrice;
    public float smallBulletUnitPrice;
    public float currentRemoteHealPrice;
    public float sentryControlPrice;
    public int bigBulletPackageBulletNum;
    public int smallBulletPackegeBulletNum;
}
