using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;
using ICSharpCode.SharpZipLib.Core;

/// <summary>
/// Values are single bits, so a status byte can carry several of them at once. For example, 0x01 |
/// 0x08 = 0x09.
/// </summary>
public enum MAGZINESTATUS { 
    MANAZINE_NOMAL = 0x00,
    MANAZINE_SPEED_BLOCK = 0x01,
    MANAZINE_MOTOR_BLOCK = 0x02,
    MANAZINE_EMP = 0x04,
    MANAZINE_MOTOR_ERROR  =0x08,
    MANAZINE_SPEED_ERROR = 0x10
}

/// <summary>
/// Pack = 1 removes all padding, so field order and sizes define the wire bytes exactly. This
/// record is 11 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BaseRobotDevStatus
{
    public byte status;
    public byte online;
    public byte base_moto_one_status;
    public byte base_moto_one_block_status;
    public byte base_moto_one_online_status;
    public byte base_moto_two_status;
    public byte base_moto_two_block_status;
    public byte base_moto_two_online_status;
    public byte base_moto_three_status;
    public byte base_moto_three_block_status;
    public byte base_moto_three_online_status;
}

/// <summary>
/// There are two entries at 11 bytes each, so the whole record is 22 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BaseRobotDevStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public BaseRobotDevStatus[] baseRobotDevStatus;
}

