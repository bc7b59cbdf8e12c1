/*
 * Maps numeric protocol ids to the .NET types of their message bodies through one fixed-size
 * lookup table. Each public static int field is initialized by calling DefType, which stores the
 * type in typeArr at that id's slot and returns the id, so the field holds the same number and the
 * table fills as a side effect of type initialization. Static field initializers run in textual
 * order and finish before any static member can be used, so the table is complete before GetType
 * reads it. GetType then turns an id back into a type, and returns null for ids that are out of
 * range, never registered, or registered with null.
 */
using SimulatorClientProto;
using System;

/// <summary>
/// All shared state lives in the private typeArr. The int fields are public and not readonly, so
/// assigning one later changes only that field; the table slot and the GetType result stay as they
/// were. Regions group entries by topic but their ids are not sorted, and a field's place in the
/// source has no effect on lookup.
/// </summary>
public static class S0ProtoDef
{
    /// <summary>
    /// This is the exclusive upper bound for ids: the array has this many slots, so valid ids run
    /// from 0 to 999. Because it is const, DefType can use it during static initialization before
    /// any field initializer has run. The highest id registered below is 575.
    /// </summary>
    public const int MAX_PROTOID = 1000;
    /// <summary>
    /// This array is indexed directly by protocol id. It has no initializer, so it stays null until
    /// the first DefType call creates it. If the declaration were moved below the DefType fields
    /// and given an initializer, that initializer would run last and discard every registration
    /// made before it.
    /// </summary>
    static Type[] typeArr;
    /// <summary>
    /// DefType(101, typeof(ClientLoginReq)) writes typeof(ClientLoginReq) into typeArr[101] and
    /// returns 101. LoginClientReq therefore equals 101, and GetType(101) yields
    /// typeof(ClientLoginReq). Every field below follows this pattern.
    /// </summary>
    public static int LoginClientReq = DefType(101, typeof(ClientLoginReq));
    public static int LoginClientAck = DefType(102, typeof(ClientLoginAck));
    public static int GMCommand = DefType(103, typeof(GameMangerCommand));
    public static int CurGameProgressAck = DefType(104, typeof(CurrentProgress));
    public static int FirstSyncAck = DefType(105, typeof(FirstSync));
    public static int RobotStatusNotifiy = DefType(106, typeof(RobotStatusNotify));
    public static int TeamNameAndLogoAck = DefType(107, typeof(S0ProtoTeamInfoNotify));
    public static int MapOffsetAck = DefType(108, typeof(MapAngleOffset));
    public static int ClientVersionQuery = DefType(109, typeof(ClientVersion));
    /// <summary>
    /// This reuses ClientVersion, the body type of ClientVersionQuery (109), under id 110. The
    /// table maps only from id to type, so the body type alone cannot tell which of the two
    /// messages was received.
    /// </summary>
    public static int ClientVersionAck = DefType(110, typeof(ClientVersion));
    /// <summary>
    /// Ids jump here from 110 to 119. Ids 111 to 115 are registered by the pass-through entries at
    /// the end of the class, and 116 to 118 stay null.
    /// </summary>
    public static int ClientHeartBeat = DefType(119, typeof(ClientHeartBeatData));
    public static int ClientHeartBeatAck = DefType(120, typeof(ClientHeartBeatDataAck));
    public static int ServerSyncAck = DefType(121, typeof(ServerSync));
    public static int ChatAck = DefType(122, typeof(chat_message));
    public static int HitNotify = DefType(123, typeof(HitNotify));
    public static int FirstBlood = DefType(124, typeof(first_blood));
    public static int WarningAck = DefType(125, typeof(WarningNotify));
    public static int OverLimit = DefType(126, typeof(OverLimitNotify));
    public static int WeaponFire = DefType(127, typeof(WeaponFireNotify));
    public static int BuffNotify = DefType(128, typeof(BuffNotify));
    public static int RobotDeathNotify = DefType(129, typeof(RobotDeathNotify));
    public static int ResultDataAck = DefType(130, typeof(ResultDataInfo));
    public static int JudgeMessage = DefType(131, typeof(JudgeMessage));
    public static int GameFinish = DefType(132, typeof(GameFinish));
    public static int AddBulletNotify = DefType(133, typeof(AddBulletNotify));
    public static int RobotUpgradeNotify = DefType(134, typeof(RobotUpgradeNotify));
    public static int RobotResurgenceNotify = DefType(135, typeof(RobotResurgenceNotify));
    public static int BaseDefenceNotify = DefType(136, typeof(BaseDefenceNotify));
    public static int AirplaneStatusInfo = DefType(137, typeof(AirplaneStatusNotify));
    public static int AirplaneCtrlReq = DefType(138, typeof(AirplaneCtrlReq));
    public static int KillAchievement = DefType(139, typeof(KillAchievementData));
    public static int ShowMessage = DefType(140, typeof(ShowMessage));
    public static int TuchuanSpeed = DefType(141, typeof(vtm_speed_sync));
    public static int ServerBaseSyncAck = DefType(142, typeof(ServerBaseSync));
    public static int RuneSyncAck = DefType(143, typeof(AttackRuneStatusSyncData));
    public static int MagazineSyncAck = DefType(144, typeof(MagazineStatusSyncData));
    public static int FirePointSyncAck = DefType(145, typeof(FirePointStatusSyncData));
    public static int GameModeAck = DefType(146, typeof(GameModeSync));
    public static int RobotConnectStatus = DefType(147, typeof(RobotConnectStatusSync));
    public static int ClientStatus = DefType(148, typeof(ClientStatusSync));
    public static int AllClientStatus = DefType(149, typeof(AllClientStatusSync));
    public static int ServerVersionAck = DefType(150, typeof(ServerVersion));
    public static int ICRAResultAck = DefType(151, typeof(ICRAResultSync));
    public static int ServerLogNotify = DefType(152, typeof(ServerLogNotify));
    public static int BaseRobotDevSyncAck = DefType(153, typeof(BaseRobotDevStatusSyncData));
    public static int ServerMapSync = DefType(154, typeof(ServerMapSync));
    public static int AmorLifeNotify = DefType(155, typeof(AmorLifeNotify));
    public static int GroundLightNotify = DefType(156, typeof(GroundLightStatusSyncData));
    public static int GameSysUploadResultNotify = DefType(157, typeof(GameResultUploadToGameSys));
    public static int UpdateSupplyDataSync = DefType(158, typeof(SupplySync));
    public static int SchoolNameToLog = DefType(159, typeof(SchoolNameTolog));
    public static int IslandEnergyDataSync = DefType(160, typeof(IslandEnergyData));
    public static int AILoginReq = DefType(161, typeof(AILoginReq));
    public static int AILogoutReq = DefType(162, typeof(AILogoutReq));
    public static int AICtrlReq = DefType(163, typeof(AICtrlReq));
    public static int AIDataSync = DefType(164, typeof(AIDataSync));
    public static int AIRoboEmer = DefType(165, typeof(AIRoboEmer));
    public static int TechRoboCtrlReq = DefType(166, typeof(TechRoboCtrlReq));
    public static int TechRoboEmer = DefType(167, typeof(TechRoboEmer));
    public static int TechStudentDataSync = DefType(168, typeof(TechStudentDataSyncToClient));
    public static int MessageToServerUI = DefType(169, typeof(ServerUIMessage));
    public static int ConfirmResendOrder = DefType(170, typeof(ConfirmResendOrder));
    /// <summary>
    /// This is the last entry of the first block, which spans 101 to 171.
    /// </summary>
    public static int ServerStatusNotify = DefType(171, typeof(ServerStatusNotify));
    #region 客户端包
    /// <summary>
    /// Entries from here to 250 sit in the client packet region. They start at 205, and GetType
    /// returns null for the numbers they skip.
    /// </summary>
    public static int RuneSync = DefType(205, typeof(RuneSync));
    public static int RuneControl = DefType(206, typeof(RuneControl));
    public static int RuneNotify = DefType(207, typeof(RuneNotify));

