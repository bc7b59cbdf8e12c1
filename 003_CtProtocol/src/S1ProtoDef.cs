/*
 * Maps each numeric S1 message id to the class that packs it. Public ushort constants name the
 * ids, the private m_types table pairs ids with classes, and GetProtoType looks an id up in that
 * table. The table is filled once by the static initialiser and is only read afterwards. Most
 * table keys are the constants, but three bare numbers reuse a class already listed under another
 * id, and two constants have no table entry. Adding a message means adding a constant and a table
 * entry together, using a value that no other key uses.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Ids of the S1 messages and the class that packs each one. The ids follow the adapter's translators, which
/// compare and send them as numbers (10013 to 10297); ids 10001-10012, 10252 and 10300-10310 are not given by the code
/// and are assigned here, one per message. GetProtoType gives null for an id with no class.
/// </summary>
public static class S1ProtoDef
{
    /// <summary>
    /// Each id is a compile-time const, so any assembly that reads it copies the number in at build
    /// time, and a changed value reaches that code only once it is rebuilt. Values must fit in
    /// ushort, 0 to 65535, and must stay distinct because they key m_types. This first block pairs
    /// requests with acknowledgements on adjacent numbers, for example login 10001/10002 and
    /// heartbeat 10003/10004.
    /// </summary>
    public const ushort ID_S1ProtoLoginReq = 10001;
    public const ushort ID_S1ProtoLoginAck = 10002;
    /// <summary>
    /// Both the heartbeat request and its ack have table entries, as do login's, so GetProtoType
    /// resolves either direction of these two exchanges.
    /// </summary>
    public const ushort ID_S1ProtoHeartBeatReq = 10003;
    public const ushort ID_S1ProtoHeartBeatAck = 10004;
    /// <summary>
    /// 10005 to 10010 run without a gap, and each resolves to the class named after its constant. A
    /// message added to this block needs both a constant and a table entry, or the lookup gives
    /// null.
    /// </summary>
    public const ushort ID_S1ProtoTeamInfoNotify = 10005;
    public const ushort ID_S1ProtoTeamLogoNotify = 10006;
    public const ushort ID_S1ProtoTeamCampNotify = 10007;
    public const ushort ID_S1ProtoNetworkInfoNotify = 10008;
    public const ushort ID_S1ProtoClientNetworkInfoNotify = 10009;
    public const ushort ID_S1ProtoTechnicalPauseInfoNotify = 10010;
    /// <summary>
    /// 10011 has no entry in m_types, so GetProtoType(10011) returns null, even though the
    /// acknowledgement 10012 beside it resolves to S1ProtoRobotNetworkStatusAck. It is one of two
    /// constants without a table entry; the other is 10304.
    /// </summary>
    public const ushort ID_S1ProtoRobotNetworkStatusReq = 10011;
    public const ushort ID_S1ProtoRobotNetworkStatusAck = 10012;
    /// <summary>
    /// 10013 to 10015 are the buff messages, with delete between add and modify. The add and modify
    /// layouts are fixed at 161 and 162 bytes and share their first 33 bytes. Modify inserts
    /// update_progress before the 128-byte msg_params, so reading 10013 with the modify class, or
    /// 10015 with the add class, misplaces the string by one byte.
    /// </summary>
    public const ushort ID_S1BattleProtoBuffAddNotify = 10013;
    public const ushort ID_S1BattleProtoBuffDelNotify = 10014;
    public const ushort ID_S1BattleProtoBuffModifyNotify = 10015;
    /// <summary>
    /// The ids jump from 10015 to 10048, so GetProtoType returns null for every value from 10016 to
    /// 10047. Later gaps, such as 10050 and 10054, behave the same way unless m_types lists the
    /// number directly, as it does for 10062, 10211 and 10292. A null from GetProtoType is the only
    /// sign that an id is unknown, because the lookup throws nothing.
    /// </summary>
    public const ushort ID_S1BattleProto2022RobotInitCfgTab = 10048;
    public const ushort ID_S1BattleProto2022ConfigTabAck = 10049;
    public const ushort ID_S1BattleProto2022RobotsDataSync = 10051;
    public const ushort ID_S1BattleProto2022RobotWeaponFire = 10052;
    public const ushort ID_S1BattleProto2022RobotHited = 10053;
    public const ushort ID_S1BattleProto2022ClientsServerBaseSync = 10055;
    public const ushort ID_S1BattleProto2022ClientsServerSync = 10056;
    public const ushort ID_S1BattleProto2022ClientsFirstSync = 10057;
    public const ushort ID_S1BattleProto2022ClientRobotStatusNotify = 10058;
    public const ushort ID_S1BattleProto2022ClientsRobotModuleErrorInfo = 10059;
    /// <summary>
    /// 10060 and the bare table key 10062 both resolve to S1BattleProto2022TestTimeDelayDownData,
    /// so the same class serves two ids. Going from that class back to a single id is therefore not
    /// unique, and the table supports only id-to-class lookups. 10061, between them, resolves to
    /// its own class.
    /// </summary>
    public const ushort ID_S1BattleProto2022TestTimeDelayDownData = 10060;
    public const ushort ID_S1BattleProto2022TestTimeDelayDownComplete = 10061;
    public const ushort ID_S1BattleProto2022CONTROL_CMD_T = 10063;
    public const ushort ID_S1BattleProto2022ClientGMCommand = 10064;
    public const ushort ID_S1BattleProto2022ClientCurrentProgress = 10065;
    public const ushort ID_S1BattleProto2022ClientHitNotify = 10066;
    public const ushort ID_S1BattleProto2022ReLoginDataSync = 10067;
    public const ushort ID_S1BattleProto2022ClientResultDataInfo = 10068;
    public const ushort ID_S1BattleProto2022EnvBaseShellControl = 10069;
    public const ushort ID_S1BattleProtoRFIDNotify = 10071;
    public const ushort ID_S1BattleProto2022IOCtrCfgSet = 10072;
    /// <summary>
    /// 10072, 10074 and 10076 step by two; 10073, 10075 and 10077 have neither a constant nor a
    /// table entry, so they resolve to null.
    /// </summary>
    public const ushort ID_S1BattleProto2022IOCtrSetVal = 10074;
    /// <summary>
    /// The class for 10076, S1BattleProto2022IOCtrState, is also registered under the bare table
    /// key 10211, so both ids produce it.
    /// </summary>
    public const ushort ID_S1BattleProto2022IOCtrState = 10076;
    public const ushort ID_S1BattleProto2022EnvDevicesDescripeReq = 10078;
    /// <summary>
    /// 10078 and 10079 are a request and its ack on consecutive numbers, both in the table; 10084
    /// and 10086 further down are undefined.
    /// </summary>
    public const ushort ID_S1BattleProto2022EnvDevicesDescripeAck = 10079;
    public const ushort ID_S1BattleProto2022S2C_PowerStateNotify = 10080;
    public const ushort ID_S1BattleProto2022Energy2019StateReport = 10081;
    public const ushort ID_S1BattleProto2022Energy2019SetArmLight = 10082;
    public const ushort ID_S1BattleProto2022Energy2020SetArmRotate = 10083;
    public const ushort ID_S1BattleProto2022Energy2019AmorSelfCHeck = 10085;
    public const ushort ID_S1BattleProto2022Env_Heart_Beat_Ack = 10087;
    public const ushort ID_S1BattleProto2022_IOCtrSetRmMotorsCfg = 10088;
    public const ushort ID_S1BattleProto2022_IOCtrSetRmMotorsMoveVal = 10090;
    public const ushort ID_S1BattleProto2022_IOCtrSetLightsRgbType1 = 10092;
    public const ushort ID_S1BattleProto2022_IOCtrSetLightsRgbType2 = 10094;
    /// <summary>
    /// Between 10088 and 10099, the odd ids 10089, 10091 and 10093 are undefined, while 10094 to
    /// 10099 form three pairs of a message and its Ack on consecutive numbers: 10094/10095,
    /// 10096/10097 and 10098/10099. 10100 and 10103 are undefined as well.
    /// </summary>
    public const ushort ID_S1BattleProto2022_IOCtrSetLightsRgbType2Ack = 10095;
    public const ushort ID_S1BattleProto2022_IOCtrSetLightsRgbType3 = 10096;
    public const ushort ID_S1BattleProto2022_IOCtrSetLightsRgbType3Ack = 10097;
    public const ushort ID_S1BattleProto2022IOCtrSetActuator = 10098;
    public const ushort ID_S1BattleProto2022IOCtrSetActuatorAck = 10099;
    public const ushort ID_S1BattleProto2022_SiloCtrlDoor = 10101;
    public const ushort ID_S1BattleProto2022ClientSiloEnvCtrReq = 10102;
    public const ushort ID_S1BattleProto2022SiloCtrLedData = 10104;
    /// <summary>
    /// 10105 to 10111 run without a gap, starting with the buy-bullet request and its ack at
    /// 10105/10106; 10112 is skipped before 10113.
    /// </summary>
    public const ushort ID_S1BattleProto2022ClientBuyBulletReq = 10105;
    public const ushort ID_S1BattleProto2022ClientBuyBulletAck = 10106;
    public const ushort ID_S1BattleProto2022ClientEconomyNotify = 10107;
    public const ushort ID_S1BattleProto2022ClientAirplaneCtrlReq = 10108;
    public const ushort ID_S1BattleProto2022AirplaneStatusNotify = 10109;
    public const ushort ID_S1BattleProto2022ClientShowMessage = 10110;
    public const ushort ID_S1BattleProto2022ClientTalentDataReq = 10111;
    public const ushort ID_S1BattleProto2022ClientTalentDataNotify = 10113;
    /// <summary>
    /// The gaps widen here: 10114 to 10119, 10121, 10123 to 10125, 10128, 10129 and 10131 have no
    /// constant and no table entry, so GetProtoType returns null for them.
    /// </summary>
    public const ushort ID_S1BattleProto2022SupplyFreedReq = 10120;
    public const ushort ID_S1BattleProto2022SupplyReloadReq = 10122;
    public const ushort ID_S1BattleProto2022ClientSupplySync = 10126;
    public const ushort ID_S1BattleProto2022SetFlyCatStatus = 10127;
    public const ushort ID_S1BattleProto2022SetFlyCatLight = 10130;
    public const ushort ID_S1BattleProto2022SiloDevStatusSyncData = 10132;
    public const ushort ID_S1BattleProto2022ClientWarningNotify = 10133;
    public const ushort ID_S1BattleProto2022ClientSHIELDDATA = 10134;
    public const ushort ID_S1BattleProto2022ClientRobotDeathNotify = 10135;
    public const ushort ID_S1BattleProto2022BaseLightingEffect = 10136;
    public const ushort ID_S1BattleProto2022EnerySetLogoLight = 10139;
    /// <summary>
    /// 10137 and 10138 are undefined. 10139 to 10142 then run without a gap, and 10143 and 10147
    /// are skipped before 10148.
    /// </summary>
    public const ushort ID_S1BattleProto2022EnergyStateChangeNotify = 10140;
    public const ushort ID_S1BattleProto2022EnergyStateSync = 10141;
    public const ushort ID_S1BattleProto2022QueryRobotInfo = 10142;
    public const ushort ID_S1BattleProto2022ClientKickOffRobotNotify = 10144;
    public const ushort ID_S1BattleProto2022RobotResurgenceNotify = 10145;
    public const ushort ID_S1BattleProto2022GripperStateNotify = 10146;
    public const ushort ID_S1BattleProto2022ClientBaseRobotDevStatusSyncData = 10148;
    /// <summary>
    /// 10149 is undefined. From 10150 to 10177, every id has both a constant and a table entry, the
    /// longest unbroken run in the list.
    /// </summary>
    public const ushort ID_S1BattleProto2022ExchangeProCtrCMD = 10150;
    public const ushort ID_S1BattleProto2022ExchangeProCtrCMDAck = 10151;
    public const ushort ID_S1BattleProto2022ExchangeProLidarInfo = 10152;
    public const ushort ID_S1BattleProto2022ExchangeProPosition = 10153;
    public const ushort ID_S1BattleProto2022ExchangeProRealPosition = 10154;
    public const ushort ID_S1BattleProto2022ClientStatusSync = 10155;
    public const ushort ID_S1BattleProto2022ClientAllClientStatusSync = 10156;
    public const ushort ID_S1BattleProto2022ClientOutpostDeviceStatusSync = 10157;
    public const ushort ID_S1BattleProto2022ClientMineralInfoSync = 10158;
    public const ushort ID_S1BattleProto2022ClientMineralExchangeNotify = 10159;
    public const ushort ID_S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify = 10160;
    public const ushort ID_S1BattleProto2022ClientFlycatStatusSync = 10161;
    public const ushort ID_S1BattleProto2022StuGameStatus = 10162;
    public const ushort ID_S1BattleProto2022StuGameResult = 10163;
    /// <summary>
    /// 10164 resolves to S1BattleProto2022StuRobotCurrentHP, a fixed 34-byte layout: cmd, then
    /// eight red and eight blue ushort values in the same order.
    /// </summary>
    public const ushort ID_S1BattleProto2022StuRobotCurrentHP = 10164;
    public const ushort ID_S1BattleProto2022StuICRABuffDebuffZoneStatus = 10165;
    public const ushort ID_S1BattleProto2022StuEnvStatus = 10166;
    public const ushort ID_S1BattleProto2022StuSupplyStatus = 10167;
    public const ushort ID_S1BattleProto2022StuWarning = 10168;
    public const ushort ID_S1BattleProto2022StuMissileRemainingTime = 10169;
    /// <summary>
    /// 10170 resolves to S1BattleProto2022StuRobotBuff, a fixed 9-byte layout in which AttackBuff
    /// is the only two-byte buff.
    /// </summary>
    public const ushort ID_S1BattleProto2022StuRobotBuff = 10170;
    public const ushort ID_S1BattleProto2022StuAreialEnergy = 10171;
    public const ushort ID_S1BattleProto2022StuRobotHurt = 10172;
    public const ushort ID_S1BattleProto2022StuLeftBullet = 10173;
    public const ushort ID_S1BattleProto2022StuRFIDStatus = 10174;
    public const ushort ID_S1BattleProto2022StuSiloInfo = 10175;
    public const ushort ID_S1BattleProto2022StuCustomControlData = 10176;
    public const ushort ID_S1BattleProto2022StuClientSendCMD = 10177;
    /// <summary>
    /// 10178 and 10180 are undefined, as are 10184 and 10188 below.
    /// </summary>
    public const ushort ID_S1BattleProto2022StuCommunicationByteData = 10179;
    public const ushort ID_S1BattleProto2022ClientRaderInfoToClient = 10181;
    public const ushort ID_S1BattleProto2022ClientCustomControlData = 10182;
    public const ushort ID_S1BattleProto2022MapClickInfoNotify = 10183;
    public const ushort ID_S1BattleProto2022RobotNtpServerIpAck = 10185;
    public const ushort ID_S1BattleProto2022RobotMoudleLife = 10186;
    public const ushort ID_S1BattleProto2022ClientCheckInTimeStampNotify = 10187;
    /// <summary>
    /// 10189 and the bare table key 10292 both resolve to S1BattleProto2022RobotCheckinTimestamp.
    /// </summary>
    public const ushort ID_S1BattleProto2022RobotCheckinTimestamp = 10189;
    /// <summary>
    /// Measuring has a start request at 10190 and its response at 10191, then only a stop response
    /// at 10193. 10192 has no constant or entry and resolves to null.
    /// </summary>
    public const ushort ID_S1BattleProto2022RobotMeasureStartReq = 10190;
    public const ushort ID_S1BattleProto2022RobotMeasureStartRsp = 10191;
    public const ushort ID_S1BattleProto2022RobotMeasureStopRsp = 10193;
    public const ushort ID_S1BattleProto2022RobotPushCAPInfo = 10194;
    public const ushort ID_S1BattleProto2022RobotPushCAPRTInfo = 10195;
    public const ushort ID_S1BattleProto2022RobotPushSensorInfo = 10196;
    public const ushort ID_S1BattleProto2022RobotGetCheckCapReq = 10197;
    public const ushort ID_S1BattleProto2022RobotGetCheckCapAck = 10198;
    public const ushort ID_S1BattleProto2022ClientExceptionRobotDataNotify = 10199;
    public const ushort ID_S1BattleProto2022ClientExceptionRecoverCardNotify = 10200;
    public const ushort ID_S1BattleProto2022ClientRecoverCardStatus = 10201;
    public const ushort ID_S1BattleProto2022ClientVtmSpeedSync = 10202;
    public const ushort ID_S1BattleProto2022ClientServerMapSync = 10203;
    public const ushort ID_S1BattleProto2022ClientServerUIMessage = 10204;
    public const ushort ID_S1BattleProto2022ClientWeaponFireNotify = 10206;
    public const ushort ID_S1BattleProto2022RobotVTMSettingFull = 10207;
    public const ushort ID_S1BattleProto2022ClientExchangeProStateNotify = 10208;
    /// <summary>
    /// 10209 and 10210 are undefined. 10211 has no constant, but m_types maps it by number to
    /// S1BattleProto2022IOCtrState, the class for 10076. 10214 is undefined too.
    /// </summary>
    public const ushort ID_S1BattleProto2022ExchangeProClearOreRes = 10212;
    public const ushort ID_S1BattleProto2022ClientHoldCenterPointCompleteNotify = 10213;
    /// <summary>
    /// 10215 resolves to S1BattleProto2023ClientServerRobotsBattleInfoSync, the only message here
    /// whose size varies with its content. It takes 1 count byte plus 30 bytes per robot, so 5
    /// robots take 151 bytes. The byte-sized count caps it at 255 robots, or 7651 bytes.
    /// </summary>
    public const ushort ID_S1BattleProto2023ClientServerRobotsBattleInfoSync = 10215;
    public const ushort ID_S1BattleProto2023ClientTeamSupplyInfoSync = 10216;
    public const ushort ID_S1BattleProto2022EnergyArmorLife = 10217;
    /// <summary>
    /// 10218 is undefined. The outpost armor reset then uses 10219 for the request, 10220 for its
    /// ack and 10221 for finish, all of them in the table.
    /// </summary>
    public const ushort ID_S1BattleProto2023_OutPostArmorResetReq = 10219;
    public const ushort ID_S1BattleProto2023_OutPostArmorResetAck = 10220;
    public const ushort ID_S1BattleProto2023_OutPostArmorResetFinish = 10221;
    /// <summary>
    /// 10222/10223 pair a buy-revive request with its ack. 10219 to 10238 run without a gap: twenty
    /// consecutive ids, each with a table entry.
    /// </summary>
    public const ushort ID_S1BattleProto2023ClientBuyReviveReq = 10222;
    public const ushort ID_S1BattleProto2023ClientBuyReviveAck = 10223;
    public const ushort ID_S1BattleProto2023ClientGameSysUploadResultNotify = 10224;
    public const ushort ID_S1BattleProto2023ClientTeamControlZoneInfoSync = 10225;
    public const ushort ID_S1BattleProto2023ClientGuardInPatrolInfoSync = 10226;
    public const ushort ID_S1BattleProto2023ClientRobotPathPlanInfo = 10227;
    public const ushort ID_S1BattleProto2023ClientSingleLadderRewardNotify = 10228;
    public const ushort ID_S1BattleProto2022StuTeamRobotsPos = 10229;
    /// <summary>
    /// 10230 resolves to S1BattleProto2023StuRadarMarkProgress, a fixed 7 bytes: a 2-byte Cmd and
    /// five progress bytes.
    /// </summary>
    public const ushort ID_S1BattleProto2023StuRadarMarkProgress = 10230;
    public const ushort ID_S1BattleProto2022ClientHitRuneInfoSync = 10231;
    public const ushort ID_S1BattleProto2022ClientHitRuneNotifySync = 10232;
    public const ushort ID_S1BattleProto2022ExchangeProSetArmRunSpeed = 10233;
    public const ushort ID_S1BattleProto2022ExchangeProSetArmRunSpeedAck = 10234;
    public const ushort ID_S1BattleProto2023ExchangeProErrorInfo = 10235;
    public const ushort ID_S1BattleProto2023ExchangeProErrorInfoNotify = 10236;
    public const ushort ID_S1BattleProto2023CustomControlDataLenInfo = 10237;
    /// <summary>
    /// After 10238 the ids thin out: 10239, 10240, 10242, 10244 to 10246 and 10250 are undefined
    /// and resolve to null.
    /// </summary>
    public const ushort ID_S1BattleProto2023BigRuneHitRecordNotify = 10238;
    public const ushort ID_S1BattleProto2023ClientBeAttackedDamageNotify = 10241;
    public const ushort ID_S1BattleProto2023EnergyAngleReport = 10243;
    public const ushort ID_S1BattleProto2023RobotArmorLife = 10247;
    public const ushort ID_S1BattleProto2023IRArmorLightCtrl = 10248;
    public const ushort ID_S1BattleProto2023IRArmorSelfCheck = 10249;
    public const ushort ID_S1BattleProto2022BaseDartTargetControl = 10251;
    public const ushort ID_S1BattleProto2022BaseDartTargetControlAck = 10252;
    /// <summary>
    /// 10251 and 10252 pair a control message with its Ack, both in the table, and 10253 to 10255
    /// follow without a gap.
    /// </summary>
    public const ushort ID_S1BattleProto2023ClientRobotCustomMessage = 10253;
    public const ushort ID_S1BattleProto2023ExchangeProMineralValueSync = 10254;
    public const ushort ID_S1BattleProto2022ClientMapClickTransResult = 10255;
    /// <summary>
    /// 10256, 10258, 10261 to 10263, 10265, 10267 and 10268 are undefined, so the table has nothing
    /// for them.
    /// </summary>
    public const ushort ID_S1BattleProto2022StuGuardDecisionInfo = 10257;
    public const ushort ID_S1BattleProto2022StuRadarDecisionInfo = 10259;
    public const ushort ID_S1BattleProto2022ClientRobotExpAddData = 10260;
    public const ushort ID_S1BattleProto2023ClientInitRuleParms = 10264;
    public const ushort ID_S1BattleProto2023ClientGameSystemInfoNotify = 10266;
    public const ushort ID_S1BattleProto2023RobotSensorTotalEnergy = 10269;
    public const ushort ID_S1BattleProto2023RobotClearEnergyValue = 10270;
    public const ushort ID_S1BattleProto2024BRIRERELCamera2024Cfg = 10271;
    public const ushort ID_S1BattleProto2024BRIRERELCameraInfoPush = 10272;
    /// <summary>
    /// 10273, 10274, 10276, 10283 and 10288 to 10290 are undefined.
    /// </summary>
    public const ushort ID_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq = 10275;
    public const ushort ID_S1BattleProto2023ClientAirplaneCtrlReqResult = 10277;
    public const ushort ID_S1BattleProto2022HeroDeployModeInfoNotify = 10278;
    public const ushort ID_S1BattleProto2022_SiloEnvMissleData = 10279;
    public const ushort ID_S1BattleProto2022_SiloEnvCamerasInfo = 10280;
    public const ushort ID_S1BattleProto2022ClientFortressGainPointInfo = 10281;
    public const ushort ID_S1BattleProto2022ClientRMUL2025Info = 10282;
    public const ushort ID_S1BattleProto2024CameraMajorVersionRsq = 10284;
    public const ushort ID_S1BattleProto2022DartInfoToSiloEnv = 10285;
    public const ushort ID_S1BattleProto2022BaseDartTargetActionFeedBack = 10286;
    public const ushort ID_S1BattleProto2022DeviceHMSCommonData = 10287;
    /// <summary>
    /// 10291 is followed by the bare table key 10292, which reuses the class for 10189; 10293 to
    /// 10295 have neither a constant nor an entry.
    /// </summary>
    public const ushort ID_S1BattleProto2025EngineerWirelessChargingEnableSync = 10291;
    /// <summary>
    /// 10296 and 10297 resolve to classes with fixed 6-byte layouts: six single-byte settings, and
    /// a float plus a ushort.
    /// </summary>
    public const ushort ID_S1BattleProto2023RobotArmorHitedLightSetting = 10296;
    public const ushort ID_S1BattleProto2023RobotChargeData = 10297;
    /// <summary>
    /// 10298 and 10299 are undefined. From 10300 to 10303, each message is followed by its Ack on
    /// the next number, and both are in the table.
    /// </summary>
    public const ushort ID_S1ProtoMarkDetectResult = 10300;
    public const ushort ID_S1ProtoMarkDetectResultAck = 10301;
    public const ushort ID_S1ProtoPushFeedback = 10302;
    public const ushort ID_S1ProtoPushFeedbackAck = 10303;
    /// <summary>
    /// 10304 has no entry in m_types, so GetProtoType(10304) returns null, while its Ack at 10305
    /// resolves to S1ProtoRobotSNCodesAck.
    /// </summary>
    public const ushort ID_S1ProtoRobotSNCodesReq = 10304;
    public const ushort ID_S1ProtoRobotSNCodesAck = 10305;
    public const ushort ID_S1ProtoRobotStudentSerialPortInfos = 10306;
    public const ushort ID_S1ProtoRobotHMSPushData = 10307;
    public const ushort ID_S1BattleProto2024ArmorLightInfoWatch = 10308;
    public const ushort ID_S1BattleProto2023_OutPostStatus = 10309;
    /// <summary>
    /// 10310 is the highest id, well within ushort's 65535 limit. The constants are listed in
    /// rising order, which makes a gap or a clash easy to spot when one is added.
    /// </summary>
    public const ushort ID_S1BattleProto2022ClientSeverAlertNotify = 10310;

    /// <summary>
    /// The collection initialiser calls Add once per entry, in order, so a repeated key makes Add
    /// throw an ArgumentException while S1ProtoDef is initialised. GetProtoType then throws a
    /// TypeInitializationException instead of returning. Most keys are the constants above, but
    /// 10062, 10211 and 10292 are bare numbers whose classes are also registered under 10060, 10076
    /// and 10189. The field is private and only GetProtoType reads it, so the table does not change
    /// after initialisation.
    /// </summary>
    static readonly Dictionary<ushort, Type> m_types = new Dictionary<ushort, Type>
    {
        { ID_S1ProtoLoginReq, typeof(S1ProtoLoginReq) },
        { ID_S1ProtoLoginAck, typeof(S1ProtoLoginAck) },
        { ID_S1ProtoHeartBeatReq, typeof(S1ProtoHeartBeatReq) },
        { ID_S1ProtoHeartBeatAck, typeof(S1ProtoHeartBeatAck) },
        { ID_S1ProtoTeamInfoNotify, typeof(S1ProtoTeamInfoNotify) },
        { ID_S1ProtoTeamLogoNotify, typeof(S1ProtoTeamLogoNotify) },
        { ID_S1ProtoTeamCampNotify, typeof(S1ProtoTeamCampNotify) },
        { ID_S1ProtoNetworkInfoNotify, typeof(S1ProtoNetworkInfoNotify) },
        { ID_S1ProtoClientNetworkInfoNotify, typeof(S1ProtoClientNetworkInfoNotify) },
        { ID_S1ProtoTechnicalPauseInfoNotify, typeof(S1ProtoTechnicalPauseInfoNotify) },
        { ID_S1ProtoRobotNetworkStatusAck, typeof(S1ProtoRobotNetworkStatusAck) },
        { ID_S1BattleProtoBuffAddNotify, typeof(S1BattleProtoBuffAddNotify) },
        { ID_S1BattleProtoBuffDelNotify, typeof(S1BattleProtoBuffDelNotify) },
        { ID_S1BattleProtoBuffModifyNotify, typeof(S1BattleProtoBuffModifyNotify) },
        { ID_S1BattleProto2022RobotInitCfgTab, typeof(S1BattleProto2022RobotInitCfgTab) },
        { ID_S1BattleProto2022ConfigTabAck, typeof(S1BattleProto2022ConfigTabAck) },
        { ID_S1BattleProto2022RobotsDataSync, typeof(S1BattleProto2022RobotsDataSync) },
        { ID_S1BattleProto2022RobotWeaponFire, typeof(S1BattleProto2022RobotWeaponFire) },
        { ID_S1BattleProto2022RobotHited, typeof(S1BattleProto2022RobotHited) },
        { ID_S1BattleProto2022ClientsServerBaseSync, typeof(S1BattleProto2022ClientsServerBaseSync) },
        { ID_S1BattleProto2022ClientsServerSync, typeof(S1BattleProto2022ClientsServerSync) },
        { ID_S1BattleProto2022ClientsFirstSync, typeof(S1BattleProto2022ClientsFirstSync) },
        { ID_S1BattleProto2022ClientRobotStatusNotify, typeof(S1BattleProto2022ClientRobotStatusNotify) },
        { ID_S1BattleProto2022ClientsRobotModuleErrorInfo, typeof(S1BattleProto2022ClientsRobotModuleErrorInfo) },
        { ID_S1BattleProto2022TestTimeDelayDownData, typeof(S1BattleProto2022TestTimeDelayDownData) },
        { ID_S1BattleProto2022TestTimeDelayDownComplete, typeof(S1BattleProto2022TestTimeDelayDownComplete) },
        { 10062, typeof(S1BattleProto2022TestTimeDelayDownData) },
        { ID_S1BattleProto2022CONTROL_CMD_T, typeof(S1BattleProto2022CONTROL_CMD_T) },
        { ID_S1BattleProto2022ClientGMCommand, typeof(S1BattleProto2022ClientGMCommand) },
        { ID_S1BattleProto2022ClientCurrentProgress, typeof(S1BattleProto2022ClientCurrentProgress) },
        { ID_S1BattleProto2022ClientHitNotify, typeof(S1BattleProto2022ClientHitNotify) },
        { ID_S1BattleProto2022ReLoginDataSync, typeof(S1BattleProto2022ReLoginDataSync) },
        { ID_S1BattleProto2022ClientResultDataInfo, typeof(S1BattleProto2022ClientResultDataInfo) },
        { ID_S1BattleProto2022EnvBaseShellControl, typeof(S1BattleProto2022EnvBaseShellControl) },
        { ID_S1BattleProtoRFIDNotify, typeof(S1BattleProtoRFIDNotify) },
        { ID_S1BattleProto2022IOCtrCfgSet, typeof(S1BattleProto2022IOCtrCfgSet) },
        { ID_S1BattleProto2022IOCtrSetVal, typeof(S1BattleProto2022IOCtrSetVal) },
        { ID_S1BattleProto2022IOCtrState, typeof(S1BattleProto2022IOCtrState) },
        { ID_S1BattleProto2022EnvDevicesDescripeReq, typeof(S1BattleProto2022EnvDevicesDescripeReq) },
        { ID_S1BattleProto2022EnvDevicesDescripeAck, typeof(S1BattleProto2022EnvDevicesDescripeAck) },
        { ID_S1BattleProto2022S2C_PowerStateNotify, typeof(S1BattleProto2022S2C_PowerStateNotify) },
        { ID_S1BattleProto2022Energy2019StateReport, typeof(S1BattleProto2022Energy2019StateReport) },
        { ID_S1BattleProto2022Energy2019SetArmLight, typeof(S1BattleProto2022Energy2019SetArmLight) },
        { ID_S1BattleProto2022Energy2020SetArmRotate, typeof(S1BattleProto2022Energy2020SetArmRotate) },
        { ID_S1BattleProto2022Energy2019AmorSelfCHeck, typeof(S1BattleProto2022Energy2019AmorSelfCHeck) },
        { ID_S1BattleProto2022Env_Heart_Beat_Ack, typeof(S1BattleProto2022Env_Heart_Beat_Ack) },
        { ID_S1BattleProto2022_IOCtrSetRmMotorsCfg, typeof(S1BattleProto2022_IOCtrSetRmMotorsCfg) },
        { ID_S1BattleProto2022_IOCtrSetRmMotorsMoveVal, typeof(S1BattleProto2022_IOCtrSetRmMotorsMoveVal) },
        { ID_S1BattleProto2022_IOCtrSetLightsRgbType1, typeof(S1BattleProto2022_IOCtrSetLightsRgbType1) },
        { ID_S1BattleProto2022_IOCtrSetLightsRgbType2, typeof(S1BattleProto2022_IOCtrSetLightsRgbType2) },
        { ID_S1BattleProto2022_IOCtrSetLightsRgbType2Ack, typeof(S1BattleProto2022_IOCtrSetLightsRgbType2Ack) },
        { ID_S1BattleProto2022_IOCtrSetLightsRgbType3, typeof(S1BattleProto2022_IOCtrSetLightsRgbType3) },
        { ID_S1BattleProto2022_IOCtrSetLightsRgbType3Ack, typeof(S1BattleProto2022_IOCtrSetLightsRgbType3Ack) },
        { ID_S1BattleProto2022IOCtrSetActuator, typeof(S1BattleProto2022IOCtrSetActuator) },
        { ID_S1BattleProto2022IOCtrSetActuatorAck, typeof(S1BattleProto2022IOCtrSetActuatorAck) },
        { ID_S1BattleProto2022_SiloCtrlDoor, typeof(S1BattleProto2022_SiloCtrlDoor) },
        { ID_S1BattleProto2022ClientSiloEnvCtrReq, typeof(S1BattleProto2022ClientSiloEnvCtrReq) },
        { ID_S1BattleProto2022SiloCtrLedData, typeof(S1BattleProto2022SiloCtrLedData) },
        { ID_S1BattleProto2022ClientBuyBulletReq, typeof(S1BattleProto2022ClientBuyBulletReq) },
        { ID_S1BattleProto2022ClientBuyBulletAck, typeof(S1BattleProto2022ClientBuyBulletAck) },
        { ID_S1BattleProto2022ClientEconomyNotify, typeof(S1BattleProto2022ClientEconomyNotify) },
        { ID_S1BattleProto2022ClientAirplaneCtrlReq, typeof(S1BattleProto2022ClientAirplaneCtrlReq) },
        { ID_S1BattleProto2022AirplaneStatusNotify, typeof(S1BattleProto2022AirplaneStatusNotify) },
        { ID_S1BattleProto2022ClientShowMessage, typeof(S1BattleProto2022ClientShowMessage) },
        { ID_S1BattleProto2022ClientTalentDataReq, typeof(S1BattleProto2022ClientTalentDataReq) },
        { ID_S1BattleProto2022ClientTalentDataNotify, typeof(S1BattleProto2022ClientTalentDataNotify) },
        { ID_S1BattleProto2022SupplyFreedReq, typeof(S1BattleProto2022SupplyFreedReq) },
        { ID_S1BattleProto2022SupplyReloadReq, typeof(S1BattleProto2022SupplyReloadReq) },
        { ID_S1BattleProto2022ClientSupplySync, typeof(S1BattleProto2022ClientSupplySync) },
        { ID_S1BattleProto2022SetFlyCatStatus, typeof(S1BattleProto2022SetFlyCatStatus) },
        { ID_S1BattleProto2022SetFlyCatLight, typeof(S1BattleProto2022SetFlyCatLight) },
        { ID_S1BattleProto2022SiloDevStatusSyncData, typeof(S1BattleProto2022SiloDevStatusSyncData) },
        { ID_S1BattleProto2022ClientWarningNotify, typeof(S1BattleProto2022ClientWarningNotify) },
        { ID_S1BattleProto2022ClientSHIELDDATA, typeof(S1BattleProto2022ClientSHIELDDATA) },
        { ID_S1BattleProto2022ClientRobotDeathNotify, typeof(S1BattleProto2022ClientRobotDeathNotify) },
        { ID_S1BattleProto2022BaseLightingEffect, typeof(S1BattleProto2022BaseLightingEffect) },
        { ID_S1BattleProto2022EnerySetLogoLight, typeof(S1BattleProto2022EnerySetLogoLight) },
        { ID_S1BattleProto2022EnergyStateChangeNotify, typeof(S1BattleProto2022EnergyStateChangeNotify) },
        { ID_S1BattleProto2022EnergyStateSync, typeof(S1BattleProto2022EnergyStateSync) },
        { ID_S1BattleProto2022QueryRobotInfo, typeof(S1BattleProto2022QueryRobotInfo) },
        { ID_S1BattleProto2022ClientKickOffRobotNotify, typeof(S1BattleProto2022ClientKickOffRobotNotify) },
        { ID_S1BattleProto2022RobotResurgenceNotify, typeof(S1BattleProto2022RobotResurgenceNotify) },
        { ID_S1BattleProto2022GripperStateNotify, typeof(S1BattleProto2022GripperStateNotify) },
        { ID_S1BattleProto2022ClientBaseRobotDevStatusSyncData, typeof(S1BattleProto2022ClientBaseRobotDevStatusSyncData) },
        { ID_S1BattleProto2022ExchangeProCtrCMD, typeof(S1BattleProto2022ExchangeProCtrCMD) },
        { ID_S1BattleProto2022ExchangeProCtrCMDAck, typeof(S1BattleProto2022ExchangeProCtrCMDAck) },
        { ID_S1BattleProto2022ExchangeProLidarInfo, typeof(S1BattleProto2022ExchangeProLidarInfo) },
        { ID_S1BattleProto2022ExchangeProPosition, typeof(S1BattleProto2022ExchangeProPosition) },
        { ID_S1BattleProto2022ExchangeProRealPosition, typeof(S1BattleProto2022ExchangeProRealPosition) },
        { ID_S1BattleProto2022ClientStatusSync, typeof(S1BattleProto2022ClientStatusSync) },
        { ID_S1BattleProto2022ClientAllClientStatusSync, typeof(S1BattleProto2022ClientAllClientStatusSync) },
        { ID_S1BattleProto2022ClientOutpostDeviceStatusSync, typeof(S1BattleProto2022ClientOutpostDeviceStatusSync) },
        { ID_S1BattleProto2022ClientMineralInfoSync, typeof(S1BattleProto2022ClientMineralInfoSync) },
        { ID_S1BattleProto2022ClientMineralExchangeNotify, typeof(S1BattleProto2022ClientMineralExchangeNotify) },
        { ID_S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify, typeof(S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify) },
        { ID_S1BattleProto2022ClientFlycatStatusSync, typeof(S1BattleProto2022ClientFlycatStatusSync) },
        { ID_S1BattleProto2022StuGameStatus, typeof(S1BattleProto2022StuGameStatus) },
        { ID_S1BattleProto2022StuGameResult, typeof(S1BattleProto2022StuGameResult) },
        { ID_S1BattleProto2022StuRobotCurrentHP, typeof(S1BattleProto2022StuRobotCurrentHP) },
        { ID_S1BattleProto2022StuICRABuffDebuffZoneStatus, typeof(S1BattleProto2022StuICRABuffDebuffZoneStatus) },
        { ID_S1BattleProto2022StuEnvStatus, typeof(S1BattleProto2022StuEnvStatus) },
        { ID_S1BattleProto2022StuSupplyStatus, typeof(S1BattleProto2022StuSupplyStatus) },
        { ID_S1BattleProto2022StuWarning, typeof(S1BattleProto2022StuWarning) },
        { ID_S1BattleProto2022StuMissileRemainingTime, typeof(S1BattleProto2022StuMissileRemainingTime) },
        { ID_S1BattleProto2022StuRobotBuff, typeof(S1BattleProto2022StuRobotBuff) },
        { ID_S1BattleProto2022StuAreialEnergy, typeof(S1BattleProto2022StuAreialEnergy) },
        { ID_S1BattleProto2022StuRobotHurt, typeof(S1BattleProto2022StuRobotHurt) },
        { ID_S1BattleProto2022StuLeftBullet, typeof(S1BattleProto2022StuLeftBullet) },
        { ID_S1BattleProto2022StuRFIDStatus, typeof(S1BattleProto2022StuRFIDStatus) },
        { ID_S1BattleProto2022StuSiloInfo, typeof(S1BattleProto2022StuSiloInfo) },
        { ID_S1BattleProto2022StuCustomControlData, typeof(S1BattleProto2022StuCustomControlData) },
        { ID_S1BattleProto2022StuClientSendCMD, typeof(S1BattleProto2022StuClientSendCMD) },
        { ID_S1BattleProto2022StuCommunicationByteData, typeof(S1BattleProto2022StuCommunicationByteData) },
        { ID_S1BattleProto2022ClientRaderInfoToClient, typeof(S1BattleProto2022ClientRaderInfoToClient) },
        { ID_S1BattleProto2022ClientCustomControlData, typeof(S1BattleProto2022ClientCustomControlData) },
        { ID_S1BattleProto2022MapClickInfoNotify, typeof(S1BattleProto2022MapClickInfoNotify) },
        { ID_S1BattleProto2022RobotNtpServerIpAck, typeof(S1BattleProto2022RobotNtpServerIpAck) },
        { ID_S1BattleProto2022RobotMoudleLife, typeof(S1BattleProto2022RobotMoudleLife) },
        { ID_S1BattleProto2022ClientCheckInTimeStampNotify, typeof(S1BattleProto2022ClientCheckInTimeStampNotify) },
        { ID_S1BattleProto2022RobotCheckinTimestamp, typeof(S1BattleProto2022RobotCheckinTimestamp) },
        { ID_S1BattleProto2022RobotMeasureStartReq, typeof(S1BattleProto2022RobotMeasureStartReq) },
        { ID_S1BattleProto2022RobotMeasureStartRsp, typeof(S1BattleProto2022RobotMeasureStartRsp) },
        { ID_S1BattleProto2022RobotMeasureStopRsp, typeof(S1BattleProto2022RobotMeasureStopRsp) },
        { ID_S1BattleProto2022RobotPushCAPInfo, typeof(S1BattleProto2022RobotPushCAPInfo) },
        { ID_S1BattleProto2022RobotPushCAPRTInfo, typeof(S1BattleProto2022RobotPushCAPRTInfo) },
        { ID_S1BattleProto2022RobotPushSensorInfo, typeof(S1BattleProto2022RobotPushSensorInfo) },
        { ID_S1BattleProto2022RobotGetCheckCapReq, typeof(S1BattleProto2022RobotGetCheckCapReq) },
        { ID_S1BattleProto2022RobotGetCheckCapAck, typeof(S1BattleProto2022RobotGetCheckCapAck) },
        { ID_S1BattleProto2022ClientExceptionRobotDataNotify, typeof(S1BattleProto2022ClientExceptionRobotDataNotify) },
        { ID_S1BattleProto2022ClientExceptionRecoverCardNotify, typeof(S1BattleProto2022ClientExceptionRecoverCardNotify) },
        { ID_S1BattleProto2022ClientRecoverCardStatus, typeof(S1BattleProto2022ClientRecoverCardStatus) },
        { ID_S1BattleProto2022ClientVtmSpeedSync, typeof(S1BattleProto2022ClientVtmSpeedSync) },
        { ID_S1BattleProto2022ClientServerMapSync, typeof(S1BattleProto2022ClientServerMapSync) },
        { ID_S1BattleProto2022ClientServerUIMessage, typeof(S1BattleProto2022ClientServerUIMessage) },
        { ID_S1BattleProto2022ClientWeaponFireNotify, typeof(S1BattleProto2022ClientWeaponFireNotify) },
        { ID_S1BattleProto2022RobotVTMSettingFull, typeof(S1BattleProto2022RobotVTMSettingFull) },
        { ID_S1BattleProto2022ClientExchangeProStateNotify, typeof(S1BattleProto2022ClientExchangeProStateNotify) },
        { 10211, typeof(S1BattleProto2022IOCtrState) },
        { ID_S1BattleProto2022ExchangeProClearOreRes, typeof(S1BattleProto2022ExchangeProClearOreRes) },
        { ID_S1BattleProto2022ClientHoldCenterPointCompleteNotify, typeof(S1BattleProto2022ClientHoldCenterPointCompleteNotify) },
        { ID_S1BattleProto2023ClientServerRobotsBattleInfoSync, typeof(S1BattleProto2023ClientServerRobotsBattleInfoSync) },
        { ID_S1BattleProto2023ClientTeamSupplyInfoSync, typeof(S1BattleProto2023ClientTeamSupplyInfoSync) },
        { ID_S1BattleProto2022EnergyArmorLife, typeof(S1BattleProto2022EnergyArmorLife) },
        { ID_S1BattleProto2023_OutPostArmorResetReq, typeof(S1BattleProto2023_OutPostArmorResetReq) },
        { ID_S1BattleProto2023_OutPostArmorResetAck, typeof(S1BattleProto2023_OutPostArmorResetAck) },
        { ID_S1BattleProto2023_OutPostArmorResetFinish, typeof(S1BattleProto2023_OutPostArmorResetFinish) },
        { ID_S1BattleProto2023ClientBuyReviveReq, typeof(S1BattleProto2023ClientBuyReviveReq) },
        { ID_S1BattleProto2023ClientBuyReviveAck, typeof(S1BattleProto2023ClientBuyReviveAck) },
        { ID_S1BattleProto2023ClientGameSysUploadResultNotify, typeof(S1BattleProto2023ClientGameSysUploadResultNotify) },
        { ID_S1BattleProto2023ClientTeamControlZoneInfoSync, typeof(S1BattleProto2023ClientTeamControlZoneInfoSync) },
        { ID_S1BattleProto2023ClientGuardInPatrolInfoSync, typeof(S1BattleProto2023ClientGuardInPatrolInfoSync) },
        { ID_S1BattleProto2023ClientRobotPathPlanInfo, typeof(S1BattleProto2023ClientRobotPathPlanInfo) },
        { ID_S1BattleProto2023ClientSingleLadderRewardNotify, typeof(S1BattleProto2023ClientSingleLadderRewardNotify) },
        { ID_S1BattleProto2022StuTeamRobotsPos, typeof(S1BattleProto2022StuTeamRobotsPos) },
        { ID_S1BattleProto2023StuRadarMarkProgress, typeof(S1BattleProto2023StuRadarMarkProgress) },
        { ID_S1BattleProto2022ClientHitRuneInfoSync, typeof(S1BattleProto2022ClientHitRuneInfoSync) },
        { ID_S1BattleProto2022ClientHitRuneNotifySync, typeof(S1BattleProto2022ClientHitRuneNotifySync) },
        { ID_S1BattleProto2022ExchangeProSetArmRunSpeed, typeof(S1BattleProto2022ExchangeProSetArmRunSpeed) },
        { ID_S1BattleProto2022ExchangeProSetArmRunSpeedAck, typeof(S1BattleProto2022ExchangeProSetArmRunSpeedAck) },
        { ID_S1BattleProto2023ExchangeProErrorInfo, typeof(S1BattleProto2023ExchangeProErrorInfo) },
        { ID_S1BattleProto2023ExchangeProErrorInfoNotify, typeof(S1BattleProto2023ExchangeProErrorInfoNotify) },
        { ID_S1BattleProto2023CustomControlDataLenInfo, typeof(S1BattleProto2023CustomControlDataLenInfo) },
        { ID_S1BattleProto2023BigRuneHitRecordNotify, typeof(S1BattleProto2023BigRuneHitRecordNotify) },
        { ID_S1BattleProto2023ClientBeAttackedDamageNotify, typeof(S1BattleProto2023ClientBeAttackedDamageNotify) },
        { ID_S1BattleProto2023EnergyAngleReport, typeof(S1BattleProto2023EnergyAngleReport) },
        { ID_S1BattleProto2023RobotArmorLife, typeof(S1BattleProto2023RobotArmorLife) },
        { ID_S1BattleProto2023IRArmorLightCtrl, typeof(S1BattleProto2023IRArmorLightCtrl) },
        { ID_S1BattleProto2023IRArmorSelfCheck, typeof(S1BattleProto2023IRArmorSelfCheck) },
        { ID_S1BattleProto2022BaseDartTargetControl, typeof(S1BattleProto2022BaseDartTargetControl) },
        { ID_S1BattleProto2022BaseDartTargetControlAck, typeof(S1BattleProto2022BaseDartTargetControlAck) },
        { ID_S1BattleProto2023ClientRobotCustomMessage, typeof(S1BattleProto2023ClientRobotCustomMessage) },
        { ID_S1BattleProto2023ExchangeProMineralValueSync, typeof(S1BattleProto2023ExchangeProMineralValueSync) },
        { ID_S1BattleProto2022ClientMapClickTransResult, typeof(S1BattleProto2022ClientMapClickTransResult) },
        { ID_S1BattleProto2022StuGuardDecisionInfo, typeof(S1BattleProto2022StuGuardDecisionInfo) },
        { ID_S1BattleProto2022StuRadarDecisionInfo, typeof(S1BattleProto2022StuRadarDecisionInfo) },
        { ID_S1BattleProto2022ClientRobotExpAddData, typeof(S1BattleProto2022ClientRobotExpAddData) },
        { ID_S1BattleProto2023ClientInitRuleParms, typeof(S1BattleProto2023ClientInitRuleParms) },
        { ID_S1BattleProto2023ClientGameSystemInfoNotify, typeof(S1BattleProto2023ClientGameSystemInfoNotify) },
        { ID_S1BattleProto2023RobotSensorTotalEnergy, typeof(S1BattleProto2023RobotSensorTotalEnergy) },
        { ID_S1BattleProto2023RobotClearEnergyValue, typeof(S1BattleProto2023RobotClearEnergyValue) },
        { ID_S1BattleProto2024BRIRERELCamera2024Cfg, typeof(S1BattleProto2024BRIRERELCamera2024Cfg) },
        { ID_S1BattleProto2024BRIRERELCameraInfoPush, typeof(S1BattleProto2024BRIRERELCameraInfoPush) },
        { ID_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq, typeof(S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq) },
        { ID_S1BattleProto2023ClientAirplaneCtrlReqResult, typeof(S1BattleProto2023ClientAirplaneCtrlReqResult) },
        { ID_S1BattleProto2022HeroDeployModeInfoNotify, typeof(S1BattleProto2022HeroDeployModeInfoNotify) },
        { ID_S1BattleProto2022_SiloEnvMissleData, typeof(S1BattleProto2022_SiloEnvMissleData) },
        { ID_S1BattleProto2022_SiloEnvCamerasInfo, typeof(S1BattleProto2022_SiloEnvCamerasInfo) },
        { ID_S1BattleProto2022ClientFortressGainPointInfo, typeof(S1BattleProto2022ClientFortressGainPointInfo) },
        { ID_S1BattleProto2022ClientRMUL2025Info, typeof(S1BattleProto2022ClientRMUL2025Info) },
        { ID_S1BattleProto2024CameraMajorVersionRsq, typeof(S1BattleProto2024CameraMajorVersionRsq) },
        { ID_S1BattleProto2022DartInfoToSiloEnv, typeof(S1BattleProto2022DartInfoToSiloEnv) },
        { ID_S1BattleProto2022BaseDartTargetActionFeedBack, typeof(S1BattleProto2022BaseDartTargetActionFeedBack) },
        { ID_S1BattleProto2022DeviceHMSCommonData, typeof(S1BattleProto2022DeviceHMSCommonData) },
        { ID_S1BattleProto2025EngineerWirelessChargingEnableSync, typeof(S1BattleProto2025EngineerWirelessChargingEnableSync) },
        { 10292, typeof(S1BattleProto2022RobotCheckinTimestamp) },
        { ID_S1BattleProto2023RobotArmorHitedLightSetting, typeof(S1BattleProto2023RobotArmorHitedLightSetting) },
        { ID_S1BattleProto2023RobotChargeData, typeof(S1BattleProto2023RobotChargeData) },
        { ID_S1ProtoMarkDetectResult, typeof(S1ProtoMarkDetectResult) },
        { ID_S1ProtoMarkDetectResultAck, typeof(S1ProtoMarkDetectResultAck) },
        { ID_S1ProtoPushFeedback, typeof(S1ProtoPushFeedback) },
        { ID_S1ProtoPushFeedbackAck, typeof(S1ProtoPushFeedbackAck) },
        { ID_S1ProtoRobotSNCodesAck, typeof(S1ProtoRobotSNCodesAck) },
        { ID_S1ProtoRobotStudentSerialPortInfos, typeof(S1ProtoRobotStudentSerialPortInfos) },
        { ID_S1ProtoRobotHMSPushData, typeof(S1ProtoRobotHMSPushData) },
        { ID_S1BattleProto2024ArmorLightInfoWatch, typeof(S1BattleProto2024ArmorLightInfoWatch) },
        { ID_S1BattleProto2023_OutPostStatus, typeof(S1BattleProto2023_OutPostStatus) },
        { ID_S1BattleProto2022ClientSeverAlertNotify, typeof(S1BattleProto2022ClientSeverAlertNotify) },
    };

    /// <summary>
    /// Returns the class registered for id, or null when there is none. For example, 10164 gives
    /// typeof(S1BattleProto2022StuRobotCurrentHP), and 10062 gives the same class as 10060. 10011,
    /// 10304 and any unlisted number such as 10016 give null. Callers must test for null before
    /// creating an instance from the result.
    /// </summary>
    public static Type GetProtoType(ushort id)
    {
        Type type;
        // TryGetValue does a single hash lookup and leaves type null on a miss, and the
        // conditional also returns null in that case.
        return m_types.TryGetValue(id, out type) ? type : null;
    }
}