enum BRIREREL_CAMERA_VERSION_E
{
    BRIREREL_CAMERA_VERSION_2018 = 1,
    BRIREREL_CAMERA_VERSION_2019 = 2,
    BRIREREL_CAMERA_VERSION_2024 = 3,
}
/// <summary>
/// At 10 bytes with no padding, each ushort starts at an odd or even offset exactly as listed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct MagazineStatus
{
    public byte status;
    public byte online;
    public ushort curBullet;
    public ushort TotalBullet;
    public ushort priErrorCode;
    public ushort subErrorCode;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct MagazineStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public MagazineStatus[] magazineStatus;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LineupWarning
{
    public byte TeamID;
    public byte IsFirstGame;
}

/// <summary>
/// This record is 8 bytes: five bytes, a ushort at offset 5, then errorCode at offset 7.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AttackRuneStatus
{
    public byte status;
    public byte online;
    public byte robotID;
    public byte teamid;
    public byte round;
    public ushort remainTime;
    public byte errorCode;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AttackRuneStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public AttackRuneStatus[] attackRuneStatus;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AttackRuneHitReq
{
    public byte attackRuneID;
}

/// <summary>
/// This record is 9 bytes. The ushorts start at offsets 3, 5 and 7.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FirePointStatus
{
    public byte status;
    public byte online;
    public byte curRobot;
    public ushort currentHp;
    public ushort totalHp;
    public ushort errorCode;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FirePointStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public FirePointStatus[] firePointStatus;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct KillAchievementData
{
    public Byte team;
    public Byte killnum;
    public Byte isace;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GroundLightStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] groundLightStatus;
}
/// <summary>
/// robotID is a 4-byte int, so the record is 5 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct KickOffRobotNotify
{
    public int robotID;
    public byte reason;
}

/// <summary>
/// There are 22 slots, matching DataManager.TOTAL_ROBOT_NUM, for 88 bytes in total.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CheckInTimeStampNotifyData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public UInt32[] time;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientStatusSync
{
    public int clientID;
    public int status;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AllClientStatusSync
{
    /// <summary>
    /// There is one byte per client. The 12 matches DataManager.TOTAL_CLIENT_NUM.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] status;
}
/// <summary>
/// These counts fix the array lengths used in the sync records. Changing them alone does not resize
/// any SizeConst.
/// </summary>
public static class DataManager
{
    //总机器人数量
    public const int TOTAL_ROBOT_NUM = 22;
    //总客户端数量
    public const int TOTAL_CLIENT_NUM = 12;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BattleFirstData
{
    public Byte progress;
    public Byte isPaused;
}
/// <summary>
/// The float is unaligned at offset 1, giving a 5-byte item. Eight of them make BuffSlot 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BuffItem
{
    public byte buffId;
    public float cdTime;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BuffSlot
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public BuffItem[] buffArray;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct CurrentProgress
{
    public int curProgress;
    public Byte isPaused;
}
/// <summary>
/// This record is 4 + 1 + 6×4 + 20×4 = 109 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IslandEnergyData
{
    public Int32 captureId;
    public Byte islandFreeze;
    public float islandDisbleTime;
    public float islandFixDisbleTime;
    public float red_tempEnergy;
    public float blue_tempEnergy;
    public float red_cacheEnergy;
    public float blue_cacheEnergy;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public Int32[] robotsArr;
}
/// <summary>
/// This record is 8 + 8 + 4 + 4 + 1 + 4 + 4 + 1 = 34 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BuffDataSync
{
    public ulong role_s0id;
    public ulong buff_uid;
    public uint buff_tid;
    public uint buff_level;
    public byte buff_visible;
    public float buff_max_time;
    public float buff_left_time;
    public byte operation;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IslandNotify
{
    public Byte enable;
    public Byte team;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct JudgeMessage
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public Byte[] message;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HealthCalc
{
    public ushort healthPointStart;
    public ushort healthPointFull;
    public ushort bulletHurt;
    public ushort golfHurt;
    public ushort impactHurt;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ArmorParaConfigItem
{
    public float tigger_press;
    public float bullent_max_press;
    public float golf_min_press;
}

/// <summary>
/// This record is 21 bytes, with amor_life starting at offset 1. AmorLife below has the identical
/// layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AmorLifeNotify
{
    public byte amorId;
    public float amor_life;
    public UInt32 golf_count;
    public UInt32 bullet_count;
    public UInt32 collision_count;
    public UInt32 sum_check;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AmorLife
{
    public byte amorId;
    public float amor_life;
    public UInt32 golf_count;
    public UInt32 bullet_count;
    public UInt32 collision_count;
    public UInt32 sum_check;
}


/// <summary>
/// This record is 1 + 128 + 64 = 193 bytes. The text fields are raw bytes, so any encoding is left
/// to the reader.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventTitleAndZoneNotify
{
    public Byte isLocalData;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public Byte[] eventTitle;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
    public Byte[] zoneName;
}
/// <summary>
/// This record is 15 bytes. The two UInt32 colour fields sit at offsets 7 and 11.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Device_LightEffect_Commond
{
    public Byte device_id;
    public UInt32 device_color;
    public Byte device_mode;
    public Byte device_both;
    public UInt32 RedRgb;
    public UInt32 BlueRgb;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LiftReport
{
    public byte error;
    public byte ctrlType;
    public byte state;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LightEffectBaseDevice
{
    public Byte baseDevice;
    public ushort gameProgress;
    public uint passtime;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LightEffectBlockHouse
{
    public Byte blockHouseOnBridge;
    public ushort gameProgress;
    public uint passtime;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LightEffectHeartBeat
{
    public Byte id;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LightEffectRecoverPoint
{
    public Byte recoverPoint;
    public ushort gameProgress;
    public uint passtime;
}

public enum BASEROBOTDEVCTRL
{
    SELFCHECK = 0x00,
    OPEN = 0x01,
    CLOSE = 0x02,
}

public enum BASEDEVICE_LIGHTEFFECT
{
    Invalid = 0,
    Normal = 1,
    TurnLightON = 2,
    QuickFlashingLight = 3,
    White = 4,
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
/// The second field selects what is exchanged, per its inline code list. The third field gives the
/// quantity.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct C2S_经济系统_Req_兑换子弹
{
    public byte clientid;
    public byte 兑换类型;   //1子弹 2爆发点数 3体能 4治疗 6充能 7复制份数
    public byte 兑换数量;   //需要兑换的数量
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct C2S_性能体系_Req_设置性能类型
{
    public byte robotid;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string 目标类型; // 攻防阵营
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string 性能类型; // 攻击人 防守人 平衡 测试专用
    public byte 是否设置副武器;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExceptionRecoverCardData
{
    public byte teamid;
    public byte robotid;
    public byte exception;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FeipoData
{
    public byte teamid;
    public byte robotid;
    public byte feipoid;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LiftControlReq
{
    public byte cmd;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GetCheckCapReq
{
    public byte res;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GetCheckCapAck
{
    public float checked_cap;
    public float voltage_first;
    public float voltage_final;
    public float measure_time;
    public float output_q_energy;
    public float recharing_q_energy;
    public uint date;
    public uint time;
}

public enum FlycatState
{
    Running,
    Resetted,
    PREPARED,
    Recycled,
    Error,
}

public enum FlycatCommand
{
    None,
    Reset,
    Prepared,
    Recycle,
}
public enum FlycatControlType
{
    Auto,
    Manual,
}
public enum FlycatErrorLevel
{
    Normal,
    Warning,
    Error,
}
public enum LiftCommand
{
    None,
    Rise,
    Fall,
}

public enum LiftState
{
    Running,
    Up,
    Down,
    Error,
}
public enum LiftControlType
{
    Auto,
    Manual,
}
public enum LiftErrorLevel
{
    Normal,
    Warning,
    Error,
}
#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
/// <summary>
/// The 22-element arrays follow TOTAL_ROBOT_NUM and the 12-element array follows TOTAL_CLIENT_NUM.
/// The trailing float depends on every earlier size being exact.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FirstSync
{
    public Byte gameMode;
    public BattleFirstData battleFirstData;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotFirstData[] robotsFirstData;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public Byte[] clinetStatus;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public RobotStatusNotify[] robotstatus;
    public float courtYawOffset;
}
#endif
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExceptionCapData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public Byte[] robotcapex;
}
public enum BULLET_TYPE
{
    //哨兵默认型号
    NORMAL = 1,
    //空军
    GOLFBALL,
    //哨兵红蓝弹丸
    STRIKE,
}
#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
public interface INotifier
{
    void AddEvent(int id, Delegate del);
    void RemoveEvent(int evtId, Delegate del);
    void PostEvent(BaseEvent evt);
    void SendEvent(BaseEvent ev);
    void Clear();
}
#endif
/// <summary>
/// This record is 32 + 5×4 + 4 = 56 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ICRAResultSync
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string teamName;
    public int round;
    public int blueTeamDamage;
    public int gameLeftTime;
    public int redTeamDamage;
    public int attendRobotNumber;
    public float score;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirplanePark_SetStatus
{
    public Byte ctrl_state;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct AirplanePark_Status
{
    public Byte sys_state;
    public Byte work_state;
}

#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
/// <summary>
/// The three-element arrays are indexed in parallel, with one limit of each kind per slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GameLimit
{
    public ushort powerThreshold;
    public ushort powerBuffer1;
    public ushort powerBuffer2;
    public ushort powerMaxhurt;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] powerHurtTab;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public ShooterLimit[] shooterLimits;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public HeatLimit[] heatLimits;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public ShooterFreqLimit[] freqLimits;
}
#endif
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GameModeSync
{
    public int GameMode;
}
public enum GameStateInGameProcType
{
    None = 0,  //忽略
    Free = 1,  //自由活动时间
    CountDown30Sec = 2,  //知己知彼
    SelfCheck = 3,  //裁判检查
    Freeze = 4,  //即将开始
    Battle = 5,  //比赛中
    Validate = 6,  //数据校验
}
public enum HPCHANGE_REASON
{
    ATTACK = 0,
    OVERSPEED = 1,
    OVERCLOCK = 2,
    POWEROVERFLOW = 3,
    MODULEOFFLINE = 4,
    DEC_AREA = 5,
    PUNISH = 6,
    UVA_ILLEGAL = 7,
    RFID_ADD_BLOOD = 8,
    TEST = 9,
    RUNE = 10,    //神符
    RECOVER = 11, //治疗区
    SERVERRESET = 12,
    SERVERKILL = 13
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct BaseDefenceNotify
{
    public Byte baseid;
    public Byte defenceType; //前哨盖or基地盖
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GripperReleasePreNotify
{
    public byte id;
    public float time;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GripperStateNotify
{
    public Byte isConnect;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] isHasMinerals;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] errors;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] gripperStates;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ElevatorAck//升降台
{
    public Byte result;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientCustomControlData
{
    public int robotid;
    public int datalen;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
    public Byte[] data;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientVersion
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public int[] version;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ErrorInfo
{
    public byte errorCode;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExchangeStateNotify
{
    public int teamID;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public Byte[] IDs;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HeartBeat//req:env->server  
{
    public byte reserved;
}

/// <summary>
/// This record is 2 + 2 + 12 + 1 + 2 = 19 bytes, so heatCDStep sits at offset 17.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HeatLimit
{
    public ushort heatSpdThreshold;
    public ushort heatSpdMaxHurt;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] heatHurtTab;
    public byte heatCDFreq;
    public ushort heatCDStep;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrCfgSetAck
{
    public Byte errCode;
};

/// <summary>
/// This record is 8×8 + 8×2 + 8 = 88 bytes. The three arrays are indexed per motor in parallel.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrRmMotorsStatus
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Int64[] real_position;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Int16[] real_speed;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Byte[] real_temperature;
};

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetActuator
{
    public Byte actuator0;
    public Byte actuator1;
};

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetActuatorAck
{
    public Byte actuator0;
    public Byte actuator1;
};

#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
/// <summary>
/// The Ack structs below return the seq in seq_ack, with err_code first.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType1
{
    public UInt16 start_led_index;
    public UInt16 led_num;
    public LedColor color;
    public UInt32 seq;
};
#endif

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType1Ack
{
    public Byte err_code;
    public UInt32 seq_ack;
}

#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
/// <summary>
/// The array always holds 128 colours on the wire. led_num is a separate field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType2
{
    public UInt16 start_led_index;
    public UInt16 led_num;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public LedColor[] leds_colors;
    public UInt32 seq;
};
#endif

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType2Ack
{
    public Byte err_code;
    public UInt32 seq_ack;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType3
{
    public Byte light_effect;
    public UInt16 time_span;
    public UInt32 seq;
};

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetLightsRgbType3Ack
{
    public Byte err_code;
    public UInt32 seq_ack;
}

#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
/// <summary>
/// The four arrays hold 8 entries each, indexed per motor. seq follows them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetRmMotorsCfg
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public speed_mode_pid_t[] speed_pid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public position_mode_pid_t[] position_pid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public float[] trans_ratio;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Byte[] is_status_return; 

    public UInt32 seq;
};
#endif

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetRmMotorsCfgAck
{
    public Byte err_code;
    public UInt32 seq_ack;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetRmMotorsMoveVal
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Byte[] loop_mode;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public Int64[] expect_val;
};

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrSetValAck
{
    public Byte errCode;
};

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct IOCtrTriggerVal
{
    public Byte DP1_input_val_before;
    public Byte DP3_input_val_before;
    public Byte DP1_input_val_after;
    public Byte DP3_input_val_after;
    public UInt32 sys_tick_ms;
};

#if !SELVAVEL_LOG // uses the server's types; the log viewer builds without it
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EnvDevicesDescripeAck
{
    public RobotDynamicUIStr name;
}
#endif

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EnvDevicesDescripeReq
{
    public Byte res;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Env_Heart_Beat
{
    public Byte status;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Env_Heart_Beat_Ack
{
    public UInt32 time;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server_Heart_Beat
{
    public Byte reserved;
}

/// <summary>
/// Each value here is set on FilterRule.load_type.
/// </summary>
public enum LogLoadType
{
    Log_RealTime = 0,
    Log_Local = 1,
}

/// <summary>
/// FilterRule compares these numeric values with the entry's logmode integer, so they must match
/// the numbers stored in log entries.
/// </summary>
public enum LogMode
{
    Log_DebugMode = 0,
    Log_GameMode = 1,
    Log_AllMode = 2,
}

/// <summary>
/// FilterRule compares these values with the entry's log_type integer. Log_All is a filter-only
/// value that entries are not tested against.
/// </summary>
public enum LogType
{
    Log_Robot = 0,
    Log_Env = 1,
    Log_Client = 2,
    Log_GameProc = 3,
    Log_Other = 4,
    Log_All = 5,
}