    public static int ElevatorSync = DefType(208, typeof(ElevatorSync));
    /// <summary>
    /// Ids 209 and 210 are not registered anywhere in the class, so the elevator entries go from
    /// 208 straight to 211.
    /// </summary>
    public static int ElevatorNotify = DefType(211, typeof(ElevatorNotify));


    public static int AirportSync = DefType(212, typeof(AirportSync));


    public static int SafetySync = DefType(215, typeof(FlycatStatusSync));
    public static int SyncRobotModuleErrorInfo = DefType(217, typeof(RobotModuleErrorInfo));
    public static int StieLightEffect = DefType(218, typeof(SiteLight_Ack_Report));
    public static int LightStatusNotify = DefType(219, typeof(Device_LightEffect_Commond));
    public static int TestTimeDelayClientData = DefType(220, typeof(TestTimeDelayClientData));
    public static int TestTimeDelayClientComplete = DefType(221, typeof(TestTimeDelayClientComplete));
    /// <summary>
    /// This shares TestTimeDelayClientData with id 220, so the two messages differ only by id. The
    /// same pairing holds for ids 20/22 and 25/27 further down.
    /// </summary>
    public static int TestTimeDelayClientDataAck = DefType(222, typeof(TestTimeDelayClientData));
    public static int TestTimeDelayClientRecord = DefType(223, typeof(TestTimeDelayClientRecord));




    public static int CustomControlData = DefType(224, typeof(ClientCustomControlData));
    public static int SundryInfoSync = DefType(225, typeof(SundryInfo));
    public static int RFIDEffect = DefType(226, typeof(RFIDEffectSync));
    public static int RobotHurtValue = DefType(227, typeof(RobotHurtData));



    public static int ScreenHeartTick = DefType(228, typeof(Screen_Heart_Tick));
    public static int SchoolName = DefType(229, typeof(SchoolNameToScreenCap));



    public static int PerformanceSync = DefType(230, typeof(PerformanceSync));


    public static int ShieldData = DefType(231, typeof(SHIELDDATA));

    public static int SiloDevDataSync = DefType(232, typeof(SiloDevStatusSyncData));

    public static int TestModeAck = DefType(233, typeof(TestModeAckData));

    public static int IslandNotify = DefType(234, typeof(IslandNotify));

    public static int RFIDSync = DefType(235, typeof(RFIDSync));

    public static int SiloCtrlReq = DefType(236, typeof(SiloCtrlReq));

    public static int RobotEXPNotify = DefType(237, typeof(RobotExpAddData));


    public static int MotoDoorSyncAck = DefType(238, typeof(MotoDoorDevStatusSyncData));

    public static int RobotException = DefType(239, typeof(ExceptionRobotData));
    public static int RecoverCardException = DefType(240, typeof(ExceptionRecoverCardData));
    public static int RecoverCardStatus = DefType(241, typeof(RecoverCardStatus));

    public static int FeipoDataSync = DefType(242, typeof(FeipoData));
    /// <summary>
    /// 性能体系协议 服务端发送的信息包 
    /// </summary>
    public static int S2C_性能体系_Notify_数据 = DefType(243, typeof(S2C_性能体系_Notify_数据));
    /// <summary>
    /// 性能体系协议 客户端发送的设置性能类型信息包
    /// </summary>
    public static int C2S_性能体系_Req_设置性能类型 = DefType(244, typeof(C2S_性能体系_Req_设置性能类型));
    /// <summary>
    /// 性能体系协议 服务端发送的性能类型设置回报信息包 
    /// </summary>
    public static int S2C_性能体系_Ack_设置性能类型 = DefType(245, typeof(S2C_性能体系_Ack_设置性能类型));
    /// <summary>
    /// 中央高地增益完成通知 
    /// </summary>
    public static int HoldCenterPointCompleteNotify = DefType(246, typeof(HoldCenterPointCompleteNotify));

    /// <summary>
    /// These three entries continue the client region at 247 to 249. It ends at 250 because 251 and
    /// above are taken by robot-side energy test entries.
    /// </summary>
    public static int LineupWarning = DefType(247, typeof(LineupWarning));
    public static int TeamLogoNotify = DefType(248, typeof(S0ProtoTeamLogoNotify));
    public static int KickOffRobotNotify = DefType(249, typeof(KickOffRobotNotify));

    public static int S2C_中心增益点_Notify_状态切换 = DefType(250, typeof(S2C_中心增益点_Notify_状态切换));
    #endregion
    #region 自定义包

