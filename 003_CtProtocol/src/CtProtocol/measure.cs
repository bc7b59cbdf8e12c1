/*
 * Defines start and stop measurement messages: the start request is two UInt32 periods, 8 bytes,
 * and the stop request and response are one reserved byte each.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 开始测量请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MeasureStartReq
    {
        public UInt32 max_prriod;           // 最大测量周期
        public UInt32 push_prriod;          // 推送周期
    };

    /// <summary>
    /// 开始测量响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MeasureStartRsp
    {
        public module_propert_t module;     // 模块信息
        /// <summary>
        /// status follows the module field directly, with no padding, since Pack = 1.
        /// </summary>
        public byte status;                 // 状态
    };

    /// <summary>
    /// 停止测量请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MeasureStopReq
    {
        /// <summary>
        /// The byte carries no data and gives the request a one-byte body.
        /// </summary>
        public byte res;
    };

    /// <summary>
    /// 停止测量响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MeasureStopRsp
    {
        public byte res;
    };
}
