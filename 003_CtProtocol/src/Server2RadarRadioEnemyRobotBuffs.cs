/*
 * Carries the enemy robots' buff values and status bytes as the buffInfo block of
 * Server2RadarRadioAllData. Each of the five robots takes seven packed bytes in the same order:
 * heal, heat cooling, defense, negative defense, attack. Six single bytes follow, for 41 bytes in
 * all.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 敌方机器人增益信息
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioEnemyRobotBuffs
{
    public byte HeroHealBuff;//英雄机器人回血增益百分比，单位1:1%	0~100	
    /// <summary>
    /// With Pack = 1 this ushort sits unaligned at offsets 1–2; at the stated unit of 0.12 per
    /// step, a raw 25 means 3.0 times.
    /// </summary>
    public ushort HeroHeatCoolBuff;//英雄机器人枪口热量冷却50.8法射速为当前等级的射速的百分比，单位1:0.12倍	0~768 0.12倍	
    public byte HeroDefenseBuff;//英雄机器人防御增益百分比，单位1:1%	0~100	
    public byte HeroNegativeDefenseBuff;//英雄机器人防御负增益百分比，单位1:1%	0~100	
    public ushort HeroAttackBuff;//英雄机器人攻击增益百分比，单位1:1%	0~100	
    //工程的buff信息
    public byte EngineerHealBuff; //工程机器人回血增益百分比1:1% 	0~100	
    /// <summary>
    /// Offsets 8–9; the engineer group begins at offset 7, just after HeroAttackBuff at 5–6.
    /// </summary>
    public ushort EngineerHeatCoolBuff; //工程机器人枪口热量冷却50.8倍枪身热量射速为当前等级射速的百分比，单位1:0.12 	0~768	0.12倍	
    public byte EngineerDefenseBuff;//工程机器人防御增益百分比，单位1:1%	0~100	
    public byte EngineerNegativeDefenseBuff;//工程机器人防御负增益百分比，单位1:1%	0~100	
    public ushort EngineerAttackBuff;//工程机器人攻击增益百分比，单位1:1%	0~100	
    public byte Infantry3HealBuff;//步兵3号机器人回血增益百分比，单位1:1%	0~100	
    public ushort Infantry3HeatCoolBuff;//步兵3号机器人枪口热量冷却50.8法射速为当前等级的射速的百分比，单位1:0.12倍	0~768	0.12倍	
    public byte Infantry3DefenseBuff;//步兵3号机器人防御增益百分比，单位1:1%	0~100	
    public byte Infantry3NegativeDefenseBuff;//步兵3号机器人防御负增益百分比，单位1:1%	0~100	
    public ushort Infantry3AttackBuff;//步兵3号机器人攻击增益百分比，单位1:1%	0~100	
    public byte Infantry4HealBuff;//步兵4号机器人回血增益百分比，单位1:1%	0~100	
    public ushort Infantry4HeatCoolBuff;//步兵4号机器人枪口热量冷却50.8法射速为当前等级的射速的百分比，单位1:0.12倍	0~768	
    public byte Infantry4DefenseBuff;//步兵4号机器人防御增益百分比，单位1:1%	0~100	
    public byte Infantry4NegativeDefenseBuff;//步兵4号机器人防御负增益百分比，单位1:1%	0~100	
    public ushort Infantry4AttackBuff;//步兵4号机器人攻击增益百分比，单位1:1%	0~100	
    public byte SentryHealBuff;//哨兵机器人回血增益百分比	0~100	
    public ushort SentryHeatCoolBuff;//哨兵机器人枪口热量冷却50.8法射速为当前等级的射速的百分比，单位1:0.12倍	0~768	
    public byte SentryDefenseBuff;//哨兵机器人防御增益百分比，单位1:1%	0~100	
    public byte SentryNegativeDefenseBuff;//哨兵机器人防御负增益百分比，单位1:1%	0~100	
    public ushort SentryAttackBuff;//哨兵机器人攻击增益百分比，单位1:1%	0~100	
    /// <summary>
    /// The per-robot groups end at offset 34, so this posture byte is at offset 35 and the five
    /// status bytes fill offsets 36–40.
    /// </summary>
    public byte SentryCurrentFormType;//哨兵机器人当前姿态
    public byte HeroRobotStatus;
    public byte EngineerRobotStatus;
    public byte Infantry3RobotStatus;
    public byte Infantry4RobotStatus;
    public byte SentryRobotStatus;
}
