/*
 * Carries hero deploy mode status, 16 bytes packed, and a two-byte lineup warning holding a team
 * ID and a first-game flag.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 英雄机器人部署模式信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HeroDeployModeInfoNotify
    {
        public byte robotid;             // 机器人ID
        public byte deployState;         // 部署状态，已部署 1，未部署 0
        /// <summary>
        /// canDeployment is two bytes wide, so loadingTime starts at offset 4, and reading it as a
        /// single byte would shift every later field.
        /// </summary>
        public Int16 canDeployment;      // 是否可部署
        public float loadingTime;        // 加载时间
        public float loadingMaxTime;     // 最大加载时间
        public UInt16 maxSnipeBullet;    // 每次部署内允许大弹丸发射最大数量
        public UInt16 snipeHitBullet;    // 部署模式下，大弹丸击中基地、前哨站的数量
    };

    /// <summary>
    /// 带队预警
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LineupWarning
    {
        public byte TeamID;              // 队伍ID
        public byte IsFirstGame;         // 是否第一局
    };
}
