/*
 * Packs the pre-match quick-sync snapshot: a mode byte, battle data, then per-robot arrays and
 * client status, laid out back to back with no padding.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 快速同步（赛前60s 显示）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct FirstSync
    {
        public byte gameMode;                   // 游戏模式
        public BattleFirstData battleFirstData; // 战斗首要信息
        /// <summary>
        /// The array must hold exactly 22 elements when marshalled, or the runtime throws
        /// ArgumentException.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public RobotFirstData[] robotsFirstData; // 机器人首要信息
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] clinetStatus;             // 客户端状态
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public RobotStatusNotify[] robotstatus; // 机器人状态
        public float courtYawOffset;            // 场地yaw偏移
    };
}
