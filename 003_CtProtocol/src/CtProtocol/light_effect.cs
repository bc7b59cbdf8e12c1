/*
 * Defines light-effect messages for the base, blockhouse and recovery point, each seven bytes: a
 * device byte, a UInt16 game progress and a UInt32 elapsed time. A one-byte heartbeat completes
 * the set.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 基地灯效
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LightEffectBaseDevice
    {
        public byte baseDevice;
        /// <summary>
        /// With Pack = 1, gameProgress sits at offset 1 and passtime at offset 3, and the other two
        /// effect structs share the same offsets.
        /// </summary>
        public UInt16 gameProgress;         // 比赛阶段
        public UInt32 passtime;             // 已过时间
    };

    /// <summary>
    /// 碉堡灯效
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LightEffectBlockHouse
    {
        public byte blockHouseOnBridge;
        public UInt16 gameProgress;         // 比赛阶段
        public UInt32 passtime;             // 已过时间
    };

    /// <summary>
    /// 灯效心跳
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LightEffectHeartBeat
    {
        /// <summary>
        /// The heartbeat body is just this byte.
        /// </summary>
        public byte id;
    };

    /// <summary>
    /// 回血点灯效
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct LightEffectRecoverPoint
    {
        public byte recoverPoint;
        public UInt16 gameProgress;         // 比赛阶段
        public UInt32 passtime;             // 已过时间
    };
}
