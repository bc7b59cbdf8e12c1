using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    
    /// <summary>
    /// 兑换站信息同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeStateNotify
    {
        /// <summary>
        /// Pack = 1 puts the two ID bytes directly after this 4-byte field, so the struct is 6
        /// bytes with no padding.
        /// </summary>
        public Int32 teamID;                     // 队伍ID
        /// <summary>
        /// Marshalling needs exactly 2 elements here; a shorter or null array fails when the struct
        /// is converted to bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] IDs;                       // 机器人ID
    };

    /// <summary>
    /// 兑换站位姿信息同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProPosition
    {
        /// <summary>
        /// All six pose fields are 32-bit integers, unlike the float pose in ExchangeProState, so
        /// values must not be copied across without conversion.
        /// </summary>
        public Int32 x;                // 坐标x位置
        public Int32 y;                // 坐标y位置
        public Int32 z;                // 坐标z位置
        public Int32 pitch;            // 欧拉角 pitch
        public Int32 roll;             // 欧拉角 roll
        public Int32 yaw;              // 欧拉角 yaw
        /// <summary>
        /// The sequence number comes last, so the whole struct is 7 x 4 = 28 bytes.
        /// </summary>
        public UInt32 seq;              // uint32_t 类型的 Mispack 包序列
    };

    /// <summary>
    /// 兑换站实时位姿信息同步（底盘微动）
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProRealPosition
    {
        public Int32 x;                // 实时坐标x位置
        public Int32 y;                // 实时坐标y位置
        public Int32 z;                // 实时坐标z位置
        public Int32 pitch;            // 实时欧拉角 pitch
        public Int32 roll;             // 实时欧拉角 roll
        public Int32 yaw;              // 实时欧拉角 yaw
        /// <summary>
        /// Same 28-byte layout as ExchangeProPosition; the two structs can only be told apart by
        /// message type, not by size.
        /// </summary>
        public UInt32 seq;              // uint32_t 类型的 Mispack 包序列
    };

    /// <summary>
    /// 兑换站运矿机状态同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProState
    {
        /// <summary>
        /// Six single-byte fields come first and, with Pack = 1, the first float starts at offset 6
        /// with no alignment padding.
        /// </summary>
        public byte robot_id;                 // 机器人ID
        public byte is_online;                // 机器人是否在线
        public byte exchange_level;           // 自动运矿模式下，矿石兑换模式（1 级别为正常模式，2 级别为强硬模式）
        public byte IrState;                  // 红外管传感器连接状态1：2个均可用，2：只有1个可用，3：一个都不可用
        public byte IR1;                      // 0表示未检测到矿石，1表示检测到矿石
        public byte IR2;                      // 0表示未检测到矿石，1表示检测到矿石

        /// <summary>
        /// The chassis pose here is float, while the exchange station pose structs use Int32.
        /// </summary>
        public float x;                       // 底盘坐标x位置
        public float y;                       // 底盘坐标y位置
        public float z;                       // 底盘坐标z位置
        public float pitch;                   // 底盘姿态 pitch
        public float roll;                    // 底盘姿态 roll
        public float yaw;                     // 底盘姿态 yaw

        /// <summary>
        /// This block of five bytes starts at offset 30, after 6 bytes and 6 floats of 4 bytes
        /// each.
        /// </summary>
        public byte error_code;               // 错误码
        public byte gold_count;               // 金矿数量
        public byte silver_count;             // 银矿数量
        public byte state;                    // 运矿机工作状态
        public byte mineral_rfid_state;       // 运矿区域内是否有矿石 RFID（0 表示无矿石，1 表示有矿石）

        /// <summary>
        /// Offset 35: 30 plus 5 bytes. The field is unaligned, which Pack = 1 allows.
        /// </summary>
        public Int32 coins_exchange;          // 累计兑换所获得金币数，每 10 s 更新一次
        public float coins_add_rate;          // 金币获取速率，每 10 s 更新一次
        /// <summary>
        /// This is the last byte, so the total size is 35 + 4 + 4 + 1 = 44 bytes.
        /// </summary>
        public byte engineer_level;           // 当前工程机器人运动速度等级，取值范围为1~3，1为低速行驶速度，2为中速行驶速度，3为高速行驶速度
    };

    /// <summary>
    /// 兑换站底盘移动速度等级设置
    /// </summary>
    public struct ExchangeProSetArmRunSpeed
    {
        /// <summary>
        /// This struct has no StructLayout attribute, so it gets default sequential layout. Padding
        /// after the byte places seq at offset 4, unlike the packed structs.
        /// </summary>
        public byte speed;             // 设置移动速度，等级 1~3
        public uint seq;               // uint32_t 类型的 Mispack 包序列
    };

    /// <summary>
    /// 底盘移动速度等级设置应答
    /// </summary>
    public struct ExchangeProSetArmRunSpeedAck
    {
        /// <summary>
        /// The layout matches ExchangeProSetArmRunSpeed, including the default padding before seq.
        /// </summary>
        public byte speed;             // 接收到的速度
        public uint seq;               // uint32_t 类型的 Mispack 包
    };
}
