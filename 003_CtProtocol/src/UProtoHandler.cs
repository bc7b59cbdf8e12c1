/*
 * Declares packed message structs for outpost control, penalties, performance, capacitor and
 * sensor readings, RFID, radar, relogin buffs, team data, UI state and shooter limits. Each uses
 * sequential layout with Pack = 1, so fields sit in declaration order with no padding and a
 * struct's byte size is the plain sum of its fields. Changing a field's order or type moves every
 * later offset. ByValArray fields are inlined at their SizeConst length, and PenaltyInfo,
 * PerformanceSyncInfo, RFIDInvalidInfo, ReLoginBuff and ServerLogicState are embedded by value
 * inside the structs that hold them.
 */
using StateCode;
using System.Runtime.InteropServices;

/// <summary>
/// Five bytes in all: cmd at offset 0 and seq at offset 1, which Pack = 1 leaves unaligned.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OutPostArmorResetReq
{
    public byte cmd;
    public uint seq;
}


/// <summary>
/// Same field order and types as OutPostArmorResetReq, so the two share an identical 5-byte layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OutPostArmorResetAck
{
    public byte cmd;
    public uint seq;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OutPostArmorResetFinish
{
    public long position;
}


/// <summary>
/// Packs to 28 bytes, with cur_temperature at offset 3 and spin_speed_ratio at offset 8. Default
/// packing would have moved both to aligned positions and grown the struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OutpostDeviceStatusSync
{
    public byte robot_id;
    public byte online;
    public byte status_code;
    public int cur_temperature;
    public byte temperature_warning;
    public float spin_speed_ratio;
    public byte motor_online;
    public byte motor_current_warning;
    public byte motor_speedover_warning;
    public byte is_magnet_on;
    public byte action_timeout;
    public byte dart_board_ir_online;
    public byte dart_board_broken_err;
    public uint irled_status_left;
    public uint irled_status_right;
    public byte heartbeat_error;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PenaltyInfo
{
    public byte robotId;
    public byte penaltyType;
    /// <summary>
    /// penaltyReason is always 120 bytes inline, and marshalling expects an array of exactly that
    /// length, so each PenaltyInfo is 1 + 1 + 120 = 122 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 120)]
    public byte[] penaltyReason;
}


/// <summary>
/// Fifty-six PenaltyInfo entries of 122 bytes follow uploadType, giving 1 + 56 × 122 = 6833 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PenaltyTableInfos
{
    public byte uploadType;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
    public PenaltyInfo[] infos;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PenaltyTableInfosAck
{
    public byte uploadType;
    public byte state;
}


/// <summary>
/// Holds two 4-element arrays of 16-byte PerformanceSyncInfo, hero first and infantry second, for
/// 128 bytes in total.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PerformanceSync
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public PerformanceSyncInfo[] hero;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public PerformanceSyncInfo[] infantry;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PerformanceSyncInfo
{
    public int subPoint;
    public int hp;
    public int cachepower;
    public int shootspeed;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PushCAPInfo
{
    public float voltage_first;
    public float voltage_final;
    public float measure_time;
    public float output_q_energy;
    public float recharing_q_energy;
    public float measure_cap;
    public float check_cap;
}


/// <summary>
/// Shares several field names with PushCAPInfo but in a different order, so the 32-byte layout here
/// cannot be read as the 28-byte one or the reverse.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PushCAPRTInfo
{
    public float voltage;
    public float output_current;
    public float recharging_current;
    public float voltage_first;
    public float measure_time;
    public float measure_cap;
    public float recharing_q_energy;
    public float output_q_energy;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct PushSensorInfo
{
    public float voltage;
    public float output_current;
    public float recharging_current;
    public byte status;
}


/// <summary>
/// 24 bytes: two uints, the 12-byte deviceId array at offset 8, then reserved at offset 20.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct QueryRobotInfoResult
{
    public uint loader_version;
    public uint app_version;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] deviceId;
    public uint reserved;
}


/// <summary>
/// Packs to 8 bytes, with the float time at offset 1 between the enable byte and the three capture
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RFIDInvalidInfo
{
    public byte enable;
    public float time;
    public byte capture0;
    public byte capture1;
    public byte capture2;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RFIDNotify
{
    public byte s0id;
    public byte flag;
    public byte type;
    public byte area;
    public byte data0;
    public byte data1;
    public byte data2;
    public byte data3;
    public byte data4;
    public byte data5;
}


/// <summary>
/// 48 bytes: two 3-byte arrays, one inline 8-byte RFIDInvalidInfo, two 2-element RFIDInvalidInfo
/// arrays of 16 bytes each and two trailing bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RFIDSync
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] redUplands;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public byte[] blueUplands;
    public RFIDInvalidInfo island;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public RFIDInvalidInfo[] baseArea;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public RFIDInvalidInfo[] outpostArea;
    public byte redBloodPoint;
    public byte blueBloodPoint;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RadarMarkPositionInfo
{
    public ushort hero_pos_x;
    public ushort hero_pos_y;
    public ushort engineer_pos_x;
    public ushort engineer_pos_y;
    public ushort infan_3_pos_x;
    public ushort infan_3_pos_y;
    public ushort infan_4_pos_x;
    public ushort infan_4_pos_y;
    public ushort infan_5_pos_x;
    public ushort infan_5_pos_y;
    public ushort sentry_pos_x;
    public ushort sentry_pos_y;
}


/// <summary>
/// 20 bytes. targetRobotID is a ushort here, and isHighLight and isShow are single bytes at offsets
/// 14 and 15, just before markProcess.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RaderInfoToClient
{
    public ushort targetRobotID;
    public float targetPosX;
    public float targetPosY;
    public float torwardAngle;
    public byte isHighLight;
    public byte isShow;
    public float markProcess;
}


/// <summary>
/// Each buff record is 8 + 4 + 4 + 1 + 4 + 4 + 32 = 57 bytes, with buff_max_time unaligned at
/// offset 17.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ReLoginBuff
{
    public ulong buff_uid;
    public uint buff_tid;
    public uint buff_level;
    public byte buff_visible;
    public float buff_max_time;
    public float buff_left_time;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] buff_msg_params;
}


/// <summary>
/// An 8-byte role id followed by eight inline ReLoginBuff records, 8 + 8 × 57 = 464 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ReLoginDataSync
{
    public ulong role_s0id;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public ReLoginBuff[] buffs;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RecoverCardStatus
{
    public byte redcard;
    public byte bluecard;
}


/// <summary>
/// data is always a 15000-byte inline buffer whatever dataLen holds, so the struct is 15004 bytes.
/// dataLen travels beside the array and does not size it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S0ProtoTeamCampNotify
{
    public int dataLen;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15000)]
    public byte[] data;
}


/// <summary>
/// Same shape as the camp notify but with a 2000-byte buffer, 2004 bytes in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S0ProtoTeamInfoNotify
{
    public int dataLen;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2000)]
    public byte[] data;
}


