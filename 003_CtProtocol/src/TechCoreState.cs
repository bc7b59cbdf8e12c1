/*
 * Reports one robot's arm state: online flag, core levels, float end pose, exchange flags and
 * timers, per-level success counts, motor and magnet readings, and cooperation timers. Fields are
 * packed with no padding, so their order and widths fix each byte offset of the record.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// 机械臂工作状态  (对应0xAA05)
/// gameinfo.TechState
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreState
{
    /// <summary>
    /// Offset 0; together with is_online and the three level bytes it forms the five-byte head.
    /// </summary>
    public byte robot_id;
    public byte is_online;
    //技术核心等级
    public byte techcore_level;
    //机器人当前可兑换的最大等级
    public byte max_level;
    //机器人当前可兑换的技术核心等级数
    public byte can_exchange_levels;
    //机械手末端坐标
    public float x;
    /// <summary>
    /// Like x and z, this is a four-byte float, unlike the int axes of TechCoreRealPosition.
    /// </summary>
    public float y;
    public float z;
    //机械手当前姿态
    public float pitch;
    public float roll;
    /// <summary>
    /// Ends the six-float pose, which runs from offset 5 through 28 right after the five leading
    /// bytes.
    /// </summary>
    public float yaw;

    //当前机械手位置的位置编号 控制小云台
    public UInt16 position_uid;
    //对抗状态
    public byte status;
    //放入兑换位标志位 是否放入
    public byte putin_state;
    //在兑换位是否已经移动完成
    public byte move_state;
    //在兑换位是否已经转动完成
    public byte rotate_state;
    //是否在兑换时被剥夺控制权
    public byte be_robbed;
    //是否已经进入机器人的装配区域
    public byte is_assembly_area;
    //离开装配区域倒计时
    public UInt16 leave_assembly_countdown;
    //单持技术核心交换单次固定耗时
    public UInt16 fix_timegap_both_complete;
    //单持技术核心交换单次剩余耗时
    public UInt16 left_timegap_both_complete;
    //当前满级技术核心可交换固定耗时
    public UInt16 fix_exchange_time_in_max_level;
    //满级技术核心交换剩余耗时
    public UInt16 left_time_in_max_level;
    //固定增益buff技术核心被夺取后交换的固定耗时
    public UInt16 fix_buffer_time_to_be_robbed;
    //固定增益buff技术核心被夺取后交换的剩余耗时
    public UInt16 left_buffer_time_to_be_robbed;
    //机械手错误码
    public UInt32 arm_error_code;
    //各等级兑换成功次数
    public byte success_times_for_lv1;
    /// <summary>
    /// One byte per level, so each success count holds 0–255.
    /// </summary>
    public byte success_times_for_lv2;
    public byte success_times_for_lv3;
    public byte success_times_for_lv4;
    //机械手移动补偿电机温度
    public byte move_compensation_motor_temperature;
    //机械手旋转补偿电机温度
    public byte rotation_compensation_motor_temperature;
    //	电磁铁电流
    public UInt16 magnet_current;
    //磁铁是否开启
    public byte magnet_is_open;
    //正在进行兑换
    public byte is_exchanging;
    //正在进行技术核心兑换协同的三个阶段的用时
    public UInt16 left_time_step1_for_cooperate;
    /// <summary>
    /// The three step timers and the fixed sync time are each unsigned 16-bit values, 0–65535.
    /// </summary>
    public UInt16 left_time_step2_for_cooperate;
    public UInt16 left_time_step3_for_cooperate;
    public UInt16 fix_sync_time_fo_cooperate;
    //开始协同前的剩余惩罚时间
    public int left_penalty_time_to_start_cooperate;
    //	对方未完成机械手复位
    public byte is_enemy_not_ready_to_coopertate;
    //	技术核心兑换的协同结束后阻止剥夺的强制硬等待时间
    public byte cooperate_soft_stop_duration;
    //技术核心兑换剥夺成功后拿走技术核心时的强制硬等待时间
    public byte cooperate_soft_stop_duration_max;
    //	电磁铁温度
    public short magnet_temperature;
}
