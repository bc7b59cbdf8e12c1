/*
 * Describes the binary messages exchanged with robots and field devices, and translates between
 * two command-numbering schemes. The packed classes give fixed byte layouts with no padding.
 * Several of them expose single-bit flags as properties over one backing integer, using
 * ProtoManager's get and set helpers. Constant classes hold numeric IDs for parties, robots,
 * clients and events. RobotProtoIDConvertor's static constructor fills a table from S0ProtoDef
 * indices to robot command IDs, then builds the reverse dictionary from it, so both lookups are
 * ready before first use. The last class writes and reads a two-byte S1 message through
 * ByteBuffer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout with Pack = 1 lays the fields end to end. Marshalling uses only fields, not
/// properties, so the marshalled form is cmd (2 bytes) followed by innerData (4 bytes), 6 bytes in
/// all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class StuRFIDStatus
{
    public UInt16 cmd;                              //命令码
    /// <summary>
    /// Backing store for every area flag below. It is private but still marshalled, because the
    /// layout follows fields regardless of access. Each property reads and writes one position of
    /// width 1, from position 0 through 24, so positions 25 to 31 have no property.
    /// </summary>
    private uint innerData;
    /// <summary>
    /// Getter and setter pass the same position and width (0, 1). Each later property moves the
    /// position up by one, so the order of these properties fixes which bit carries which area on
    /// the wire.
    /// </summary>
    public uint OwnBaseArea{ get => ProtoManager.GetBitValueFromUInt32(innerData, 0, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 0, 1);}
    public uint OwnCenterUplandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 1, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 1, 1); }
    public uint EnemyCenterUplandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 2, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 2, 1); }
    public uint OwnTrapezoidUplandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 3, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 3, 1); }

    public uint EnemyTrapezoidUplandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 4, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 4, 1); }
    public uint OwnFlyAreaFront { get => ProtoManager.GetBitValueFromUInt32(innerData, 5, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 5, 1); }
    public uint OwnFlyAreaBack { get => ProtoManager.GetBitValueFromUInt32(innerData, 6, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 6, 1); }
    public uint EnemyFlyAreaFront { get => ProtoManager.GetBitValueFromUInt32(innerData, 7, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 7, 1); }
    public uint EnemyFlyAreaBack { get => ProtoManager.GetBitValueFromUInt32(innerData, 8, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 8, 1); }

    public uint OwnTransitionHighwayDown { get => ProtoManager.GetBitValueFromUInt32(innerData, 9, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 9, 1); }
    public uint OwnTransitionHighwayaUp { get => ProtoManager.GetBitValueFromUInt32(innerData, 10, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 10, 1); }
    public uint EnemyTransitionHighwayDown { get => ProtoManager.GetBitValueFromUInt32(innerData, 11, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 11, 1); }
    public uint EnemyTransitionHighwayaUp { get => ProtoManager.GetBitValueFromUInt32(innerData, 12, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 12, 1); }
    public uint OwnTransitionRoadDown { get => ProtoManager.GetBitValueFromUInt32(innerData, 13, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 13, 1); }
    public uint OwnTransitionRoadUp { get => ProtoManager.GetBitValueFromUInt32(innerData, 14, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 14, 1); }
    public uint EnemyTransitionRoadDown { get => ProtoManager.GetBitValueFromUInt32(innerData, 15, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 15, 1); }
    public uint EnemyTransitionRoadUp { get => ProtoManager.GetBitValueFromUInt32(innerData, 16, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 16, 1); }


    /// <summary>
    /// Positions continue from 17 to 24 without gaps. A new flag would take position 25 or above,
    /// which still fits inside the 32-bit innerData.
    /// </summary>
    public uint OwnFortressGainPoint { get => ProtoManager.GetBitValueFromUInt32(innerData, 17, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 17, 1); }
    public uint OwnOutpostArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 18, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 18, 1); }
    public uint OwnHpPointArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 19, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 19, 1); }
    public uint OwnExchangeArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 20, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 20, 1); }
    public uint OwnIslandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 21, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 21, 1); }
    public uint EnemyIslandArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 22, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 22, 1); }
    public uint CenterPointArea { get => ProtoManager.GetBitValueFromUInt32(innerData, 23, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 23, 1); }
    public uint EnemyFortressGainPoint { get => ProtoManager.GetBitValueFromUInt32(innerData, 24, 1); set => ProtoManager.SetBitValueFromUInt32(ref innerData, value, 24, 1); }
}


/// <summary>
/// Packed to 8 bytes: 2 for cmd, one byte each for the two status fields, then two 2-byte time
/// fields. Reordering the fields changes the wire layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class StuSiloInfo
{
    public UInt16 cmd;                                //命令码
    public byte launch_opening_status;
    public byte attack_target;
    public UInt16 target_change_time;
    public UInt16 operate_launch_cmd_time;
}



/// <summary>
/// Packed to 42 bytes: the 2-byte cmd followed by five x/y pairs of 4-byte floats, with pair n held
/// in xn and yn.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class StuTeamRobotsPos
{
    public UInt16 cmd;                                //命令码
    public float x1;
    public float y1;
    public float x2;
    public float y2;
    public float x3;
    public float y3;
    public float x4;
    public float y4;
    public float x5;
    public float y5;
}


/// <summary>
/// Packed to 3 bytes: the 2-byte cmd and one flag byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class StuRadarMarkProgress
{
    public UInt16 cmd;                                    //命令码
    /// <summary>
    /// Public here, unlike in StuRFIDStatus, so callers can read or write the whole byte directly.
    /// The flag properties below use positions 0 to 4 of it through the byte variants of the
    /// ProtoManager helpers.
    /// </summary>
    public byte innerData;
    public byte opponent_1_marked_hightlight { get => ProtoManager.GetBitValue(innerData, 0, 1); set => ProtoManager.SetBitValue(ref innerData, value, 0, 1); }
    public byte opponent_2_marked_hightlight { get => ProtoManager.GetBitValue(innerData, 1, 1); set => ProtoManager.SetBitValue(ref innerData, value, 1, 1); }
    public byte opponent_3_marked_hightlight { get => ProtoManager.GetBitValue(innerData, 2, 1); set => ProtoManager.SetBitValue(ref innerData, value, 2, 1); }
    public byte opponent_4_marked_hightlight { get => ProtoManager.GetBitValue(innerData, 3, 1); set => ProtoManager.SetBitValue(ref innerData, value, 3, 1); }
    /// <summary>
    /// Position 4 holds opponent_7, right after opponent_4, so the bit position does not equal the
    /// number in the name. Positions 5 to 7 have no property.
    /// </summary>
    public byte opponent_7_marked_hightlight { get => ProtoManager.GetBitValue(innerData, 4, 1); set => ProtoManager.SetBitValue(ref innerData, value, 4, 1); }
}

/// <summary>
/// Packed to 5 bytes: sof, the 2-byte datalen, seq and crc8, in that order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class FrameHeader
{
    public byte sof;                                //帧头起始位，固定值 0xA5
    public UInt16 datalen;                          //数据域长度
    public byte seq;                                //包序号
    public byte crc8;
};


/// <summary>
/// Marshals to a single byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class HeartbeatWithStudentPC
{
    public byte cmdid;
}


/// <summary>
/// Packed to 130 bytes: the 2-byte cmd followed by the inline data block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class CommunicationByteData
{
    public UInt16 cmd;
    /// <summary>
    /// ByValArray with SizeConst 128 makes data an inline block of exactly 128 bytes when
    /// marshalled, rather than a reference.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
    public byte[] data;
}


/// <summary>
/// Three 2-byte IDs, 6 bytes when packed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class Communication
{
    public UInt16 dataid;
    public UInt16 senderid;
    public UInt16 receiverid;
}

/// <summary>
/// Has no fields, so it carries no payload of its own.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class CommunicationTest
{

}


/// <summary>
/// Two one-byte fields, 2 bytes when packed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class CommunicationReport
{
    public byte sender;
    public byte receiver;
}

/// <summary>
/// Robot, Client and StudentPC use 1 to 3, while Red and Blue reuse 1 and 2. A bare value such as 1
/// therefore means Robot or Red only according to the field it is read from.
/// </summary>
public class CommunicationType
{
    public const byte Robot = 1;

    public const byte Client = 2;

    public const byte StudentPC = 3;

    public const byte Red = 1;

    public const byte Blue = 2;

}

/// <summary>
/// Blue robot IDs are the red ones plus 100. For example, ROBOT_BLUE3 is 103 against ROBOT_RED3 at
/// 3.
/// </summary>
public class StuComUserID
{
    public const int ROBOT_RED1 = 1;
    public const int ROBOT_RED2 = 2;
    public const int ROBOT_RED3 = 3;
    public const int ROBOT_RED4 = 4;
    public const int ROBOT_RED5 = 5;
    public const int ROBOT_RED6 = 6;
    public const int ROBOT_RED7 = 7;
    public const int ROBOT_RED8 = 8;
    public const int ROBOT_RED9 = 9;
    public const int ROBOT_BLUE1 = 101;
    public const int ROBOT_BLUE2 = 102;
    public const int ROBOT_BLUE3 = 103;
    public const int ROBOT_BLUE4 = 104;
    public const int ROBOT_BLUE5 = 105;
    public const int ROBOT_BLUE6 = 106;
    public const int ROBOT_BLUE7 = 107;
    public const int ROBOT_BLUE8 = 108;
    public const int ROBOT_BLUE9 = 109;


    /// <summary>
    /// Client IDs are 0x0100 plus the matching robot ID. CLIENT_RED1 is 0x0100 + 1 = 0x0101, and
    /// CLIENT_BLUE1 is 0x0100 + 101 = 0x0165 (357). Clients stop at 7 per side, while robots go up
    /// to 9.
    /// </summary>
    public const int CLIENT_RED1 = 0x0101;
    public const int CLIENT_RED2 = 0x0102;
    public const int CLIENT_RED3 = 0x0103;
    public const int CLIENT_RED4 = 0x0104;
    public const int CLIENT_RED5 = 0x0105;
    public const int CLIENT_RED6 = 0x0106;
    public const int CLIENT_RED7 = 0x0107;
    public const int CLIENT_BLUE1 = 0x0165;
    public const int CLIENT_BLUE2 = 0x0166;
    public const int CLIENT_BLUE3 = 0x0167;
    public const int CLIENT_BLUE4 = 0x0168;
    public const int CLIENT_BLUE5 = 0x0169;
    public const int CLIENT_BLUE6 = 0x016A;
    public const int CLIENT_BLUE7 = 0x016B;


}


/// <summary>
/// Event IDs are grouped by their high byte into 0x00xx, 0x01xx, 0x02xx and 0x03xx blocks. The two
/// SUBCMD values also fall in the 0x01xx range, and the two decision info IDs fall in 0x02xx.
/// </summary>
public class StuComEventID
{
    public const int game_status = 0x0001;
    public const int game_result = 0x0002;
    public const int robot_current_hp = 0x0003;
    public const int missile_status = 0x0004;
    public const int icra_status = 0x0005;

    public const int env_status = 0x0101;
    public const int supply_status = 0x0102;
    public const int supply_addbullets = 0x0103;
    public const int warning_status = 0x0104;
    public const int missile_remaining_time = 0x0105;

    public const int robot_state = 0x0201;
    public const int robot_powerheat = 0x0202;
    public const int robot_pos = 0x0203;
    public const int robot_buff = 0x0204;
    public const int airRobot_power = 0x0205;
    public const int hit_state = 0x0206;
    public const int robot_shoot = 0x0207;
    public const int robot_left_bullet = 0x0208;
    public const int rfid_status = 0x0209;
    public const int silo_info = 0x020A;

    public const int communication = 0x301;
    public const int CUSTOM_CONTROLLER_DATA = 0x302;
    public const int map_data = 0X303;
    public const int key_mouse_data = 0X304;
    public const int RADER_DATA_TO_CLIENT = 0x0305;
    public const int GUARD_PATH_PLAN_TO_CLIENT = 0x0307;
    public const int ROBOT_CUSTOM_MESSAGE = 0x308;

    public const int SUBCMD_GUARD_AUTO_DECISION = 0x0120;
    public const int SUBCMD_RADAR_AUTO_DECISION = 0x0121;
    public const int GUARD_DECISION_INFO = 0x020D;
    public const int RADAR_DECISION_INFO = 0x020E;
}

/// <summary>
/// Holds a two-way mapping between S0ProtoDef command indices and robot command IDs. Both lookups
/// return 0 when there is no entry, so callers can only read 0 as "not found".
/// </summary>
public static class RobotProtoIDConvertor
{
    /// <summary>
    /// Forward table indexed by S0ProtoDef value. Slots that are never assigned keep the default
    /// value 0.
    /// </summary>
    private static Int32[] m_arr;
    /// <summary>
    /// Reverse map from robot command ID to S0ProtoDef index. It is filled once by
    /// ConvertProtoCmdId after the array is complete.
    /// </summary>
    private static Dictionary<int, int> m_dic;
    static RobotProtoIDConvertor()
    {
        m_dic = new Dictionary<int, int>();
        // Every S0ProtoDef value used as an index here must stay below 600. An index of 600 or
        // more throws IndexOutOfRangeException inside this static constructor, which surfaces as
        // TypeInitializationException on the first use of the class.
        m_arr = new Int32[600];
        m_arr[S0ProtoDef.RobotLoginReq] = 0x20;
        m_arr[S0ProtoDef.RobotLoginAck] = 0x21;


        m_arr[S0ProtoDef.RobotStatusReq] = 0x01;
        m_arr[S0ProtoDef.CustomDataReq] = 0x1800;
        m_arr[S0ProtoDef.WeaponFireReq] = 0x26;
        m_arr[S0ProtoDef.RobotDataSyncAck] = 0x24;
        m_arr[S0ProtoDef.RobotControlAck] = 0x02;
        m_arr[S0ProtoDef.OnHitReq] = 0x25;
        m_arr[S0ProtoDef.OrderServerReq] = 0x09;
        m_arr[S0ProtoDef.RfidReq] = 0x27;

        m_arr[S0ProtoDef.ConfigTabReq] = 0x22;
        m_arr[S0ProtoDef.ConfigTabAck] = 0x23;

        m_arr[S0ProtoDef.CMD_RobotBuffInfoReq] = 0x1415;
        m_arr[S0ProtoDef.CMD_RobotBuffInfoAck] = 0x1416;

        m_arr[S0ProtoDef.CMD_RobotIRCheck] = 0x3901;
        m_arr[S0ProtoDef.IRArmorLightCtrl] = 0x3902;
        m_arr[S0ProtoDef.IRArmorSelfCheck] = 0x3903;
        m_arr[S0ProtoDef.IRArmorSelfCheckAck] = 0x3904;

        m_arr[S0ProtoDef.CAP_MeasureStartReq] = 0x1A03;
        m_arr[S0ProtoDef.CAP_MeasureStartRsp] = 0x1A04;
        m_arr[S0ProtoDef.CAP_MeasureStopReq] = 0x1A05;
        m_arr[S0ProtoDef.CAP_MeasureStopRsp] = 0x1A06;
        m_arr[S0ProtoDef.CAP_PushCAPInfo] = 0x1A07;
        m_arr[S0ProtoDef.CAP_PushCAPRTInfo] = 0x1A08;
        m_arr[S0ProtoDef.CAP_PushSensorInfo] = 0x1A09;
        m_arr[S0ProtoDef.CAP_GetCheckCapReq] = 0x1A01;
        m_arr[S0ProtoDef.CAP_GetCheckCapAck] = 0x1A02;

        m_arr[S0ProtoDef.CAP_ClearEnergyValue] = 0x1A11;
        m_arr[S0ProtoDef.CAP_SensorTotalEnergy] = 0x1A12;


        m_arr[S0ProtoDef.NtpServerIpReq] = 0x36;
        m_arr[S0ProtoDef.NtpServerIpAck] = 0x37;

        m_arr[S0ProtoDef.LurkModeSet] =56;

        m_arr[S0ProtoDef.EnvDevicesDescripeReq] = 0x1417;
        m_arr[S0ProtoDef.EnvDevicesDescripeAck] = 0x1418;

        m_arr[S0ProtoDef.DeviceHMSCommonData] = 0x1429;             ///<    重要设备，健康诊断
        m_arr[S0ProtoDef.RobotChargeData] = 0x142A;                 ///<    充电控制器回传状态

        m_arr[S0ProtoDef.IOCtr_State] = 0x3a01;
        m_arr[S0ProtoDef.IOCtr_CfgSet] = 0x3a02;
        m_arr[S0ProtoDef.IOCtr_CfgAck] = 0x3a03;
        m_arr[S0ProtoDef.IOCtr_SetVal] = 0x3a04;
        m_arr[S0ProtoDef.IOCtr_TriggerUpload] = 0x3a06; //* 触发上传，数据需要响应的传感器类型

        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType1] = 0x3a07; //* 设置灯光，使用模式1
        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType1Ack] = 0x3a08; //* 设置灯光，回复
        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType2] = 0x3a09; //* 设置灯光，使用模式2
        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType2Ack] = 0x3a0a; //* 设置灯光，回复
        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType3] = 0x3a0b; //* 设置灯光，使用模式3
        m_arr[S0ProtoDef.IOCtr_SetLightsRgbType3Ack] = 0x3a0c; //* 设置灯光，回复
        m_arr[S0ProtoDef.IOCtr_SetRmMotorsCfg] = 0x3a0d; //* 配置电机
        m_arr[S0ProtoDef.IOCtr_SetRmMotorsCfgAck] = 0x3a0e; //* 配置电机 回复
        m_arr[S0ProtoDef.IOCtr_SetRmMotorsMoveVal] = 0x3a0f; //* 设置电机移动值
        m_arr[S0ProtoDef.IOCtr_RmMotorsStatus] = 0x3a10; //* 配置的电机 回传状态数据
        m_arr[S0ProtoDef.IOCtr_SetActuator] = 0x3a11; //* 设置动作组 指令
        m_arr[S0ProtoDef.IOCtr_SetActuatorAck] = 0x3a12; //* 设置动作组 回复
        m_arr[S0ProtoDef.IOCtr_CfgReq] = 0x3a13;

        m_arr[S0ProtoDef.ServerToExt] = 0x2A;
        m_arr[S0ProtoDef.ExtToServer] = 0x29;

        m_arr[S0ProtoDef.CommunicationTest] = 0x30;
        m_arr[S0ProtoDef.CheckInTimeStampWrite] = 0x31;
        m_arr[S0ProtoDef.Robot_ArmorConfig_data] = 0x32;

        m_arr[S0ProtoDef.QueryInfoResult] = 0x80;
        // QueryInfoResult and QueryInfo both map to 0x80. ConvertProtoCmdId skips QueryInfo, so
        // the reverse lookup of 0x80 gives QueryInfoResult.
        m_arr[S0ProtoDef.QueryInfo] = 0x80;

        // 装甲寿命
        m_arr[S0ProtoDef.AmorLifeReq] = 0x1009;
        m_arr[S0ProtoDef.ArmorLifeNewReq] = 0x101F;
        m_arr[S0ProtoDef.ArmorLifeNewResult] = 0x1020;
        m_arr[S0ProtoDef.ArmorHitedLightSetting] = 0x1021;
        m_arr[S0ProtoDef.BaseAmorRestart] = 0x1506;



        m_arr[S0ProtoDef.CMD_MoudleLifeReq] = 0x2F;

        m_arr[S0ProtoDef.TestTimeDelayDownData] = 0x91;
        m_arr[S0ProtoDef.TestTimeDelayDownComplete] = 0x92;
        m_arr[S0ProtoDef.TestTimeDelayDownDataAck] = 0x93;

        m_arr[S0ProtoDef.TestTimeDelayDownRecord] = 0x94;


        m_arr[S0ProtoDef.TestTimeDelayUpStart] = 0x95;
        m_arr[S0ProtoDef.TestTimeDelayUpData] = 0x96;
        m_arr[S0ProtoDef.TestTimeDelayUpRecord] = 0x97;
        m_arr[S0ProtoDef.TestTimeDelayUpDataAck] = 0x98;



        m_arr[S0ProtoDef.TechRobotDeviceUploadReq] = 0x7e;     ///<    100Hz，兵种设备相关消息数据上传
        m_arr[S0ProtoDef.TechRobotDeviceCtrlAck] = 0x7f;       ///<    不定时，下发平衡底盘等命令



        m_arr[S0ProtoDef.RobotResultAck] = 0x28;
        // Shares 0x28 with RobotResultAck. For shared values that are not skipped, the reverse map
        // keeps the larger index, because later writes overwrite earlier ones. The same applies to
        // 0x32, 0x33 and 0x38 (LurkModeSet's 56 equals 0x38).
        m_arr[S0ProtoDef.RobotBuffAck] = 0x28;

        m_arr[S0ProtoDef.SetSupplyStateReq] = 0x3101;
        m_arr[S0ProtoDef.SupplyStateReport] = 0x3102;
        m_arr[S0ProtoDef.SupplyReloadReq] = 0x3103;
        m_arr[S0ProtoDef.SupplyReloadAck] = 0x3104;
        m_arr[S0ProtoDef.SupplyFreedReq] = 0x3105;
        m_arr[S0ProtoDef.SupplyFreedAck] = 0x3106;
        m_arr[S0ProtoDef.SupplyRestart] = 0x3107;
        m_arr[S0ProtoDef.SupplyReset] = 0x3108;

        m_arr[S0ProtoDef.MagazineReq] = 0x33;
        m_arr[S0ProtoDef.MagazineAck] = 0x34;
        m_arr[S0ProtoDef.MagazineStatusReq] = 0x35;
        m_arr[S0ProtoDef.BigAttackBuffAck] = 0x38;

        m_arr[S0ProtoDef.TimeCountAck] = 57;

        m_arr[S0ProtoDef.BaseRobotDevReq] = 0x2005;
        m_arr[S0ProtoDef.BaseRobotDartTargetCtrl] = 0x2001;
        m_arr[S0ProtoDef.BaseRobotDartTargetCtrlAck] = 0x2002;
        m_arr[S0ProtoDef.BaseRobotDevCtlCmd] = 0x2003;
        m_arr[S0ProtoDef.BaseRobotDevCtlCmdAck] = 0x2004;
        m_arr[S0ProtoDef.BaseLightEffect] = 0x2007;
        m_arr[S0ProtoDef.BaseLightEffectAck] = 0x2008;
        m_arr[S0ProtoDef.DartTargetActionFeedBack] = 0x2006;

        m_arr[S0ProtoDef.GroundLightEffectBlockHouse] = 0x2101;
        m_arr[S0ProtoDef.GroundLightEffectRecoverPoint] = 0x2102;
        m_arr[S0ProtoDef.GroundLightEffectBaseDevice] = 0x2103;
        m_arr[S0ProtoDef.GroundLightEffectHeartBeat] = 0x2104;

        m_arr[S0ProtoDef.BigAttackBuffHitReq] = 0x3C;
        m_arr[S0ProtoDef.BigAttackHeartBeat] = 0x3D;
        m_arr[S0ProtoDef.BigAttackErrorCode] = 0x3F;

        // 新飞机库
        m_arr[S0ProtoDef.AirPlaneParkingCtrlReq] = 0xF11;
        m_arr[S0ProtoDef.AirplaneParkingReq] = 0xF12;
        m_arr[S0ProtoDef.AirplaneParkingInit] = 0xF13;
        m_arr[S0ProtoDef.AirplaneParkLedControl] = 0xF14;



        m_arr[S0ProtoDef.Energy2019StateReport] = 0x3202;
        m_arr[S0ProtoDef.Energy2019SetArmLight] = 0x3203;
        m_arr[S0ProtoDef.Energy2020SetArmRotate] = 0x3204;
        m_arr[S0ProtoDef.Energy2020SetArmRotateAck] = 0x3205;
        m_arr[S0ProtoDef.Energy2019ArmorHitUpload] = 0x3206; // UploadHit
        m_arr[S0ProtoDef.Evengy2019AmorSelfCHeck] = 0x3207;
        m_arr[S0ProtoDef.Energy2019LogoRGB] = 0x3208;

        m_arr[S0ProtoDef.Evengy2020SetID] = 0x320b;
        m_arr[S0ProtoDef.Evengy2020Reset] = 0x320a;

        m_arr[S0ProtoDef.EvengyArmorLife] = 0x320c;
        m_arr[S0ProtoDef.EvengyArmorLifeAck] = 0x320d;

        m_arr[S0ProtoDef.EenrgyAngleReport] = 0x3210;
        m_arr[S0ProtoDef.EenrgyTestModeSet] = 0x3212;


        m_arr[S0ProtoDef.ElevatorReport] = 0x3302;
        m_arr[S0ProtoDef.ElevatorControl_All] = 0x3303;
        m_arr[S0ProtoDef.ElevatorControl_Single] = 0x3304;
        m_arr[S0ProtoDef.ElevatorAck] = 0x3305;

        m_arr[S0ProtoDef.CMD_SYCN_TIME_REQUEST] = 253;
        m_arr[S0ProtoDef.CMD_SYCN_TIME_INFO] = 254;

        m_arr[S0ProtoDef.Safety_LiftControl] = 0x3503;
        m_arr[S0ProtoDef.Safety_LiftReport] = 0x3504;
        m_arr[S0ProtoDef.Safety_LiftAck] = 0x3506;
        m_arr[S0ProtoDef.Safety_FlycatAck] = 0x3505;

        m_arr[S0ProtoDef.TestTimeDelayEnvData] = 0x99;
        m_arr[S0ProtoDef.TestTimeDelayEnvComplete] = 0x9a;
        m_arr[S0ProtoDef.SupplyBulletDataSync] = 0x64;

        m_arr[S0ProtoDef.EnvHeartBeatReq] = 0x1500;
        m_arr[S0ProtoDef.EnvHeartBeatAck] = 0x1501;

        //哨兵新增
        m_arr[S0ProtoDef.Safety_SetFlycatStatus] = 0x3501;
        m_arr[S0ProtoDef.Safety_FlycatStatus] = 0x3502;

        //井架灯光控制
        m_arr[S0ProtoDef.SetFlyCatLight] = 0x3507;
        m_arr[S0ProtoDef.SetFlyCatLightAck] = 0x3508;

        //小飞机停机坪
        m_arr[S0ProtoDef.AirplanePark_SetStatus] = 0x3401;
        m_arr[S0ProtoDef.AirplanePark_Status] = 0x3402;

        //飞镖发射控制
        m_arr[S0ProtoDef.SiloDoorCtelCMD] = 0x3601;
        m_arr[S0ProtoDef.SiloDoorCtelCMDACK] = 0x3602;
        m_arr[S0ProtoDef.SiloStatusReq] = 0x3603;
        m_arr[S0ProtoDef.MissileDataReq] = 0x3605;
        //添加发射架界面交互
        m_arr[S0ProtoDef.FaShaJiaStatus] = 0x3607;
        m_arr[S0ProtoDef.FaShaJiaStatusAck] = 0x3608;
        m_arr[S0ProtoDef.SiloTimeSync] = 0x3609;
        m_arr[S0ProtoDef.SiloCtrlLed] = 0x360A;
        m_arr[S0ProtoDef.SiloCtrlLedACK] = 0x360B;
        m_arr[S0ProtoDef.SiloEnvCamerasInfo] = 0x3604;
        m_arr[S0ProtoDef.DartInfoToSiloEnv] = 0x360C;

        //连接应答
        m_arr[S0ProtoDef.EnvConnectACK] = 0x300;

        //英雄兑矿机构舵机仓门
        m_arr[S0ProtoDef.CMDMotoDoorState] = 0x3c01;
        m_arr[S0ProtoDef.CMDMotoDoorSetReq] = 0x3c02;
        m_arr[S0ProtoDef.CMDMotoDoorSetAck] = 0x3c03;

        //小资源岛----风车
        m_arr[S0ProtoDef.SetExchangeProPosition] = (0x3701);
        m_arr[S0ProtoDef.SetExchangeProCtrCMD] = (0x3702);
        m_arr[S0ProtoDef.SetExchangeProCtrCMDAck] = (0x3703);
        m_arr[S0ProtoDef.ExchangeProRealPosition] = (0x3704);
        m_arr[S0ProtoDef.ExchangeProLidarInfo] = (0x3705);
        m_arr[S0ProtoDef.ExchangeProClearOreRes] = (0x3706);
        m_arr[S0ProtoDef.ExchangeProSetArmSpeed] = (0x3707);
        m_arr[S0ProtoDef.ExchangeProSetArmSpeedAck] = (0x3708);
        m_arr[S0ProtoDef.ExchangeProErrorCodeInfo] = (0x3709);

        m_arr[S0ProtoDef.VTM_Setting] = 0x1419;
        m_arr[S0ProtoDef.CMD_MARK_DATE_REQ] = 0x32;
        m_arr[S0ProtoDef.CMD_MARK_DATE_RSP] = 0x33;


        m_arr[S0ProtoDef.NewHeartBeat_Req] = 0x1420;
        m_arr[S0ProtoDef.NewHeartBeat_Rsp] = 0x1421;


        m_arr[S0ProtoDef.RobotNetworkStatus_Req] = 0x1424;
        m_arr[S0ProtoDef.RobotNetworkStatus_Rsp] = 0x1425;

        m_arr[S0ProtoDef.OutPostArmorResetReq] = 0x3801;
        m_arr[S0ProtoDef.OutPostArmorResetAck] = 0x3802;
        m_arr[S0ProtoDef.OutPostArmorResetFinish] = 0x3803;
        m_arr[S0ProtoDef.OutPostStatus] = 0x3805;

        m_arr[S0ProtoDef.StudentSerialPortInfos] = 0x3B;

        m_arr[S0ProtoDef.NtpTimeReq] = 0x40;
        m_arr[S0ProtoDef.NtpTimeAck] = 0x41;

        m_arr[S0ProtoDef.RobotLoginType] = 0x3E;
        ///< 当前控制车辆的连接类型   

        m_arr[S0ProtoDef.ArmorLightInfoWatch] = 0x42;

        //感知模块
        m_arr[S0ProtoDef.BrirerelVTM24Setting] = 0x1426;
        // Request and response share one ID here, as do the camera, match-mode and SN pairs below.
        // GetRobotCmdID gives the same value for both members of a pair, and GetProtoDefCmdID
        // returns only one of them.
        m_arr[S0ProtoDef.BrirerelVTM24SettingRsp] = 0x1426;

        m_arr[S0ProtoDef.CameraInfoPush] = 0x1311;
        m_arr[S0ProtoDef.CameraMajorVersionReq] = 0x1312;
        m_arr[S0ProtoDef.CameraMajorVersionRsq] = 0x1312;
        m_arr[S0ProtoDef.CameraCountryReq] = 0x1303;
        m_arr[S0ProtoDef.CameraCountryRsp] = 0x1303;
        m_arr[S0ProtoDef.CameraVersionReq] = 0x130c;
        m_arr[S0ProtoDef.CameraVersionRsp] = 0x130c;
        m_arr[S0ProtoDef.BrirerelMcSetExchangesMatchModeSetReq] = 0x1427;
        m_arr[S0ProtoDef.BrirerelMcExchangesMatchModeSetRsp] = 0x1427;
        m_arr[S0ProtoDef.BrirerelMcSetExchangesMatchMatchfreq] = 0x1428;
        m_arr[S0ProtoDef.BrirerelMcSetExchangesMatchMatchfreqRsp] = 0x1428;

        m_arr[S0ProtoDef.RobotSNCodes_Req] = 0xA1;
        m_arr[S0ProtoDef.RobotSNCodes_Rsp] = 0xA1;

        m_arr[S0ProtoDef.RobotChassisEnergySegmentData] = 0x1815;
        // Must run after every assignment above, because the reverse map is built from the
        // finished array.
        ConvertProtoCmdId();
    }


    //----------------------------------------------------------------------
    private static void ConvertProtoCmdId()
    {
        // Starts at 1, so index 0 is left out of the reverse map. Unassigned slots hold 0, so each
        // of them writes key 0, and that key ends up pointing at the largest unassigned index.
        for (int i = 1; i < m_arr.Length; ++i)
        {
            // 跳过值重复的
            if (i != S0ProtoDef.QueryInfo)
            {
                // Uses the indexer rather than Add, so a repeated robot ID overwrites the earlier
                // entry instead of throwing ArgumentException. The largest index holding that
                // value is the one kept.
                m_dic[m_arr[i]] = i;
            }
        }
    }

    //----------------------------------------------------------------------
    public static int GetProtoDefCmdID(int robotCmdID)
    {
        int nProtoDefCmdID;
        // TryGetValue sets the out value to 0 when the key is absent, so an unknown robot ID
        // returns 0. For example, 0x20 returns the S0ProtoDef.RobotLoginReq index, which the
        // constructor mapped to 0x20.
        m_dic.TryGetValue(robotCmdID, out nProtoDefCmdID);
        return nProtoDefCmdID;
    }

    //----------------------------------------------------------------------
    public static int GetRobotCmdID(int protoDefCmdID)
    {
        // Zero, negative and out-of-range indices return 0 instead of throwing. Within range, an
        // index never assigned in the constructor also yields 0, from the array's default value.
        if (protoDefCmdID <= 0)
        {
            return 0;
        }
        if (protoDefCmdID >= m_arr.Length)
        {
            return 0;
        }
        return m_arr[protoDefCmdID];
    }

}

/// <summary>
/// Two-byte S1 message carrying a robot ID and a wireless charging enable byte. Pack, UnPack and
/// GetSize must change together: the fields go out and come back in the same order, and the size
/// counts one byte per field.
/// </summary>
[Description("工程是否允许开启无线充电标志 EngineerWirelessChargingEnableSync")]
public class S1BattleProto2025EngineerWirelessChargingEnableSync : S1ProtoBase
{

    public byte RobotS0Id;
    [Description("1允许开启；0不允许开启")]
    public byte WirelessChargingEnable;

    /// <summary>
    /// Writes RobotS0Id first and WirelessChargingEnable second; UnPack reads them back in that
    /// order.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(RobotS0Id);
        buffer.WriteByte(WirelessChargingEnable);
    }

    /// <summary>
    /// Fills this instance from the buffer and returns it, so the caller gets the same object back.
    /// The header is not read, so the payload is always taken as two bytes.
    /// </summary>
    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        RobotS0Id = buffer.ReadByte();
        WirelessChargingEnable = buffer.ReadByte();
        return this;
    }

    /// <summary>
    /// Matches the two WriteByte calls in Pack; adding a field means raising this count.
    /// </summary>
    public override int GetSize()
    {
        return 2;
    }
}
