/*
 * Defines packed messages for an uplink delay test: a start acknowledgement with a packet count
 * and an interval, a numbered data packet, and a report of maximum delays, loss counts and a
 * 187-entry loss table.
 */
using System.Runtime.InteropServices;
using RMCore.Entities;

namespace RMCore.Entities
{
    #region 延时测试上行
    /// <summary>
    /// 延时测试上行确认帧(开始)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayUpStartAck
    {
        public uint count;
        public uint interval;
    }

    /// <summary>
    /// 延时测试上行数据帧
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayUpData
    {
        public uint seq;
        public uint curTime;
        public uint wifiTime;
        /// <summary>
        /// With seq, curTime and wifiTime all 4-byte uint, the 12-byte header plus 368 data bytes
        /// makes a 380-byte packet, four bytes shorter than the downlink one.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 368)]
        public byte[] data;
    }
    #endregion

    #region 延时测试上行数据报告
    /// <summary>
    /// 向服务器报告接口延时记录
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class TestTimeDelayUpRecord
    {
        // 全局最大延时(ms)
        public uint globalDelay;
        //串口接受最大延时(ms)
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
