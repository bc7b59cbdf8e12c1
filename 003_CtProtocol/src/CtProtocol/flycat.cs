using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 飞碟状态
    /// </summary>
    public enum FlycatState
    {
        /// <summary>
        /// Values are sent as a raw byte (sys_state in FlycatStatusSync), so they must stay within
        /// 0..255 and must not be renumbered.
        /// </summary>
        Running = 0,/*正常工作*/
        Resetted = 1,/*飞碟复位*/
        PREPARED = 2,/*飞碟准备发射状态*/
        Recycled = 3,/*飞碟回收*/
        Error = 4,/*系统错误*/
    };


    /// <summary>
    /// 飞碟控制类型
    /// </summary>
    public enum FlycatControlType
    {
        /// <summary>
        /// Carried in ctrl_state as a byte.
        /// </summary>
        Auto = 0,
        Manual = 1,
    };


    /// <summary>
    /// 飞碟错误级别
    /// </summary>
    public enum FlycatErrorLevel
    {
        /// <summary>
        /// The work_state field comment refers to this enum.
        /// </summary>
        Normal = 0,
        Warning = 1,
        Error = 2,
    };



    /// <summary>
    /// 飞碟命令
    /// </summary>
    public enum FlycatCommand
    {
        /// <summary>
        /// No StructLayout shown carries this command; keep the numeric values stable because they
        /// go over the wire.
        /// </summary>
        None = 0,
        Reset = 1,
        Prepared = 2,
        Recycle = 3,
    };

    /// <summary>
    /// 飞碟发射状态同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct FlycatStatusSync
    {
        /// <summary>
        /// All 13 fields are single bytes, so the layout is 13 bytes with no padding whatever Pack
        /// is set to.
        /// </summary>
        public byte team_id;                    // 队伍 ID
        public byte online;                     // 飞碟在线 1，离线 0
        /// <summary>
        /// The enums are read from raw bytes; a byte outside the defined values still casts to the
        /// enum type without error.
        /// </summary>
        public byte sys_state;                  // 飞碟复位状态，参考 FlycatState 枚举
        public byte ctrl_state;                 // 飞碟控制状态，参考 FlycatControlType 枚举
        public byte work_state;                 // 飞碟发射状态，参考 FlycatErrorLevel 枚举
        public byte battery;                    // 电池电量百分比
        public byte motor_one_online_error;     // 电机 1 错误，0 正常，1 错误
        public byte motor_two_online_error;     // 电机 2 错误，0 正常，1 错误
        public byte motor_one_overheat_error;   // 电机 1 过热，0 正常，1 错误
        public byte motor_two_overheat_error;   // 电机 2 过热，0 正常，1 错误
        public byte low_battery_warning;        // 低电量报警，0 关闭，1 打开
        /// <summary>
        /// These thresholds are percentages in one byte, so meaningful values are 0..100.
        /// </summary>
        public byte low_battery_warning_threshold; // 低电量报警阈值，默认 20%
        public byte battery_renew_threshold;    // 低电量补位阈值，默认 30%
    };
}
