/*
 * Holds whole-robot limits: power thresholds and a 12-step penalty table, then three entries each
 * of shooter, heat and cooling limits. It also defines the 19-byte per-muzzle HeatLimit.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 整车限制
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GameLimit
    {
        // 功率限制
        public UInt16 powerThreshold;      // 功率阈值，默认值 450，单位：W，控制台设置模板
        /// <summary>
        /// Each power field is a UInt16, so values above 65535 cannot be expressed.
        /// </summary>
        public UInt16 powerBuffer1;        // 一级功率 buffer，默认值 20，控制台设置模板
        public UInt16 powerBuffer2;        // 二级功率 buffer（扣血起始），默认值 20，控制台设置模板
        public UInt16 powerMaxhurt;        // 触顶最大功率限制，默认值 800，单位：W，控制台设置模板

        /// <summary>
        /// Exactly 12 bytes, and after the four UInt16 fields this table starts at offset 8.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] powerHurtTab;      // 超功率惩罚系数曲线，默认值为一条直线，控制台设置模板

        // 发弹限制
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public ShooterLimit[] shooterLimits; // 允许的发射机构类型及各类型爆率限制，默认值为允许所有类型

        // 枪口热量限制
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public HeatLimit[] heatLimits;     // 各枪口热量限制按键，默认值为所有枪口超热量惩罚按键打开

        // 枪口冷却速度限制
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public ShooterFreqLimit[] freqLimits; // 各枪口冷却速度阈值，默认值为所有枪口冷却速度超速惩罚按键打开
    };

    /// <summary>
    /// 枪口热量限制
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HeatLimit
    {
        /// <summary>
        /// HeatLimit packs 2 + 2 + 12 + 1 + 2 = 19 bytes, so the three-entry heatLimits array spans
        /// 57 bytes.
        /// </summary>
        public UInt16 heatSpdThreshold;    // 热量阈值
        public UInt16 heatSpdMaxHurt;      // 热量最大惩罚

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] heatHurtTab;         // 超热量惩罚系数曲线

        /// <summary>
        /// The one-byte heatCDFreq puts heatCDStep at odd offset 17.
        /// </summary>
        public byte heatCDFreq;            // 冷却频率
        public UInt16 heatCDStep;          // 冷却步长
    };
}