    /// <summary>
    /// This region holds only id 421. Nothing is registered between 313 and 420, and the next
    /// region with the same title resumes at 440.
    /// </summary>
    public static int SendEventTileZone = DefType(421, typeof(EventTitleAndZoneNotify));
    #endregion

    #region 自定义包
    /// <summary>
    /// Ids 440 to 448 run contiguously here.
    /// </summary>
    public static int ExchangeStateNotify = DefType(440, typeof(ExchangeStateNotify));
    public static int GripperStateNotify = DefType(441, typeof(GripperStateNotify));
    public static int GripperReleasePreNotify = DefType(442, typeof(GripperReleasePreNotify));
    public static int RaderInfoToClient = DefType(443, typeof(RaderInfoToClient));
    public static int MissleInfoNotify = DefType(444, typeof(MissleInfoNotify));
    public static int MapClickInfo = DefType(445, typeof(MapClickInfoNotify));
    public static int MissleOverSpeedNotify = DefType(446, typeof(MissleOverSpeedNotify));
    public static int MineralExchangeNotify = DefType(447, typeof(MineralExchangeNotify));
    public static int MineralInfoSync = DefType(448, typeof(MineralInfoSync));
    /// <summary>
    /// Ids jump from 448 to 474. 449 is unused, and 450 to 473 belong to device entries further
    /// down, so regions interleave numerically.
    /// </summary>
    public static int C2S_经济系统_Req_兑换子弹 = DefType(474, typeof(C2S_经济系统_Req_兑换子弹));
    public static int S2C_经济系统_Ack_兑换子弹 = DefType(475, typeof(S2C_经济系统_Ack_兑换子弹));
    public static int S2C_经济系统_Notify_数据 = DefType(476, typeof(S2C_经济系统_Notify_数据));
    public static int S2C_设备上电状态_Notify = DefType(477, typeof(S2C_设备上电状态_Notify));
    public static int MissileHitNotify = DefType(478, typeof(MissileHitNotify));
    public static int SiloEnvDoorOpenCloseNotify = DefType(482, typeof(SiloEnvDoorOpenCloseNotify));

    /// <summary>
    /// Id 483 follows 482 even though the two are separated by a blank line.
    /// </summary>
    public static int CheckInTimeStampNotify = DefType(483, typeof(CheckInTimeStampNotifyData));
    #endregion
    #region 等待脚本上传协议

    /// <summary>
    /// This region uses scattered ids between 484 and 569. The numbers between them are taken by
    /// device and robot entries or left unregistered.
    /// </summary>
    public static int BuffDataSync = DefType(484, typeof(BuffDataSync));
    public static int ReLoginDataSync = DefType(485, typeof(ReLoginDataSync));

    //2024的基地RFID信息
    public static int RFIDNotify = DefType(486, typeof(RFIDNotify));

    //2025的前哨站同步信息
    public static int OutpostDeviceNotify = DefType(487, typeof(OutpostDeviceStatusSync));

    //2025兑换站状态同步
    public static int ExchangeProStateNotify = DefType(488, typeof(ExchangeProState));
    /// <summary>
    /// This is registered as 516 although it sits among ids 486 to 494. The id argument, not the
    /// source position, decides the table slot. A new entry must therefore be checked against every
    /// id in the class for reuse, not just against its neighbours.
    /// </summary>
    public static int ExchangeProErrorInfoNotify = DefType(516, typeof(ExchangeProErrorInfoNotify));
    
    //队伍增量同步
    public static int TeamSupplyInfoSync = DefType(493, typeof(TeamSupplyInfoSync));
    public static int ServerRobotsBattleInfoSync = DefType(494, typeof(ServerRobotsBattleInfoSync));

    //客户端请求买活
    public static int ClientBuyReviveReq = DefType(497, typeof(ClientBuyReviveReq));
    /// <summary>
    /// This takes id 501 because 498 to 500 are outpost device entries registered in the device
    /// region.
    /// </summary>
    public static int ClientBuyReviveAck = DefType(501, typeof(ClientBuyReviveAck));
    public static int TeamControlZoneInfoSync = DefType(507, typeof(TeamControlZoneInfoSync));
    public static int GuardInPatrolAreaInfoSync = DefType(508, typeof(GuardInPatrolAreaInfoSync));

    //路径规划
    public static int PathPlanInfoToClient = DefType(509, typeof(RobotPathPlanInfo));

    //个人单排奖励通知
    public static int SingleLadderRewardNotify = DefType(510, typeof(SingleLadderRewardNotify));

    //敌方神符激活文件
    public static int HitRuneInfoNotify = DefType(511, typeof(HitRuneInfoSync));
    /// <summary>
    /// Ids 511 and 512 are followed by 513 to 515, which are exchange device entries defined
    /// further down.
    /// </summary>
    public static int HitRuneNotify = DefType(512, typeof(HitRuneNotifySync));


    public static int CustomControlDataLenInfo = DefType(517, typeof(CustomControlDataLenInfo));
    public static int NetworkInfoNotify = DefType(518, typeof(NetworkInfoNotify));
    public static int ClientNetworkInfoNotify = DefType(519, typeof(ClientNetworkInfoNotify));

    public static int BigRuneHitRecordNotify = DefType(520, typeof(BigRuneHitRecordNotify));

    public static int TechnicalPauseInfoNotify = DefType(521, typeof(TechnicalPauseInfoNotify));


    //秒级伤害信息包
    public static int BeAttackedDamageNotify = DefType(522, typeof(BeAttackedDamageNotify));

    public static int SeverFrameRateAlertNotify = DefType(523, typeof(SeverFrameRateAlertNotify));

    public static int RobotCustomMessage = DefType(531, typeof(CustomMessage));   

    public static int ExchangeProMineralValueSync = DefType(532, typeof(ExchangeProMineralValueSync));   

    public static int MapClickTransResult = DefType(533, typeof(MapClickTransResult));   

    public static int MarkDetectResult = DefType(535, typeof(MarkDetectResult));   

    public static int MarkDetectResultAck = DefType(536, typeof(MarkDetectResultAck));    

    public static int ClientInitRuleParms = DefType(538, typeof(ClientInitRuleParms));

