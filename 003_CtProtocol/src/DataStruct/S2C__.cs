/*
 * Fixed-layout message structs and related enums, each struct mapped byte for byte onto a buffer
 * by the interop marshaller. Pack = 1 removes all padding, so a struct's marshalled size is the
 * plain sum of its fields, and multi-byte fields can start at odd offsets. Every ByValArray and
 * ByValTStr field has a fixed SizeConst, so no struct size depends on content, and an array must
 * hold exactly SizeConst elements when marshalled to unmanaged memory. CharSet.Ansi matters only
 * for the two string fields; every other field is numeric or a byte array. The marshaller copies
 * multi-byte values in the host's byte order.
 */
using System.Runtime.InteropServices;

namespace  DataStruct
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AirplanePark_SetStatus
    {
        public byte ctrl_state;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AirplanePark_Status
    {
        public byte sys_state;
        public byte work_state;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AllClientStatusSync
    {
        /// <summary>
        /// Fixed at 14 bytes, the same count as DataManager.TOTAL_CLIENT_NUM, but the attribute
        /// holds its own literal, so changing that constant does not resize this array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] status;
    };

    /// <summary>
    /// Size is 1 + 4 + 4 × 4 = 21 bytes, so amor_life starts at offset 1 and each uint after it
    /// also sits off a 4-byte boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AmorLife
    {
        public byte amorId;
        public float amor_life;
        public uint golf_count;
        public uint bullet_count;
        public uint collision_count;
        public uint sum_check;
    };

    /// <summary>
    /// Same field types in the same order as AmorLife, so the 21 bytes of one decode unchanged as
    /// the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AmorLifeNotify
    {
        public byte amorId;
        public float amor_life;
        public uint golf_count;
        public uint bullet_count;
        public uint collision_count;
        public uint sum_check;
    };

    /// <summary>
    /// 24 bytes, with the uints at offsets 0, 4, 8, 13 and 19, because the single bytes at 12, 17
    /// and 18 shift everything after them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ArmorLightInfoWatch
    {
        public uint server_lightmask;
        public uint robot_lightmask;
        public uint curHP;
        public byte armor_ctr_light_enable;
        public uint armor_ctr_light_cnt;
        public byte armor_monitor_change;
        public byte armor_monitor_enable;
        public uint robot_use_light_priority;
        public byte armor_use_func;
    };

    /// <summary>
    /// Three 4-byte floats, 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ArmorParaConfigItem
    {
        public float tigger_press;
        public float bullent_max_press;
        public float golf_min_press;
    };

    /// <summary>
    /// With no StructLayout attribute, this struct gets default sequential layout with natural
    /// alignment rather than Pack = 1, so padding may appear between its two fields.
    /// </summary>
    public struct AttackResult
    {
        public AttackSrcData src;
        public AttackerWeightData weight;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AttackRuneHitReq
    {
        public byte attackRuneID;
    };

    /// <summary>
    /// 8 bytes: five single bytes, then remainTime at offset 5, then errorCode at offset 7.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AttackRuneStatus
    {
        public byte status;
        public byte online;
        public byte robotID;
        public byte teamid;
        public byte round;
        public ushort remainTime;
        public byte errorCode;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct AttackRuneStatusSyncData
    {
        /// <summary>
        /// Two 8-byte entries are stored inline rather than as pointers, 16 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public AttackRuneStatus[] attackRuneStatus;
    };

    public enum BASEDEVICE_LIGHTEFFECT
    {
        /// <summary>
        /// Invalid = 0 is also the value of any unset field or default variable of this enum.
        /// </summary>
        Invalid = 0,
        Normal = 1,
        TurnLightON = 2,
        QuickFlashingLight = 3,
        White = 4,
    }

    public enum BASEROBOTDEVCTRL
    {
        /// <summary>
        /// SELFCHECK is 0, so default(BASEROBOTDEVCTRL) equals SELFCHECK.
        /// </summary>
        SELFCHECK = 0,
        OPEN = 1,
        CLOSE = 2,
    }

    public enum BLOCKHOUSE_LIGHTEFFECT
    {
        Invalid = 0,
        Yellow_Breathe = 1,
        Red = 2,
        Blue = 3,
        White = 4,
        Yellow = 5,
    }

    /// <summary>
    /// Numbering starts at 1, so default(BULLET_TYPE), which is 0, matches no named member.
    /// </summary>
    public enum BULLET_TYPE
    {
        NORMAL = 1,
        GOLFBALL = 2,
        STRIKE = 3,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BaseDefenceNotify
    {
        public byte baseid;
        public byte defenceType;
    };

    /// <summary>
    /// 50 bytes in all. dartboard_position is at offset 2, the byte flags fill offsets 4 to 23, the
    /// two uints follow at 24 and 28, and the trailing block starts at 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BaseRobotDevStatus
    {
        public byte shell_status;
        public byte online;
        /// <summary>
        /// Signed 16-bit value, so it can be negative.
        /// </summary>
        public short dartboard_position;
        public byte dartboard_inplace;
        public byte base_shell_one_sensor_status;
        public byte base_shell_two_sensor_status;
        public byte base_shell_three_sensor_status;
        public byte base_dartboard_sensor_status;
        public byte base_shell_moto_one_block_status;
        public byte base_shell_moto_one_online_status;
        public byte base_shell_moto_two_block_status;
        public byte base_shell_moto_two_online_status;
        public byte base_shell_moto_three_block_status;
        public byte base_shell_moto_three_online_status;
        public byte base_dartboard_moto_block_status;
        public byte base_dartboard_moto_online_status;
        public byte base_shell_selfcheck_status;
        public byte base_dartboard_selfcheck_status;
        public byte base_dartboard_move_timeout;
        public byte base_shell_open_timeout;
        public byte base_shell_close_timeout;
        public byte dart_board_ir_online;
        public byte dart_board_broken_err;
        /// <summary>
        /// Offsets 24 and 28.
        /// </summary>
        public uint ir_led_status_left;
        public uint ir_led_status_right;
        public byte base_shell_moto_one_over_heat;
        public byte base_shell_moto_two_over_heat;
        public byte base_shell_moto_three_over_heat;
        public byte base_dartboard_moto_over_heat;
        public byte base_shell_moto_one_over_current;
        public byte base_shell_moto_two_over_current;
        public byte base_shell_moto_three_over_current;
        public byte base_dartboard_moto_over_current;
        public byte base_shell_moto_one_over_speed;
        public byte base_shell_moto_two_over_speed;
        public byte base_shell_moto_three_over_speed;
        public byte base_dartboard_moto_over_speed;
        public byte dartboard_servo_error;
        /// <summary>
        /// A ushort at offset 45, placed between single-byte flags.
        /// </summary>
        public ushort dartboard_servo_errorcode;
        public byte led_current_error;
        public byte ntp_timestamp_error;
        public byte heartbeat_loss_rate_error;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BaseRobotDevStatusSyncData
    {
        /// <summary>
        /// Two inline 50-byte entries, 100 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public BaseRobotDevStatus[] baseRobotDevStatus;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BattleFirstData
    {
        /// <summary>
        /// progress is one byte here, while CurrentProgress.curProgress is a 4-byte int.
        /// </summary>
        public byte progress;
        public byte isPaused;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BigRuneHitRecordNotify
    {
        public byte teamId;
        public byte rounds;
        /// <summary>
        /// Starts at offset 2, and the struct totals 9 bytes.
        /// </summary>
        public float useTime;
        public byte isNewWR;
        public byte isNewTB;
        public byte betterTeamCnt;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BuffDataSync
    {
        /// <summary>
        /// 162 bytes: 8 + 8 + 4 + 4 + 1 + 4 + 4 + 1 + 128.
        /// </summary>
        public ulong role_s0id;
        public ulong buff_uid;
        public uint buff_tid;
        public uint buff_level;
        public byte buff_visible;
        public float buff_max_time;
        public float buff_left_time;
        public byte operation;
        /// <summary>
        /// Opaque 128 bytes. Nothing here defines their layout, so readers must agree on it
        /// elsewhere.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] msg_params;
    };

    /// <summary>
    /// Five bytes per item, so the 8-item BuffSlot array below marshals to 40 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BuffItem
    {
        public byte buffId;
        public float cdTime;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BuffSlot
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public BuffItem[] buffArray;
    };

    /// <summary>
    /// 1 + 32 + 32 + 1 = 66 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct C2S_性能体系_Req_设置性能类型
    {
        public byte robotid;
        /// <summary>
        /// Each string takes 32 bytes. With CharSet.Ansi the marshaller converts through the system
        /// ANSI code page and keeps a terminating null, so at most 31 bytes of text survive, and
        /// longer values are cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string 目标类型;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string 性能类型;
        public byte 是否设置副武器;
    };

    /// <summary>
    /// Three single bytes, 3 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct C2S_经济系统_Req_兑换子弹
    {
        public byte clientid;
        public byte 兑换类型;
        public byte 兑换数量;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CameraInfoPush
    {
        /// <summary>
        /// With the float at offset 2, the struct totals 6 bytes.
        /// </summary>
        public ushort FanSpeed;
        public float Temperature;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CheckInTimeStampNotifyData
    {
        /// <summary>
        /// 22 uints, 88 bytes. The count equals DataManager.TOTAL_ROBOT_NUM but is written as a
        /// literal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public uint[] time;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClearEnergyValue
    {
        public byte res;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientInitRuleParms
    {
        /// <summary>
        /// Three 10-byte arrays at offsets 0, 10 and 20, followed by OpenShellHpThredshold at
        /// offset 30, 32 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public ushort[] goldMineralCoins;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public ushort[] silverMineralCoins;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public ushort[] exchangeMineralLevelThreshold;
        public ushort OpenShellHpThredshold;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientRecvInfo
    {
        /// <summary>
        /// target_robot_id is a ushort here but a byte in ClientSendCMD, so the two structs cannot
        /// share a decoder. Total 10 bytes.
        /// </summary>
        public ushort target_robot_id;
        public float target_pos_x;
        public float target_pos_y;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientSendCMD
    {
        /// <summary>
        /// 14 bytes, with cmd_keyboard at 10, target_robot_id at 11 and cmd_source at 12.
        /// </summary>
        public ushort cmd;
        public float target_pos_x;
        public float target_pos_y;
        public byte cmd_keyboard;
        public byte target_robot_id;
        public ushort cmd_source;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientStatusSync
    {
        /// <summary>
        /// 8 bytes, with a 4-byte int status for one client, whereas AllClientStatusSync keeps one
        /// byte per client.
        /// </summary>
        public int clientID;
        public int status;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientVersion
    {
        /// <summary>
        /// Four ints, 16 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] version;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CurrentProgress
    {
        /// <summary>
        /// 5 bytes: an int followed by one byte.
        /// </summary>
        public int curProgress;
        public byte isPaused;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CustomMessage
    {
        /// <summary>
        /// 34 bytes, with the 30-byte payload at offset 4.
        /// </summary>
        public ushort sender_id;
        public ushort receiver_id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] data;
    };

    /// <summary>
    /// Internal, so it is visible only inside this assembly. Values start at 1, so 0 has no name.
    /// </summary>
    internal enum BRIREREL_CAMERA_VERSION_E
    {
        BRIREREL_CAMERA_VERSION_2018 = 1,
        BRIREREL_CAMERA_VERSION_2019 = 2,
        BRIREREL_CAMERA_VERSION_2024 = 3,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct DartInfoToSiloEnv
    {
        public byte dart_robot_connected_state;
    };

    /// <summary>
    /// V3_Decoder is 0, so default(DecoderSelecType) selects it.
    /// </summary>
    public enum DecoderSelecType
    {
        V3_Decoder = 0,
        V1_Decoder = 1,
        OtherVersion = 2,
        Warning_LenShort = 3,
        Error_FirstTagWrong = 4,
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct DeviceHMSCommonData
    {
        /// <summary>
        /// 8 bytes: a float, then two ushorts at offsets 4 and 6.
        /// </summary>
        public float heartbeat_loss_rate;
        public ushort theory_heartbeat_count;
        public ushort real_heatbeat_count;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct Device_LightEffect_Commond
    {
        /// <summary>
        /// 15 bytes, with device_color at offset 1, RedRgb at 7 and BlueRgb at 11.
        /// </summary>
        public byte device_id;
        public uint device_color;
        public byte device_mode;
        public byte device_both;
        public uint RedRgb;
        public uint BlueRgb;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BrirerelMcExchangesMatchModeSetRsp
    {
        public byte RetCode;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BrirerelMcSetExchangesMatchMatchfreq
    {
        public byte frequency_channel;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BrirerelMcSetExchangesMatchMatchfreqRsp
    {
        public byte ret_code;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct BrirerelMcSetExchangesMatchModeSetReq
    {
        public byte placeholder;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ElevatorAck
    {
        public byte result;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct EngineerWirelessChargingEnableSync
    {
        public byte robotS0Id;
        public byte wirelessChargingEnable;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct EnvDevicesDescripeAck
    {
        /// <summary>
        /// The embedded struct is laid out inline, so this struct's size is whatever that struct
        /// marshals to.
        /// </summary>
        public RobotDynamicUIStr name;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct EnvDevicesDescripeReq
    {
        public byte res;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct Env_Heart_Beat
    {
        public byte status;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct Env_Heart_Beat_Ack
    {
        /// <summary>
        /// One uint, 4 bytes.
        /// </summary>
        public uint time;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ErrorInfo
    {
        public byte errorCode;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct EventTitleAndZoneNotify
    {
        public byte isLocalData;
        /// <summary>
        /// Raw byte arrays, not strings, so no text conversion happens during marshalling. Encoding
        /// and termination are left to the code that fills or reads them. The struct totals 193
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] eventTitle;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] zoneName;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExceptionRecoverCardData
    {
        public byte teamid;
        public byte robotid;
        public byte exception;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExceptionRobotData
    {
        /// <summary>
        /// 154 bytes, with the arrays at offsets 0, 22, 66, 88 and 132. Each ushort array takes 44
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] robotCapErrorList;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public ushort[] capValueList;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] robotCapErrorList2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public ushort[] capValueList2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public byte[] rfidDetectNotifyList;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProClearOreRes
    {
        public byte res;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProCtrCMD
    {
        /// <summary>
        /// 7 bytes, with seq at offset 3 after three single bytes.
        /// </summary>
        public byte command;
        public byte reserved1;
        public byte reserved2;
        public uint seq;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProCtrCMDAck
    {
        /// <summary>
        /// 6 bytes, with seq at offset 2.
        /// </summary>
        public byte last_recved_cmd;
        public byte running_cmd;
        public uint seq;
    };

    /// <summary>
    /// No StructLayout attribute, so default sequential layout applies. With two ushorts there is
    /// no padding either way, giving 4 bytes.
    /// </summary>
    public struct ExchangeProErrorInfo
    {
        public ushort StackErrorCode;
        public ushort Reserved;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProErrorInfoNotify
    {
        /// <summary>
        /// 23 bytes. The four signed temperature shorts occupy offsets 10 to 17, and the five
        /// trailing flags fill 18 to 22.
        /// </summary>
        public byte TeamId;
        public byte IsOnline;
        public ushort ArmErrorCode;
        public byte RfidErrorCode;
        public byte RunningState;
        public byte Ir1State;
        public byte Ir2State;
        public byte Ir3State;
        public byte IrErrorCode;
        public short TempAlertVal;
        public short TempRmMotorRoll;
        public short TempRmMotorPitch;
        public short TempRmMotorPush;
        public byte MotorRollState;
        public byte MotorPitchState;
        public byte MotorPushState;
        public byte IsSoftwareEmergencyState;
        public byte IsHardwareEmergencyState;
    };

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ExchangeProLidarInfo
    {
        public byte state;
    };
}
