/*
 * Reports launch point state, and FirePointStatusSyncData packs two 9-byte FirePointStatus records
 * into 18 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 发射点状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct FirePointStatus
    {
        public byte status;                 // 工作状态
        public byte online;                 // 是否在线
        public byte curRobot;               // 当前机器人
        /// <summary>
        /// With Pack = 1 this field starts at offset 3, right after the three status bytes, not at
        /// an aligned offset 4.
        /// </summary>
        public UInt16 currentHp;            // 当前血量
        public UInt16 totalHp;              // 总血量
        public UInt16 errorCode;            // 错误码
    };

    /// <summary>
    /// 发射点状态同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct FirePointStatusSyncData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public FirePointStatus[] firePointStatus;
    };
}