    public static int TeamCampNotify = DefType(539, typeof(S0ProtoTeamCampNotify));

    public static int GameSystemInfoNotify = DefType(540, typeof(GameSystemInfoNotify));

    public static int AirplaneCtrlReqResult = DefType(547, typeof(AirplaneCtrlReqResult));

    public static int HeroDeployModeInfoNotify = DefType(548, typeof(HeroDeployModeInfoNotify));

    public static int FortressGainPointInfoNotify = DefType(557, typeof(FortressGainPointInfo));

    public static int RMUL_2025_Info = DefType(558, typeof(RMUL_2025_Info));

    public static int EngineerWirelessChargingEnableSync = DefType(560, typeof(EngineerWirelessChargingEnableSync));


    public static int PushFeedBackData = DefType(568, typeof(PushFeedBackData));
    public static int PushFeedBackDataAck = DefType(569, typeof(PushFeedBackDataAck));
    #endregion

    #region 设备包
    //串口设备ID      + 100 为应答包
    public static int MagazineReq = DefType(51, typeof(tMagazineUpLinkData));
    public static int MagazineAck = DefType(52, typeof(tMagazineDownLinkData));
    public static int MagazineStatusReq = DefType(53, typeof(tMagazineUpStatus));
    public static int BigAttackBuffAck = DefType(56, typeof(tMainBuffDownLinkData));
    public static int TimeCountAck = DefType(57, typeof(tTimeCounterLinkData));

    //4.0大能量基地
    public static int BaseRobotDevReq = DefType(58, typeof(baseStatus));
    public static int BaseRobotDevCtlCmd = DefType(59, typeof(baseShellControl));

    //大能量击打
    public static int BigAttackBuffHitReq = DefType(60, typeof(AttackRuneHitReq));

    //大能量系统心跳 
    public static int BigAttackHeartBeat = DefType(61, typeof(HeartBeat));

    //地面灯光效果控制
    public static int GroundLightEffectBlockHouse = DefType(62, typeof(LightEffectBlockHouse));

    //大能量错误解析
    public static int BigAttackErrorCode = DefType(63, typeof(ErrorInfo));

    public static int GroundLightEffectRecoverPoint = DefType(64, typeof(LightEffectRecoverPoint));
    public static int GroundLightEffectBaseDevice = DefType(65, typeof(LightEffectBaseDevice));
    public static int GroundLightEffectHeartBeat = DefType(66, typeof(LightEffectHeartBeat));

    //补给站
    public static int SetSupplyStateReq = DefType(67, typeof(SetSupplyStateReq));
    public static int SupplyStateReport = DefType(68, typeof(SupplyReport));
    public static int SupplyReloadReq = DefType(69, typeof(SupplyReloadReq));
    public static int SupplyReloadAck = DefType(70, typeof(SupplyReloadAck));
    public static int SupplyFreedReq = DefType(71, typeof(SupplyFreedReq));
    public static int SupplyFreedAck = DefType(72, typeof(SupplyFreedAck));
    //ui相关
    public static int SupplyRestart = DefType(73, typeof(SupplyRestartReq));
    public static int SupplyReset = DefType(74, typeof(SupplyResetReq));


    //动态环境心跳检测
    public static int EnvHeartBeatReq = DefType(75, typeof(Env_Heart_Beat));
    public static int EnvHeartBeatAck = DefType(76, typeof(Env_Heart_Beat_Ack));


    //重力加速度控制机构
    public static int AirPlaneParkingCtrlReq = DefType(80, typeof(AirPlaneParkingControl));
    public static int AirplaneParkingReq = DefType(81, typeof(AirplaneParkingStatus));
    public static int AirplaneParkingSet = DefType(82, typeof(AirplaneParkingAck));
    public static int AirplaneParkingInit = DefType(83, typeof(AirplaneParkingCalib));
    public static int AirplaneParkLedControl = DefType(84, typeof(AirPlaneParkLed));

    //2019能量机关
    //能量机关数据上传
    public static int Energy2019StateReport = DefType(85, typeof(energy_state_upload_t));
    //控制机关各部分灯光状态
    public static int Energy2019SetArmLight = DefType(86, typeof(energy_set_arm_light));
    /// <summary>
    /// This sits in the 2019 block at id 87. The matching ack type energy_set_rotate_ack is
    /// registered separately as 458, further down.
    /// </summary>
    public static int Energy2020SetArmRotate = DefType(87, typeof(energy_set_rotate));
    //能量机关装甲板打击
    public static int Energy2019ArmorHitUpload = DefType(88, typeof(energy_armor_hit_upload_t));


    //自定义协议ID 
    public static int ElevatorReport = DefType(89, typeof(ElevatorReport));
    public static int ElevatorControl_All = DefType(90, typeof(ElevatorReq_ControlAll)); //Server->ElevatorSegment->all
    public static int ElevatorControl_Single = DefType(91, typeof(ElevatorReq_ControlSingle));//Server->ElevatorSegment->single

    public static int Safety_LiftControl = DefType(92, typeof(LiftControlReq));
    public static int Safety_LiftReport = DefType(93, typeof(LiftReport));
    public static int Safety_FlycatControl = DefType(94, typeof(FlycatControlReq));
    public static int Safety_FlycatReport = DefType(95, typeof(FlycatReport));

    public static int Safety_LiftAck = DefType(96, typeof(LiftAck));
    public static int Safety_FlycatAck = DefType(97, typeof(FlycatAck));


    public static int Evengy2019AmorSelfCHeck = DefType(98, typeof(energy_armor_self_check));



    //学校自身的2019能量机关设备包pro（不影响学校自身的数据包
    public static int Energy2019LogoRGB = DefType(99, typeof(enery_set_logo_r_light));


    /// <summary>
    /// Id 100 closes the device range 51 to 100. The first block begins at 101, so the two ranges
    /// meet without overlapping.
    /// </summary>
    public static int SupplyBulletDataSync = DefType(100, typeof(SupplyBulletData));

    /// <summary>
    /// Device ids resume at 450 and run through 473, interleaved with the custom region's 474 to
    /// 478.
    /// </summary>
    public static int Safety_SetFlycatStatus = DefType(450, typeof(Safety_SetFlycatStatus));
    public static int Safety_FlycatStatus = DefType(451, typeof(Safety_FlycatStatus));

