/*
 * Syncs island energy mechanism data and activation notices, and IslandEnergyData packs to 4 + 1 +
 * 24 + 80 = 109 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 岛上能量机关信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IslandEnergyData
    {
        public Int32 captureId;                                   // 捕获ID
        public byte islandFreeze;                                 // 是否冻结
        /// <summary>
        /// Because islandFreeze is a single byte, this float and the five after it start at odd
        /// offsets, from 5 onward, under Pack = 1.
        /// </summary>
        public float islandDisbleTime;                            // 失能时间
        public float islandFixDisbleTime;                         // 固定失能时间
        public float red_tempEnergy;                              // 红方临时能量
        public float blue_tempEnergy;                             // 蓝方临时能量
        public float red_cacheEnergy;                             // 红方缓存能量
        public float blue_cacheEnergy;                            // 蓝方缓存能量

        /// <summary>
        /// Twenty Int32 entries take 80 bytes, and the array must have exactly 20 elements to
        /// marshal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public Int32[] robotsArr;                                 // 机器人方队占领情况
    };

    /// <summary>
    /// 能量机关激活通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IslandNotify
    {
        /// <summary>
        /// IslandNotify is two bytes.
        /// </summary>
        public byte enable;                                      // 是否激活
        public byte team;                                        // 队伍标识
    };
}
