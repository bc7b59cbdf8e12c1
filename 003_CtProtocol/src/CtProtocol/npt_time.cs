/*
 * Defines NTP server lookup and time sync messages: the lookup request is one reserved byte and
 * the answer is one UInt32.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// NTP 时间服务器地址查询
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct NtpServerIpReq
    {
        public byte res;
    }

    /// <summary>
    /// NTP 时间服务器地址查询响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct NtpServerIpAck
    {
        public UInt32 IP;
    }

    /// <summary>
    /// NTP 时间同步请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct NtpTimeReq
    {
        /// <summary>
        /// Two UInt64 timestamps take 16 bytes.
        /// </summary>
        public UInt64 t1;
        public UInt64 t2;
    };

    /// <summary>
    /// NTP 时间同步请求响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct NtpTimeAck
    {
        /// <summary>
        /// t1 and t2 keep the request's order, so the first 16 bytes match NtpTimeReq and t3 adds
        /// bytes 16 to 23.
        /// </summary>
        public UInt64 t1;
        public UInt64 t2;
        public UInt64 t3;
    };
}
