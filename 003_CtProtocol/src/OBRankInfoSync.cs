using System;
using System.Runtime.InteropServices;

/// <summary>
/// 对抗监测信息评分
/// 子类型 0x0213
/// 读取方法：
/// Global.gameStatus.OBrankInfoSync
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OBRankInfoSync
{
    /// <summary>
    /// Mixing one byte with Int32 fields gives 45 bytes under Pack = 1; no padding follows
    /// CurrentLeader.
    /// </summary>
    public Int32 CurrentWinReason;  //当前胜方判定
    /// <summary>
    /// Value 2 means neither side leads.
    /// </summary>
    public byte CurrentLeader;  //当前领先方 0 红方 1 蓝方 2 -
    public Int32 RedBaseHp;  //红方基地血量
    public Int32 BlueBaseHp;  //蓝方基地血量
    public Int32 RedOutpostHp;  //红方前哨站血量
    public Int32 BlueOutpostHp;  //蓝方前哨站血量
    public Int32 RedOutpostDeadCount;  //红方前哨站死亡次数
    public Int32 BlueOutpostDeadCount;  //蓝方前哨站死亡次数
    public Int32 RedTotalDamage;  //红方总伤害
    public Int32 BlueTotalDamage;  //蓝方总伤害
    public Int32 RedTotalHp;  //红方总血量
    public Int32 BlueTotalHp; //蓝方总血量
}