    public static int AirplanePark_SetStatus = DefType(452, typeof(AirplanePark_SetStatus));
    public static int AirplanePark_Status = DefType(453, typeof(AirplanePark_Status));


    public static int SiloDoorCtelCMD = DefType(454, typeof(SiloCtrlDoor));
    public static int SiloStatusReq = DefType(455, typeof(SiloStatus));
    public static int MissileDataReq = DefType(456, typeof(MissleData));


    public static int FaShaJiaStatus = DefType(457, typeof(FaSheJiaStatus));

    //2020能量机关 Server->energyDisplay
    public static int Energy2020SetArmRotateAck = DefType(458, typeof(energy_set_rotate_ack));

    public static int ElevatorAck = DefType(459, typeof(ElevatorAck));

    /// <summary>
    /// This registers System.Byte as the body type, so GetType(460) returns typeof(byte) rather
    /// than null. The same holds for the other entries below that pass typeof(byte): 461, 462, 463,
    /// 464 and 472.
    /// </summary>
    public static int BaseRobotDevCtlCmdAck = DefType(460, typeof(byte));

    //基地红蓝灯光应答
    public static int BaseLightEffectAck = DefType(461, typeof(byte));


    public static int SiloDoorCtelCMDACK = DefType(462, typeof(byte));
    public static int FaShaJiaStatusAck = DefType(463, typeof(byte));

    public static int EnvConnectACK = DefType(464, typeof(byte));
    public static int CMDMotoDoorState = DefType(465, typeof(MotoDoorPush));
    public static int CMDMotoDoorSetReq = DefType(466, typeof(MotoDoorSetReq));
    public static int CMDMotoDoorSetAck = DefType(467, typeof(MotoDoorSetAck));

    public static int Evengy2020SetID = DefType(468, typeof(energy_set_id));
    public static int Evengy2020Reset = DefType(469, typeof(energy_reset));

    /// <summary>
    /// Ids 495 and 496 fall between 494 and 497 from the upload region, which is another example of
    /// regions interleaving.
    /// </summary>
    public static int EvengyArmorLife = DefType(495, typeof(energy_armor_life));
    public static int EvengyArmorLifeAck = DefType(496, typeof(energy_armor_life_ack));

    public static int EenrgyAngleReport = DefType(524, typeof(energy_angle_report));

    public static int EenrgyTestModeSet = DefType(525, typeof(energy_test_mode_set));

    //吊射基地
    public static int SiloTimeSync = DefType(470, typeof(tTimeCounterLinkData));
    public static int SiloCtrlLed = DefType(471, typeof(siloctrlleddata));
    public static int SiloCtrlLedACK = DefType(472, typeof(byte));
    //基地红蓝灯光
    public static int BaseLightEffect = DefType(473, typeof(BaseLightingEffect));


    //飞鱼1.0系列
    public static int SetFlyCatLight = DefType(479, typeof(SetFlyCatLight));
    public static int SetFlyCatLightAck = DefType(480, typeof(SetFlyCatLightAck));



    //兑换站
    public static int SetExchangeProPosition = DefType(481, typeof(ExchangeProPosition));
    /// <summary>
    /// The control command takes 502, while its ack takes 491, among the neighbouring 489 to 492.
    /// Request and ack ids need not be adjacent.
    /// </summary>
    public static int SetExchangeProCtrCMD = DefType(502, typeof(ExchangeProCtrCMD));
    public static int SetExchangeProCtrCMDAck = DefType(491, typeof(ExchangeProCtrCMDAck)); 
    public static int ExchangeProRealPosition = DefType(489, typeof(ExchangeProRealPosition));
    public static int ExchangeProLidarInfo = DefType(490, typeof(ExchangeProLidarInfo));
    public static int ExchangeProClearOreRes = DefType(492, typeof(ExchangeProClearOreRes));
    public static int ExchangeProSetArmSpeed = DefType(513, typeof(ExchangeProSetArmRunSpeed));
    public static int ExchangeProSetArmSpeedAck = DefType(514, typeof(ExchangeProSetArmRunSpeedAck));
    public static int ExchangeProErrorCodeInfo = DefType(515, typeof(ExchangeProErrorInfo));
    

    //前哨站
    public static int OutPostArmorResetReq = DefType(498, typeof(OutPostArmorResetReq));
    public static int OutPostArmorResetAck = DefType(499, typeof(OutPostArmorResetAck));
    public static int OutPostArmorResetFinish = DefType(500, typeof(OutPostArmorResetFinish));

    //2025新协议 飞镖 装甲 
    public static int BaseRobotDartTargetCtrl = DefType(526, typeof(baseDartTargetControl));
    public static int BaseRobotDartTargetCtrlAck = DefType(527, typeof(baseDartTargetControlAck));
    public static int IRArmorLightCtrl = DefType(528, typeof(IRArmorLightCtrl));
    public static int IRArmorSelfCheck = DefType(529, typeof(IRArmorSelfCheck));
    public static int IRArmorSelfCheckAck = DefType(530, typeof(IRArmorSelfCheckAck));
    //学生端串口链路信息
    public static int StudentSerialPortInfos = DefType(534, typeof(StudentSerialPortInfos));

    public static int OutPostStatus = DefType(537, typeof(OutPostStatus));

    //吊射相机信息
    public static int SiloEnvCamerasInfo = DefType(549, typeof(SiloEnvCamerasInfo));

    public static int DartInfoToSiloEnv = DefType(559, typeof(DartInfoToSiloEnv));

    public static int DartTargetActionFeedBack = DefType(563, typeof(baseDartTargetActionFeedBack));

    #endregion

    #region 机器人相关