/// <summary>
/// teamid comes before dataLen, so data starts at offset 8 and the struct is 15008 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S0ProtoTeamLogoNotify
{
    public int teamid;
    public int dataLen;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15000)]
    public byte[] data;
}


/// <summary>
/// 14 bytes: two flag bytes, then the three int fields starting at offset 2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SHIELDDATA
{
    public byte redHasShield;
    public byte blueHasShield;
    public int redShield;
    public int blueShield;
    public int shieldMax;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Safety_SetFlycatStatus
{
    public byte work_state;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Screen_Heart_Tick
{
    public byte state;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SensorTotalEnergy
{
    public float total_energy;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerLogicState
{
    public byte m_idConflict;
    public byte m_connectionState;
}


/// <summary>
/// Ends with the 2-byte ServerLogicState embedded by value, for 23 bytes. uiExceptionBoxState sits
/// at offset 13 and uiExceptionTime at offset 17.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerUIState
{
    public int robotUsrid;
    public int uiRobotBkImgState;
    public byte uiTopbarState;
    public byte uiTriCricState;
    public byte uiBloodState;
    public byte uiBuffGridState;
    public byte uiSelfCheckLayerState;
    public int uiExceptionBoxState;
    public float uiExceptionTime;
    public ServerLogicState m_logicState;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerVersion
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] version;
}


/// <summary>
/// 25 bytes: six 4-byte counters, timestamps and times, then a single currAlertLevel byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SeverFrameRateAlertNotify
{
    public int yellowRateWarningCount;
    public int redRateWarningCount;
    public uint lastYellowTimestamp;
    public uint lastRedTimestamp;
    public int lastYellowGameLeftTime;
    public int lastRedGameLeftTime;
    public byte currAlertLevel;
}


/// <summary>
/// 18 bytes: a float threshold, a ushort maximum, then a 12-byte table. ShooterLimit below has the
/// same layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShooterFreqLimit
{
    public float shooterFreqThreshold;
    public ushort shooterFreqMaxHurt;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] shooterFreqHurtTab;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ShooterLimit
{
    public float shooterSpdThreshold;
    public ushort shooterSpdMaxHurt;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] shooterSpdHurtTab;
}
