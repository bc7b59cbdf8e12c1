/*
 * Defines missile telemetry and the overspeed, info and hit notifications, all packed with no
 * padding.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 导弹状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MissleData
    {
        public UInt16 speed;                // 导弹速度
        public UInt16 angle;                // 导弹角度
        /// <summary>
        /// The two UInt16 fields put the 64-bit timestamp at offset 4, for 12 bytes in all.
        /// </summary>
        public UInt64 unix_time_stamp;      // 时间戳
    };

    /// <summary>
    /// 导弹超速通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MissleOverSpeedNotify
    {
        public byte teamID;                // 队伍ID
        public byte id;                    // 导弹ID
        /// <summary>
        /// The speeds are signed 32-bit values at offsets 2 and 6, and isEffect ends the 11-byte
        /// struct at offset 10.
        /// </summary>
        public Int32 curSpeed;             // 当前速度
        public Int32 fixSpeed;             // 固定速度
        public byte isEffect;              // 是否有效
    };

    /// <summary>
    /// 导弹信息通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MissleInfoNotify
    {
        public byte teamID;                                   // 队伍ID
        /// <summary>
        /// teamID plus exactly four state bytes makes 5 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] states;                               // 导弹状态
    };

    /// <summary>
    /// 导弹命中通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MissileHitNotify
    {
        public Int32 HitRobotID;      // 命中机器人ID
        public Int32 Damage;          // 伤害值
        /// <summary>
        /// Even this validity field takes four bytes, so the hit notice is 12 bytes.
        /// </summary>
        public Int32 IsValid;         // 是否有效
    };
}
