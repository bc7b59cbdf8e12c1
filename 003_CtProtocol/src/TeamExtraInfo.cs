/*
 * Packs team-wide scoring, rebuild and target-hit counters into 20 bytes whose offsets follow
 * field order exactly.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// 0x0817 团队整体信息
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TeamExtraInfo
{
    public byte teamId;	//队伍编号
    public byte robotLevelLimit; //机器人等级上限
    /// <summary>
    /// Signed 16-bit, so any rate from -32768 to 32767 per second fits.
    /// </summary>
    public Int16 teamCoinsIncreaseRate; //团队积分当前获取速率，单位为1/s
    public byte teamRebuildOutpostChanceSum;//团队总共获得的重建机会次数，无论用没用
    public byte teamRebuildOutpostChanceLeft;//团队剩余可用的重建机会次数
    /// <summary>
    /// Counted in 100 ms steps, so a raw 50 means 5 s; rebuildProgressMaxInTeam uses the same unit
    /// for comparison.
    /// </summary>
    public UInt16 rebuildProgressThredsholder; //基地重建过程中需要积攒的经验值阈值，单位为100ms
    public UInt16 rebuildProgressMaxInTeam; //在所有队员中基地重建经验值的最大值，单位为100ms
    public UInt32 teamDamage; //团队总输出
    public byte outpostBeenRebuilt;//0表示前哨站没有重建，1表示前哨站已经重建
    public byte maxExchangeLevel;							//当前的前哨站最高可重建的技术核心等级
    public byte baseFixedTargetBeHitNum;							//0x0803:0x0001
    public byte baseRandomFixedTargetBeHitNum;				//0x0803:0x0020
    public byte baseRandomMoveTargetBeHitNum;				//0x0804:0x0020
    public byte baseFinalMoveTargetBeHitNum;				//0x0805:0x0002
}