    /// <summary>
    /// Robot entries start at id 1. Their ids spread over 1 to 50, 251 to 285 and 541 to 575,
    /// skipping 5, 18, 19, 32 and 33.
    /// </summary>
    public static int RobotLoginReq = DefType(1, typeof(RobotLoginReq));
    public static int RobotLoginAck = DefType(2, typeof(RobotLoginAck));
    public static int RobotStatusReq = DefType(3, typeof(pkg_robot_status_t));
    public static int CustomDataReq = DefType(4, typeof(student_custom));
    public static int WeaponFireReq = DefType(6, typeof(weapon_fire_event_t));
    public static int RobotDataSyncAck = DefType(7, typeof(robots_data_sync));
    public static int RobotControlAck = DefType(8, typeof(CONTROL_CMD_T));
    public static int OnHitReq = DefType(9, typeof(on_hit_event_t));
    public static int OrderServerReq = DefType(10, typeof(order_server_event_t));
    public static int RfidReq = DefType(11, typeof(RobotRfidData2020));
    public static int ConfigTabAck = DefType(12, typeof(RobotInitCfgTab));
    public static int ConfigTabReq = DefType(13, typeof(RobotInitCfgTabReq));
    public static int QueryInfoResult = DefType(14, typeof(QueryRobotInfoResult));
    /// <summary>
    /// This is registered with null, so GetType(15) returns null, just as it does for an id that
    /// was never registered. A caller cannot tell a message without a body from an unknown id
    /// through GetType alone.
    /// </summary>
    public static int QueryInfo = DefType(15, null);
    public static int TechRobotDeviceCtrlAck = DefType(16, typeof(TechSeverToDevice_t));
    public static int TechRobotDeviceUploadReq = DefType(17, typeof(TechDeviceToServer_t));
    public static int TestTimeDelayDownData = DefType(20, typeof(TestTimeDelayDownData));
    public static int TestTimeDelayDownComplete = DefType(21, typeof(TestTimeDelayDownComplete));
    public static int TestTimeDelayDownDataAck = DefType(22, typeof(TestTimeDelayDownData));
    public static int TestTimeDelayDownRecord = DefType(23, typeof(TestTimeDelayDownRecord));
    ////上行时延专用
    public static int TestTimeDelayUpStart = DefType(24, typeof(TestTimeDelayUpStartAck));
    public static int TestTimeDelayUpData = DefType(25, typeof(TestTimeDelayUpData));
    public static int TestTimeDelayUpRecord = DefType(26, typeof(TestTimeDelayUpRecord));
    public static int TestTimeDelayUpDataAck = DefType(27, typeof(TestTimeDelayUpData));
    //上报比赛结果
    public static int RobotResultAck = DefType(28, typeof(RobotResultAck));
    public static int RobotBuffAck = DefType(29, typeof(RobotBuffAck));
    public static int AmorLifeReq = DefType(30, typeof(AmorLife));
    /// <summary>
    /// Id 31 is also registered with null, so GetType(31) returns null.
    /// </summary>
    public static int BaseAmorRestart = DefType(31, null);




    /// <summary>
    /// Id 34 is registered with null as well. Its paired entry, 35, does carry a body type.
    /// </summary>
    public static int CMD_SYCN_TIME_REQUEST = DefType(34, null);//client->server 请求服务器时间
    public static int CMD_SYCN_TIME_INFO = DefType(35, typeof(syncTimeInfo));//server->all client 服务器时间


    public static int CMD_MoudleLifeReq = DefType(36, typeof(RobotMoudleLife));//robot->server 上报自身组件状态

    public static int Robot_ArmorConfig_data = DefType(37, typeof(RobotArmorConfigData));


    public static int TestTimeDelayEnvData = DefType(38, typeof(TestTimeDelayEnvData));
    public static int TestTimeDelayEnvComplete = DefType(39, typeof(TestTimeDelayEnvComplete));
    public static int TestEnvStick = DefType(40, typeof(TestEnvStickIndex));

    public static int CMD_RobotBuffInfoReq = DefType(41, typeof(RobotBuffInfoReq));//承载模块空状态 请求补给区状态
    public static int CMD_RobotBuffInfoAck = DefType(42, typeof(RobotBuffInfoAck));//承载模块空状态 应答补给区状态


    public static int CMD_RobotIRCheck = DefType(43, typeof(RobotIRCheckReq));//承载模块空状态  自检发射器请求


    #region 以下包用于能量传输效率的测试，安检区与机器人直接的相关数据传输
    public static int CAP_MeasureStartReq = DefType(44, typeof(MeasureStartReq));//能量测试请求
    public static int CAP_MeasureStartRsp = DefType(45, typeof(MeasureStartRsp));//能量测试回应


    public static int CAP_MeasureStopReq = DefType(46, typeof(MeasureStopReq));//停止能量测试请求
    public static int CAP_MeasureStopRsp = DefType(47, typeof(MeasureStopRsp));//停止能量测试回应

    public static int CAP_PushCAPInfo = DefType(48, typeof(PushCAPInfo));

    public static int CAP_PushCAPRTInfo = DefType(49, typeof(PushCAPRTInfo));
    public static int CAP_PushSensorInfo = DefType(50, typeof(PushSensorInfo));
    /// <summary>
    /// The energy test entries continue from 44 to 50 up to 251 and 252, because 51 to 250 are
    /// occupied by device, first-block and client entries.
    /// </summary>
    public static int CAP_GetCheckCapReq = DefType(251, typeof(GetCheckCapReq));
    public static int CAP_GetCheckCapAck = DefType(252, typeof(GetCheckCapAck));
    #endregion
    /// <summary>
    /// Ids 253 to 256 follow the energy test pair directly.
    /// </summary>
    public static int NtpServerIpReq = DefType(253, typeof(NtpServerIpReq));
    public static int NtpServerIpAck = DefType(254, typeof(NtpServerIpAck));

    public static int EnvDevicesDescripeReq = DefType(255, typeof(EnvDevicesDescripeReq));
    public static int EnvDevicesDescripeAck = DefType(256, typeof(EnvDevicesDescripeAck));

    //IO控制版相关
    public static int IOCtr_State = DefType(257, typeof(IOCtrState));//IO控制版状态
    public static int IOCtr_CfgSet = DefType(258, typeof(IOCtrCfgSet));//IO控制版配置协议
    public static int IOCtr_CfgAck = DefType(259, typeof(IOCtrCfgSetAck));//IO控制版配置回复协议
    public static int IOCtr_SetVal = DefType(260, typeof(IOCtrSetVal));//IO控制版设值协议
    public static int IOCtr_SetValAck = DefType(261, typeof(IOCtrSetValAck));//IO控制版设值回复协议
    public static int IOCtr_TriggerUpload = DefType(262, typeof(IOCtrTriggerVal));//IO控制版电平触发协议

