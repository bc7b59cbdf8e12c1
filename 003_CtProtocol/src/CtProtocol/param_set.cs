using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 血量设置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HealthCalc
    {
        /// <summary>
        /// Five UInt16 fields make this 10 bytes; no damage value can exceed 65535.
        /// </summary>
        public UInt16 healthPointStart;     // 初始血量，默认 default 0
        public UInt16 healthPointFull;      // 满血血量，默认 default 0
        public UInt16 bulletHurt;           // 子弹命中血量，默认 default 10
        public UInt16 golfHurt;             // 高尔夫击杀，默认 default 500
        public UInt16 impactHurt;           // 模拟飞行器碰撞，默认 default 50
    };
    /// <summary>
    /// 获取运动供电电容检测结果
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GetCheckCapReq
    {
        /// <summary>
        /// A placeholder byte, so the request still has a nonzero size for marshalling.
        /// </summary>
        public byte res;                     // reserved
    };

    /// <summary>
    /// 获取运动供电电容检测结果响应
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GetCheckCapAck
    {
        /// <summary>
        /// Six floats take offsets 0..23, and date and time follow at 24 and 28, giving 32 bytes in
        /// total.
        /// </summary>
        public float checked_cap;             // 检测到的电容值（F）
        public float voltage_first;           // 静置下的电容电压（V）
        public float voltage_final;           // 放电后的电压（V）
        public float measure_time;            // 测量时间（秒）
        public float output_q_energy;         // 放电能量（焦耳）
        public float recharing_q_energy;      // 充电能量（焦耳）

        /// <summary>
        /// Date and time are separate 32-bit values; no encoding for them is defined in this
        /// struct.
        /// </summary>
        public UInt32 date;                     // 本次检测对应的日期
        public UInt32 time;                     // 本次检测对应的时间（精度到秒）
    };
}
