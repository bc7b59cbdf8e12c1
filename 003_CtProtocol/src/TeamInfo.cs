/*
 * Packed to 46 bytes: two uint HP values, four ushort counts, six signed short bullet figures, a
 * ushort, two uints and two ints.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Laid out as S1BattleProto2022ClientTeamInfo packs, which is how it is filled.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TeamInfo
{
    public uint TotalHP;
    public uint CurrentHP;
    public ushort Warning1Count;
    public ushort Warning2Count;
    public ushort Warning3Count;
    public ushort TotalHurt;
    /// <summary>
    /// Bullet figures are signed 16-bit, -32768 to 32767, unlike the unsigned counts before them.
    /// </summary>
    public short BigBulletAvailableNum;
    public short BigBulletQuotaNum;
    public short BigBulletCanBuyNum;
    public short SmallBulletAvailableNum;
    public short SmallBulletQuotaNum;
    public short SmallBulletCanBuyNum;
    public ushort AirSupportNum;
    public uint BloodPack;
    public uint CenterPointEnergy;
    public int TeamAvaliableCoinsNum;
    public int TotalCoins;
}
