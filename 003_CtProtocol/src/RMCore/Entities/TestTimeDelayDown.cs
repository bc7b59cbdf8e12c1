/*
 * Defines packed messages for a downlink delay test: a numbered data packet, a completion notice
 * carrying the packet count, and a report of maximum delays, loss counts and a loss table.
 */
using System;
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace RMCore.Entities
{
    #region 延时测试下行
    /// <summary>
    /// 延时测试下行数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayDownData
    {
        public uint seq;
        /// <summary>
        /// curTime is Int64 here, so the header is 16 bytes: seq (4), curTime (8) and wifiTime (4).
        /// </summary>
        public Int64 curTime;
        public uint wifiTime;
        /// <summary>
        /// The array marshals as exactly 368 bytes, so the whole packet is 16 + 368 = 384 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 368)]
        public byte[] data;
    }

    /// <summary>
    /// 延时测试完成标志
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayDownComplete
    {
        // 发送的数据包个数(方便计算机确定数据的个数)
        public uint count;
    }

    #endregion

    #region 延时测试下行数据报告
    /// <summary>
    /// 向计算机报告下行延时数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayDownRecord
    {
        // 全局最大延时(ms)
        public uint globalDelay;
        //串口传输最大延时(ms)
        public uint uartDelay;

        //串口丢包个数
        public byte uartLossCnt;
        //wifi丢包个数
        public byte wifiLossCnt;
        //丢包记录表
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 187)]
        public ushort[] wifiLossTab;
    }
    #endregion
}
