/*
 * Syncs one ICRA result row: a 32-byte ANSI team name, then five Int32 fields and a float score,
 * 56 bytes in total.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// ICRA结果同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ICRAResultSync
    {
        /// <summary>
        /// ByValTStr keeps room for the terminating null, so at most 31 characters of the name
        /// survive marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string teamName;             // 队伍名
        public Int32 round;                 // 轮次
        public Int32 blueTeamDamage;        // 红方对蓝方造成的伤害（用整型对应lua类型）
        public Int32 gameLeftTime;          // 剩余时间
        public Int32 redTeamDamage;         // 红方受到伤害
        public Int32 attendRobotNumber;     // 出场机器人数量
        public float score;                 // 分数
    };
}
