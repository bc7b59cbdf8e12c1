/*
 * Defines server-to-robot messages: a heartbeat, battle result codes, robot kick notices, a match
 * token announcement and change command, and module version reports. The token messages pair a
 * UInt16 length with a fixed 256-byte buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 心跳
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HeartBeat
    {
        public byte reserved; // 保留字段
    };

    /// <summary>
    /// 战斗结果
    /// </summary>
    public enum BATTLE_RESULT
    {
        /// <summary>
        /// Without explicit values these count from 0, so BA_IN_BATTEL is 0 and a zero-initialized
        /// result reads as still in battle, while BA_FORCE_DRAW is 4.
        /// </summary>
        BA_IN_BATTEL,
        BA_WIN,
        BA_LOSE,
        BA_DRAW,
        BA_FORCE_DRAW // 强制平局
    };

    /// <summary>
    /// 踢掉机器人
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct KickOffRobotNotify
    {
        public Int32 robotID;               // 机器人ID
        /// <summary>
        /// reason follows the Int32 ID directly, making the notice 5 bytes.
        /// </summary>
        public byte reason;
    };

    /// <summary>
    /// 公告信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GameSystemInfoNotify
    {
        public UInt16 tokenLen;                     // token长度
        /// <summary>
        /// The buffer always marshals all 256 bytes, and tokenLen, not the array length, holds the
        /// token's size, for 258 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] curMatchToken;               // 当前赛事token
    };

    /// <summary>
    /// 锦标赛系统管理员修改token命令
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GameManagerChangeTokenCMD
    {
        public UInt16 len;                      // 名称长度
        /// <summary>
        /// This has the same 2 + 256 = 258-byte shape as GameSystemInfoNotify.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] newToken;                // 新token名
    };

    /// <summary>
    /// 通知模块版本
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ModuleVersionData
    {
        public byte moudleID;                                   // 模块编号
        public Int32 moudleType;                                // 模块类型
        public Int32 moudleSubType;                             // 模块子类型

        /// <summary>
        /// Each version buffer must be exactly 32 bytes, and with the ID and the two Int32 types
        /// before them the struct totals 75 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] newMoudleVersion;                        // 最新版本
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] curMoudleVersion;                        // 当前版本

        public byte versionState;                               // 版本状态
        public byte moudleIsImportant;                          // 是否重要模块
    };
}
