using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 矿石信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MineralInfoSync
    {
        /// <summary>
        /// Fields come in red/blue pairs: connection, gold, silver, then infrared.
        /// </summary>
        public byte isRedConnect;                               // 是否连接
        public byte isBlueConnect;

        public byte redGoldCount;                               // 金矿数量
        public byte redSilverCount;

        /// <summary>
        /// The trailing comments 金矿数量 and 银矿数量 label the pairs by position only; the field
        /// names say gold and silver for each team.
        /// </summary>
        public byte blueGoldCount;                              // 银矿数量
        public byte blueSilverCount;

        /// <summary>
        /// Two infrared sensors per team, matching IR1 and IR2 in ExchangeProState.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] redInfraredState;                        // 红外状态
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] blueInfraredState;
    };

    /// <summary>
    /// 兑换矿石通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MineralExchangeNotify
    {
        public byte teamId;                                     // 队伍ID
        public byte mineralType;                                // 矿石类型
        /// <summary>
        /// value is unaligned at offset 2, and level follows at 6, giving 7 bytes.
        /// </summary>
        public Int32 value;                                     // 数值
        public byte level;                                      // 等级
    };
}
