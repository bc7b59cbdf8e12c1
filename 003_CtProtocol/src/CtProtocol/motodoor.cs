/*
 * Models electric door status, a two-door sync message, pushed status, a set request and its
 * accept byte. MotoDoorStatus is four bytes, so the sync message is eight.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 单个电动门状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MotoDoorStatus
    {
        public byte online;
        public byte door_is_open;
        public byte door_is_auto;
        public byte error;
    };

    /// <summary>
    /// 电动门状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MotoDoorDevStatusSyncData
    {
        /// <summary>
        /// Exactly two entries must be present to marshal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public MotoDoorStatus[] silotDevStatus;                 /**< 电动门模块状态信息 */
    };

    /// <summary>
    /// 电动门推送状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MotoDoorPush
    {
        /// <summary>
        /// MotoDoorPush has the fields of MotoDoorStatus minus online: three bytes in the same
        /// order.
        /// </summary>
        public byte door_is_open;
        public byte door_is_auto;
        public byte error;
    };

    /// <summary>
    /// 电动门设置请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MotoDoorSetReq
    {
        /// <summary>
        /// Both bytes are always sent, so each request carries an open value and an auto-mode value
        /// together.
        /// </summary>
        public byte open_door;
        public byte door_automode;
    };

    /// <summary>
    /// 电动门设置响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MotoDoorSetAck
    {
        public byte is_accept;
    };
}