    //潜伏模式设置
    public static int LurkModeSet = DefType(263, typeof(LURK_MODE_SET));//潜伏模式设置

    //IO控制版相关补充添加
    public static int IOCtr_SetLightsRgbType1 = DefType(264, typeof(IOCtrSetLightsRgbType1));//设置RGB灯效类型1(WS2812)                       
    public static int IOCtr_SetLightsRgbType1Ack = DefType(265, typeof(IOCtrSetLightsRgbType1Ack));//设置RGB灯效类型1(WS2812)回复
    public static int IOCtr_SetLightsRgbType2 = DefType(266, typeof(IOCtrSetLightsRgbType2));//设置RGB灯效类型2(WS2812)                       
    public static int IOCtr_SetLightsRgbType2Ack = DefType(267, typeof(IOCtrSetLightsRgbType2Ack));//设置RGB灯效类型2(WS2812)回复
    public static int IOCtr_SetRmMotorsCfg = DefType(268, typeof(IOCtrSetRmMotorsCfg));//设置电机配置信息
    public static int IOCtr_SetRmMotorsCfgAck = DefType(269, typeof(IOCtrSetRmMotorsCfgAck));//设置电机配置信息回复
    public static int IOCtr_SetRmMotorsMoveVal = DefType(270, typeof(IOCtrSetRmMotorsMoveVal));//设置电机移动值
    public static int IOCtr_RmMotorsStatus = DefType(271, typeof(IOCtrRmMotorsStatus));//电机状态改变
    public static int IOCtr_SetActuator = DefType(272, typeof(IOCtrSetActuator));//设置执行器动作
    public static int IOCtr_SetActuatorAck = DefType(273, typeof(IOCtrSetActuatorAck));//设置执行器动作回复
    /// <summary>
    /// The configuration request takes 281, after the 274 to 280 entries that are registered below
    /// it in the source.
    /// </summary>
    public static int IOCtr_CfgReq = DefType(281, typeof(IOCtrCfgReq));//IO控制版配置请求协议

    //新增IO字母模块RGB灯条的设置
    public static int IOCtr_SetLightsRgbType3 = DefType(274, typeof(IOCtrSetLightsRgbType3));//设置RGB灯效类型1(WS2812)                       
    public static int IOCtr_SetLightsRgbType3Ack = DefType(275, typeof(IOCtrSetLightsRgbType3Ack));//设置RGB灯效类型1(WS2812)回复

    //图传接口相关
    public static int VTM_Setting = DefType(276, typeof(VTMSettingFull));//图传设置


    //flash读写类(时间戳)
    public static int CMD_MARK_DATE_REQ = DefType(277, typeof(flash_timestamp_t));//写flash:请求

    /// <summary>
    /// Reading and writing share flash_timestamp_t under ids 277 and 278, and CheckInTimeStampWrite
    /// (562) uses the same type.
    /// </summary>
    public static int CMD_MARK_DATE_RSP = DefType(278, typeof(flash_timestamp_t));//读flash:响应


    /// <summary>
    /// Request and response share newheartbeat, so only ids 279 and 280 separate them. The same
    /// applies to 282/283 with RobotNetworkStatus and to 284/285 with RobotArmorLife.
    /// </summary>
    public static int NewHeartBeat_Req = DefType(279, typeof(newheartbeat));
    public static int NewHeartBeat_Rsp = DefType(280, typeof(newheartbeat));
    public static int RobotNetworkStatus_Req = DefType(282, typeof(RobotNetworkStatus));
    public static int RobotNetworkStatus_Rsp = DefType(283, typeof(RobotNetworkStatus));

    public static int ArmorLifeNewReq = DefType(284, typeof(RobotArmorLife));
    public static int ArmorLifeNewResult = DefType(285, typeof(RobotArmorLife));

    /// <summary>
    /// Robot ids resume at 541 after the device and upload entries that end at 540.
    /// </summary>
    public static int NtpTimeReq = DefType(541, typeof(NtpTimeReq));
    public static int NtpTimeAck = DefType(542, typeof(NtpTimeAck));

    public static int RobotLoginType = DefType(543, typeof(RobotLoginType));
    public static int CAP_ClearEnergyValue = DefType(544, typeof(ClearEnergyValue));
    public static int CAP_SensorTotalEnergy = DefType(545, typeof(SensorTotalEnergy));

    public static int ArmorLightInfoWatch = DefType(546, typeof(ArmorLightInfoWatch));


    /// <summary>
    /// 300 + 275 is a constant expression folded at compile time, so this registers id 575, the
    /// highest id in the class.
    /// </summary>
    public static int BrirerelVTM24Setting = DefType(300 + 275, typeof(brirerel_mc_camera2024_cfg_table_t));//图传设置
    /// <summary>
    /// 300 + 256 = 556. It shares robot command 0x1426 with the setting; RobotProtoIDConvertor maps
    /// that command back to the higher id, 575.
    /// </summary>
    public static int BrirerelVTM24SettingRsp = DefType(300 + 256, typeof(brirerel_mc_camera2024_cfg_table_set_rsp));//图传设置回复

    /// <summary>
    /// Id 550 sits between 549, a device entry, and 551 to 555, the robot entries below.
    /// </summary>
    public static int CameraInfoPush = DefType(550, typeof(CameraInfoPush));//相机信息推送

    public static int BrirerelMcSetExchangesMatchModeSetReq = DefType(551, typeof(BrirerelMcSetExchangesMatchModeSetReq));
    public static int BrirerelMcExchangesMatchModeSetRsp = DefType(552, typeof(BrirerelMcExchangesMatchModeSetRsp));
    public static int BrirerelMcSetExchangesMatchMatchfreq = DefType(553, typeof(BrirerelMcSetExchangesMatchMatchfreq));//设置时隙
    public static int BrirerelMcSetExchangesMatchMatchfreqRsp = DefType(553, typeof(BrirerelMcSetExchangesMatchMatchfreqRsp));//设置时隙Resp


