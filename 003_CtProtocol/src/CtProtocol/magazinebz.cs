/*
 * Describes a magazine's status and the two-magazine sync message of 2 × 10 = 20 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 弹药箱状态
    /// </summary>
    public enum MAGZINESTATUS
    {
        /// <summary>
        /// Each nonzero value is a single bit, so a status byte of 0x0A tests true for both
        /// MANAZINE_MOTOR_BLOCK and MANAZINE_MOTOR_ERROR under a bitwise AND.
        /// </summary>
        MANAZINE_NOMAL = 0x00,
        MANAZINE_SPEED_BLOCK = 0x01,
        MANAZINE_MOTOR_BLOCK = 0x02,
        MANAZINE_EMP = 0x04,
        MANAZINE_MOTOR_ERROR = 0x08,
        MANAZINE_SPEED_ERROR = 0x10,
    };

    /// <summary>
    /// 发弹机构状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MagazineStatus
    {
        public byte status;                 // 工作状态 MAGZINESTATUS(唯一一个枚举类型，其他都用byte)
        public byte online;
        public UInt16 curBullet;            // 当前弹药数量
        public UInt16 TotalBullet;          // 总弹药量
        public UInt16 priErrorCode;         // 主要错误码，可用来判断电机是否堵转
        public UInt16 subErrorCode;         // 次要错误码，可用来判断电机是否堵转
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MagazineStatusSyncData
    {
        /// <summary>
        /// Exactly two MagazineStatus entries are required when marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public MagazineStatus[] magazineStatus;
    };
}
