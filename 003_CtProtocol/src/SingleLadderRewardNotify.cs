/*
 * A 13-byte packed reward notice: team id, damage, experience, gold.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SingleLadderRewardNotify
{
    public byte teamid;
    public int damage;
    public float rewardExp;
    public float rewardGold;
}