    /// <summary>
    /// Request and response both use RobotSNCodes under ids 554 and 555.
    /// </summary>
    public static int RobotSNCodes_Req = DefType(554, typeof(RobotSNCodes));//2025 飞行车SN码设置
    public static int RobotSNCodes_Rsp = DefType(555, typeof(RobotSNCodes));//反馈信息
    /// <summary>
    /// Ids 566 and 567 are declared before 564 and 565. Declaration order matters only when two
    /// entries reuse an id.
    /// </summary>
    public static int CameraMajorVersionReq = DefType(566, typeof(brirerel_vt_get_camera_major_version_get_req));
    public static int CameraMajorVersionRsq = DefType(567, typeof(brirerel_vt_get_camera_major_version_get_rsp));
    public static int CameraVersionReq = DefType(564, typeof(brirerel_vt_get_camera_version_req));
    public static int CameraVersionRsp = DefType(565, typeof(brirerel_vt_get_camera_version_rsp));
    public static int DeviceHMSCommonData = DefType(561, typeof(DeviceHMSCommonData));
    public static int CheckInTimeStampWrite = DefType(562, typeof(flash_timestamp_t));
    public static int CameraCountryReq = DefType(570, typeof(brirerel_vt_get_camera_country_req));//获取图传所在国家
    public static int CameraCountryRsp = DefType(571, typeof(brirerel_vt_get_camera_country_rsp));

    public static int RobotChassisEnergySegmentData = DefType(572, typeof(RobotChassisEnergySegmentData));


    public static int ArmorHitedLightSetting = DefType(573, typeof(ArmorHitedLightSetting));

    public static int RobotChargeData = DefType(574, typeof(RobotChargeData)); // 状态 充电


    #endregion

    


    #region 仿真相关


    /// <summary>
    /// Simulation entries occupy ids 300 to 312 contiguously.
    /// </summary>
    public static int NotifyNetObjectsPoolReq = DefType(300, typeof(SimulatorClientProto.NotifyNetObjectsPoolReq));
    public static int NotifyNetObjectsPoolAck = DefType(301, typeof(SimulatorClientProto.NotifyNetObjectsPoolAck));
    public static int InstantiationReq = DefType(302, typeof(SimulatorClientProto.InstantiationReq));
    public static int InstantiationAck = DefType(303, typeof(SimulatorClientProto.InstantiationAck));
    public static int DestroyReq = DefType(304, typeof(SimulatorClientProto.DestroyReq));
    public static int DestroyAck = DefType(305, typeof(SimulatorClientProto.DestroyAck));
    public static int SyncProto = DefType(306, typeof(SimulatorClientProto.SyncProto));
    public static int SimulatorLoginReq = DefType(307, typeof(SimulatorClientProto.SimulatorLoginReq));
    public static int SimulatorLoginAck = DefType(308, typeof(SimulatorClientProto.SimulatorLoginAck));
    public static int SimulatorRpc = DefType(309, typeof(SimulatorClientProto.SimulatorRpc));
    public static int SerializeProto = DefType(310, typeof(SimulatorClientProto.SerializeProto));
    public static int MasterClientValidateAck = DefType(311, typeof(SimulatorClientProto.MasterClientValidateAck));
    /// <summary>
    /// Id 312 is the last simulation id. Nothing is registered again until 421.
    /// </summary>
    public static int RemoteEvent = DefType(312, typeof(SimulatorClientProto.RemoteEvent));//客户端->服务器
   

    #endregion

    #region 通用数据包 透穿

    /// <summary>
    /// Five of these seven entries share CommunicationByteData, so only the id distinguishes them.
    /// Ids 32 and 33 sit between robot ids 31 and 34, and 111 to 115 fill part of the first block's
    /// gap.
    /// </summary>
    public static int ServerToExt = DefType(32, typeof(CommunicationByteData));
    public static int ExtToServer = DefType(33, typeof(CommunicationByteData));
    public static int ServerToClient = DefType(111, typeof(CommunicationByteData));//服务器发送数据->机器人客户端
    public static int ClientToServer = DefType(112, typeof(CommunicationByteData));//机器人发送数据给->服务器
    public static int StudentPCToClient = DefType(113, typeof(CommunicationByteData));//学生PC端发送数据->服务器
    public static int CommunicationTest = DefType(114, typeof(CommunicationTest));
    public static int CommunicationReport = DefType(115, typeof(CommunicationReport));

    #endregion

    /// <summary>
    /// This looks up the body type for an id. Reading typeArr triggers type initialization first,
    /// so every field initializer has run before the first lookup. For example, GetType(102)
    /// returns typeof(ClientLoginAck).
    /// </summary>
    public static Type GetType(int id)
    {
        // The bounds check stops out-of-range ids from throwing IndexOutOfRangeException.
        // GetType(-1) and GetType(1000) both skip the array and reach the null return.
        if (id >= 0 && id < MAX_PROTOID)
        {
            // The result can still be null for an in-range id that was never registered or was
            // registered with null, such as 15, 31 or 34.
            return typeArr[id];
        }
        // Callers must treat null as no known body type. GetType gives no separate signal for an
        // out-of-range id.
        return null;
    }
    /// <summary>
    /// This stores a type at slot id and returns id, so a field initializer can keep the number. It
    /// is private and called only from the field initializers, so the table is written once during
    /// type initialization and only read afterwards. If the same id is passed twice, the second
    /// write overwrites the slot, and the type from the call later in declaration order remains.
    /// </summary>
    static int DefType(int id, Type type)
    {
        // Creating the array lazily makes registration independent of where typeArr is declared.
        // The first initializer to run allocates the array, and every later call reuses it.
        if (typeArr == null)
        {
            // Every slot starts as null, which is what GetType reports for ids that no call fills.
            typeArr = new Type[MAX_PROTOID];
        }
        try
        {
            // An id below 0 or at 1000 or above makes this assignment throw
            // IndexOutOfRangeException.
            typeArr[id] = type;
        }
        catch (Exception e)
        {
            // Catching the exception keeps it from escaping the static initializer. Otherwise it
            // would surface as TypeInitializationException and make every member of the class
            // unusable. Here the exception is handed to Utility.PrintException and the remaining
            // fields still register.
            Utility.PrintException(e);
        }
        // The id is returned even when the write failed, so a field can hold an id that GetType
        // maps to null. For example, DefType(1000, t) would leave its field at 1000 while
        // GetType(1000) returns null.
        return id;
    }

}
