/*
 * Declares packed structs for robot configuration, live state and event messages. Sequential
 * layout with Pack = 1 keeps fields in declaration order with no padding, so each size is the
 * plain sum of its fields, and reordering or retyping one field shifts every offset after it.
 * ByValArray fields are inlined at their SizeConst length and must match it when marshalled.
 * RobotInitCfgTab, RobotArmorConfigData and RobotSyncData embed other structs by value, so those
 * inner layouts become part of theirs.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Ten ArmorParaConfigItem values are embedded inline, so this struct is exactly ten times that
/// item's size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotArmorConfigData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public ArmorParaConfigItem[] armorParaData;
}


/// <summary>
/// 13 bytes: five single bytes, then the two uint counters at offsets 5 and 9.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotArmorLife
{
    public byte ID;
    public byte target_mcu;
    public byte periph_version;
    public byte sensor_version;
    public byte error_code;
    public uint bullet_count;
    public uint golf_count;
}


/// <summary>
/// 97 bytes: a 2-byte userid and three single bytes, cpuID at offset 5, then 21 four-byte int and
/// float fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotBaseDataSync
{
    public ushort userid;
    public byte id;
    public byte type;
    public byte level;
    public uint cpuID;
    public int fixHp;
    public float fixPower;
    public float fixPowerBufferRecoverable;
    public float fixPowerBufferUnrecoverable;
    public float fixSmallSpeed;
    public float fixSmallFreq;
    public float fixSmallHeatEnergy;
    public float fixSmallHeatEnergyCoolRate;
    public float fixSmallSpeed2;
    public float fixSmallFreq2;
    public float fixSmallHeatEnergy2;
    public float fixSmallHeatEnergyCoolRate2;
    public float fixBigSpeed;
    public float fixBigFreq;
    public float fixBigHeatEnergy;
    public float fixBigHeatEnergyCoolRate;
    public float expOffer;
    public float curExpAddRate;
    public int curRebornCD;
    public float fixExpUpgradeNeed;
    public float fixExpAddRate;
    public int fixRebornCD;
}


/// <summary>
/// 30 bytes. buyRevivalPrice sits at offset 6 and the two short lock times at offsets 21 and 23,
/// after the run of seven status bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotBattleInfo
{
    public byte robots0id;
    public byte battleState;
    public byte canRemoteHeal;
    public byte canRemoteExchangeSmallBullet;
    public byte canRemoteExchangeBigBullet;
    public byte remaindBuyRevivalCount;
    public int buyRevivalPrice;
    public float BattleStateCountDown;
    public byte isOnHpPoint;
    public byte chassisPowerCtrl;
    public byte gimbalPowerCtrl;
    public byte shooterPowerCtrl;
    public byte isOccupiedFort;
    public byte isGaussianBlur;
    public byte isAtExchangeArea;
    public short shootSpeedExceededLockTime;
    public short chassisExceededLockTime;
    public byte heatExceededLock;
    public byte chassisWeakState;
    public ushort blindTimeByMissile;
    public byte isOnOutpostArea;
}


/// <summary>
/// 129 bytes: buff_num followed by a fixed 128-byte buff_info buffer, which is always carried in
/// full.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotBuffInfoAck
{
    public byte buff_num;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] buff_info;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotBuffInfoReq
{
    public byte language;
}


/// <summary>
/// 6 bytes, with averageCurrent starting at offset 2 straight after the ushort.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotChargeData
{
    public ushort chargingEnergy;
    public float averageCurrent;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotChassisEnergySegmentData
{
    public float chassisEnergy;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotConnectStatusSync
{
    public int robotID;
    public int physicalStatus;
    public int logicStatus;
}


/// <summary>
/// 29 bytes. The single isConnected byte at offset 16 leaves the last three ints at offsets 17, 21
/// and 25.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotDataInfo
{
    public int RobotID;
    public int RobotType;
    public int CurHP;
    public int MaxHP;
    public byte isConnected;
    public int deadReason;
    public int behitedVal;
    public int totalAttack;
}


/// <summary>
/// 8 bytes: four single-byte fields, then kill_count at offset 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotDeathNotify
{
    public byte robotid_death;
    public byte robotid_killer;
    public byte deathReason;
    public byte bFirstBlood;
    public int kill_count;
}


/// <summary>
/// Twelve 12-byte arrays, an EnName and a ZhName per item, for 144 bytes. Marshalling expects each
/// array to hold exactly 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotDynamicUIStr
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceX_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceX_ZhName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceY_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceY_ZhName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceZ_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] envDeviceZ_ZhName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleA_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleA_ZhName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleB_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleB_ZhName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleC_EnName;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public byte[] extModuleC_ZhName;
}


/// <summary>
/// 15 bytes: three single bytes, then baseExp, extraExp and finalExp as floats at offsets 3, 7 and
/// 11.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotExpAddData
{
    public byte gotExpRobotS0Id;
    public byte sourceExpRobotS0Id;
    public byte expReason;
    public float baseExp;
    public float extraExp;
    public float finalExp;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotFirstData
{
    public ushort userid;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotIRCheckReq
{
    public byte check;
}


/// <summary>
/// magic, robotConfigVersion and color take 6 bytes. Four structs follow, embedded by value in the
/// order shown, so armorData's offset depends on the sizes of the three before it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotInitCfgTab
{
    public uint magic;
    public byte robotConfigVersion;
    public byte color;
    public MoudleNum moudleNum;
    public HealthCalc healthCalc;
    public GameLimit gameLimit;
    public RobotArmorConfigData armorData;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotLoginType
{
    public byte loginType;
}


/// <summary>
/// 14 bytes: two state bytes, then x, y and yaw as floats.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotMapData
{
    public byte joinstate;
    public byte isAlive;
    public float x;
    public float y;
    public float yaw;
}


/// <summary>
/// A raw 256-byte block. The struct gives its contents no structure of its own.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotMoudleLife
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] data;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotNetworkStatus
{
    public ushort wifi_downlink_PLR;
    public ushort vt_downlink_PLR;
}


/// <summary>
/// Field order and types match PathPlanInfoToClient exactly, so both are 105 bytes and the same
/// bytes marshal into either one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotPathPlanInfo
{
    public byte intention;
    public ushort start_pos_x;
    public ushort start_pos_y;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_x;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_y;
    public ushort sender_id;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotResurgenceNotify
{
    public byte robotId;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotSNCodes
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
    public byte[] sn_code;
}


/// <summary>
/// 16 bytes. deathSubState is a 4-byte int at offset 7, between the three single-byte state flags
/// and the five trailing flag bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotStatusNotify
{
    public int robotUserId;
    public byte connState;
    public byte joinState;
    public byte survivalState;
    public int deathSubState;
    public byte wifiWeak;
    public byte moduleOnline;
    public byte batteryLow;
    public byte idConflict;
    public byte isCanReliveByClient;
}


/// <summary>
/// Spells out each multi-slot reading as separate fields, so the layout has a fixed size.
/// Everything before rtsDmgData adds up to 165 bytes, and 20 bytes of ints and ushorts follow it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotSyncData
{
    public ushort userid;
    public ushort curhp;
    public float voltage;
    public float current;
    public byte rssi;
    public float curPower;
    public byte yellowWarningCount;
    public float cachePower;
    public float curSmallSpeed1;
    public float curSmallFreq1;
    public float curSmallHeatEnergy1;
    public float curSmallHeatEnergyCoolRate1;
    public int smallShootNum1;
    public int smallLeftBulletsNum1;
    public float curSmallSpeed2;
    public float curSmallFreq2;
    public float curSmallHeatEnergy2;
    public float curSmallHeatEnergyCoolRate2;
    public int smallShootNum2;
    public int smallLeftBulletsNum2;
    public float curBigSpeed;
    public float curBigFreq;
    public float curBigHeatEnergy;
    public float curBigHeatEnergyCoolRate;
    public int bigBulletsShootCnt;
    public int bigLeftBulletCnt;
    public float curExp;
    public int byAttackTotal;
    public byte murderId;
    public byte power;
    /// <summary>
    /// rfidNum is followed by exactly two rfid slots, and both are always present in the layout.
    /// </summary>
    public byte rfidNum;
    public byte rfid0;
    public byte rfid1;
    public byte bloodNum;
    public byte blood0;
    public byte blood1;
    public byte blood2;
    public byte shooterDetectNum;
    public byte shooterDetect0;
    public byte shooterDetect1;
    public byte shooterDetect2;
    public byte hasshooterDetect0;
    public byte hasshooterDetect1;
    public byte hasshooterDetect2;
    public byte uwbNum;
    public byte uwb;
    /// <summary>
    /// Ten strike slots follow strikeNum as individual bytes: strikeNum at offset 120, strike0 at
    /// 121 and strike9 at 130.
    /// </summary>
    public byte strikeNum;
    public byte strike0;
    public byte strike1;
    public byte strike2;
    public byte strike3;
    public byte strike4;
    public byte strike5;
    public byte strike6;
    public byte strike7;
    public byte strike8;
    public byte strike9;
    public byte cameraNum;
    public byte camera;
    public byte capNum;
    public byte cap;
    public byte RebornRFID;
    public float x;
    public float y;
    public float z;
    public float compass;
    public float coustomData1;
    public float coustomData2;
    public float coustomData3;
    public byte mask;
    /// <summary>
    /// Embedded by value starting at offset 165, so its size sets the offsets of
    /// current_performance_point and every field after it.
    /// </summary>
    public hp_change_detail_val rtsDmgData;
    public int current_performance_point;
    public int hpLevel;
    public int chassisPowerLevel;
    public int shootSpeedLevel;
    public ushort curChassisEnergy;
    public ushort fixChassisEnergy;
}


/// <summary>
/// 2 bytes: robotId, then curLevel.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RobotUpgradeNotify
{
    public byte robotId;
    public byte curLevel;
}
