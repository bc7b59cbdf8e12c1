/*
 * Defines the map yaw offset, map click notifications with screen and map coordinates, and the
 * relay result listing which robots were sent to.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 角度信息同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MapAngleOffset
    {
        public float yawOffset; // 偏航角偏移 [0, 360] 以北为 0，角度增大方向为顺时针旋转
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MapClickInfoNotify
    {
        public byte teamid;                         // 队伍ID
        public byte isSendAll;                      // 是否全员发送
        /// <summary>
        /// Exactly seven entries are required, and with the two leading bytes this puts mode at
        /// offset 9 and screen_x at offset 13.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] robotid;                      // 机器人ID
        public byte mode;                           // 模式

        public byte enemy_id;                       // 敌方机器人ID
        public byte ascii;                          // 明码发送的ASCII
        public byte type;                           // 类型

        public UInt16 screen_x;                    // 屏幕X坐标
        public UInt16 screen_y;                    // 屏幕Y坐标

        /// <summary>
        /// map_x and map_y are floats at offsets 17 and 21, giving a 25-byte struct.
        /// </summary>
        public float map_x;                         // 地图X坐标
        public float map_y;                         // 地图Y坐标
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MapClickTransResult
    {
        public byte teamId;
        public byte is_send_all;                    // 布尔标志，判断是否发送给所有机器人
        public byte send_guard_fail;
        /// <summary>
        /// Three flag bytes, seven robot bytes and a type byte make 11 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] sent_robots; // 发送机器人数组
        public byte type;                         // 类型标记
    };
}
