/*
 * Defines the packed layouts for an IO controller board: PID and motion setup for eight motor
 * channels, motor status feedback, two actuator outputs, input trigger values and three ways to
 * set RGB LEDs. Each Ack struct for a request that has a seq field is five bytes: an error byte,
 * then a uint seq_ack. Every struct uses Pack = 1, so fields sit back to back.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 速度模式下的 PID 配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct speed_mode_pid_t
    {
        /// <summary>
        /// Seven floats, 28 bytes, and the layout matches position_mode_pid_t field for field.
        /// </summary>
        public float kp;
        public float ki;
        public float kd;
        public float integral_max;
        public float integral_separate_thresh;
        public float output_max;
        public float out_filter_coeff;
    }

    /// <summary>
    /// 位置模式下的 PID 配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct position_mode_pid_t
    {
        public float kp;
        public float ki;
        public float kd;
        public float integral_max;
        public float integral_separate_thresh;
        public float output_max;
        public float out_filter_coeff;
    }

    /// <summary>
    /// 电机模块配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IOCtrSetRmMotorsCfg
    {
        /// <summary>
        /// Each of the four arrays holds one entry per motor channel and must have exactly 8
        /// elements to marshal, so the struct totals 224 + 224 + 32 + 8 + 4 = 492 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public speed_mode_pid_t[] speed_pid;                   // 速度模式下的 PID 参数，取值范围 0.0~10.0
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public position_mode_pid_t[] position_pid;             // 位置模式下的 PID 参数，取值范围 0.0~10.0
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] trans_ratio;                            // ppr -> deg 的传动比，正数为圈角度，负数为弧度，需要电调和电机参数配置，仅针对安装后圆周运动有效
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] is_status_return;                        // 是否常发模块状态，0-包请求，1-常发
        /// <summary>
        /// seq sits at offset 488, after the four arrays.
        /// </summary>
        public uint seq;                                       // 包序号
    }

    /// <summary>
    /// 电机模块配置的响应格式
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IOCtrSetRmMotorsCfgAck
    {
        /// <summary>
        /// err_code is one byte, so under Pack = 1 seq_ack begins at offset 1 and the struct is 5
        /// bytes.
        /// </summary>
        public byte err_code;                                   // 0-正常，1-不正常
        public uint seq_ack;                                    // 包序号
    }

    /// <summary>
    /// 电机模块运动控制
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IOCtrSetRmMotorsMoveVal
    {
        /// <summary>
        /// Eight mode bytes are followed by eight 64-bit targets (C# long), 72 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] loop_mode;                              // 运动模式：0-不运动，1-速度模式，2-位置模式，3-位置+速度模式，4-3D模式
        /// <summary>
        /// expect_val is a signed 64-bit array, so negative targets can be expressed.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public long[] expect_val;                             // 目标速度/位置，3D模式时为整数 3D速度，单位：dps/sec；位置模式时为整数 3D 位置，单位：deg
    }

    /// <summary>
    /// 灯模块配置的响应格式
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IOCtrSetValAck
    {
        public byte errCode;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrCfgReq
    {
        /// <summary>
        /// The reserved byte gives the request a one-byte body with no content.
        /// </summary>
        public byte res; //reserved
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrCfgSetAck
    {
        public byte errCode; // 0->accepted, others->failed
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetActuator
    {
        /// <summary>
        /// Each actuator flag takes a full byte, and the ack mirrors this two-byte layout.
        /// </summary>
        public byte actuator0; // boolean value
        public byte actuator1; // boolean value
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetActuatorAck
    {
        public byte actuator0; // boolean value
        public byte actuator1; // boolean value
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrRmMotorsStatus
    {
        /// <summary>
        /// Five arrays of eight channels each are followed by one online byte: 16 + 64 + 16 + 8 +
        /// 16 + 1 = 121 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public UInt16[] real_angle;                         // 电机反馈的机械角度 [0,8191]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int64[] real_position;                       // 计算出的 3D 位置，需要传动比
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int16[] real_speed;                          // 当前的速度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] real_temperature;                     // 电机实时温度
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int16[] real_current;                        // 实际电机电流
        /// <summary>
        /// online_state is a single byte for the whole module, not one per channel.
        /// </summary>
        public byte online_state;                           // 在线情况，0-离线，1-正常在线，2-欠压告警，3-故障
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrTriggerVal
    {
        /// <summary>
        /// The before and after pairs for DP1 and DP3 take four bytes, so sys_tick_ms lands at
        /// offset 4, for 8 bytes in total.
        /// </summary>
        public byte DP1_input_val_before;
        public byte DP3_input_val_before;
        public byte DP1_input_val_after;
        public byte DP3_input_val_after;
        public uint sys_tick_ms;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType1
    {
        /// <summary>
        /// Carries one LedColor with a start index and a count, unlike Type2, which carries a
        /// per-LED array.
        /// </summary>
        public UInt16 start_led_index;
        public UInt16 led_num;
        public LedColor color;
        public uint seq;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType1Ack
    {
        public byte err_code;
        public uint seq_ack;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType2
    {
        public UInt16 start_led_index;
        public UInt16 led_num;
        /// <summary>
        /// leds_colors must hold exactly 128 entries when marshalled, whatever led_num says, and
        /// entries beyond led_num are still sent.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public LedColor[] leds_colors;
        public uint seq;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType2Ack
    {
        public byte err_code;
        public uint seq_ack;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType3
    {
        /// <summary>
        /// light_effect, time_span and seq occupy 1 + 2 + 4 = 7 bytes, and time_span starts at
        /// offset 1.
        /// </summary>
        public byte light_effect;
        public UInt16 time_span;
        public uint seq;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct IOCtrSetLightsRgbType3Ack
    {
        public byte err_code;
        public uint seq_ack;
    }
}
