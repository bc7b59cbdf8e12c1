/*
 * Translates messages in both directions for one robot connection. The S1_ handlers take a header
 * and a ByteBuffer body from the server side and unpack them into an S1BattleProto message. They
 * copy its fields into the matching S0 structure and pass it to
 * AdapterSvrMgr.Instance.SendS0RobotProto toward the client, using the V1 decoder. The S0V1_
 * handlers go the other way: the body arrives as a decoded struct, is copied or reparsed into an
 * S1 message, and is sent to the server with SendS1Proto. Shared state is m_data, which holds the
 * login request and ids, and m_last_login_info_dic, which holds the config-send and heartbeat
 * timestamps that LogRobotLoginInfo is called after.
 */
using System;
using DotNetty.Buffers;
using System.Drawing;

public partial class S0RobotTranslator : TranslatorVistor
{
    /// <summary>
    /// Builds the robot's initial configuration table from a config-table ack, sends it to the
    /// client, then stores the send time. Fixed header values come first, and module counts and
    /// health rules are copied whole. Every variable-length table in the game limits and armor data
    /// is allocated from its count field before its elements are copied, so each output array has
    /// exactly the length the ack declares.
    /// </summary>
    void S1_RobotCfgTabAck(System.Object header, System.Object body)
    {
        // `as` yields null when header is not an S1ProtoHeader; the later protoHeader.ackType read
        // would then throw a NullReferenceException.
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        S1BattleProto2022ConfigTabAck configTabAck = new S1BattleProto2022ConfigTabAck();
        configTabAck.UnPack(protoHeader, body as ByteBuffer);
        RobotInitCfgTab robotInitCfgTab = new RobotInitCfgTab();
        // These three values are the same for every ack and are not read from the message, so
        // changing them changes what the client receives for every robot.
        robotInitCfgTab.magic = 2017069135u;
        robotInitCfgTab.robotConfigVersion = 2;
        robotInitCfgTab.color = 1;
        // Module counts and flags are copied field for field under matching names, so a field
        // added to either type has to be added here as well.
        robotInitCfgTab.moudleNum = new MoudleNum
        {
            smallStrikeNum = configTabAck.ModuleNum.SmallStrikeNum,
            bigStrikeNum = configTabAck.ModuleNum.BigStrikeNum,
            lightBarNUm = configTabAck.ModuleNum.LightBarNUm,
            powerNum = configTabAck.ModuleNum.PowerNum,
            smallShootNum = configTabAck.ModuleNum.SmallShootNum,
            bigShootNum = configTabAck.ModuleNum.BigShootNum,
            cameraNum = configTabAck.ModuleNum.CameraNum,
            rfidNum = configTabAck.ModuleNum.RfidNum,
            uwbNum = configTabAck.ModuleNum.UwbNum,
            smallArmorImp = configTabAck.ModuleNum.SmallArmorImp,
            bigArmorImp = configTabAck.ModuleNum.BigArmorImp,
            lightBrdImp = configTabAck.ModuleNum.LightBrdImp,
            powerBrdImp = configTabAck.ModuleNum.PowerBrdImp,
            smallShotImp = configTabAck.ModuleNum.SmallShotImp,
            bigShotImp = configTabAck.ModuleNum.BigShotImp,
            cameraImp = configTabAck.ModuleNum.CameraImp,
            rfidImp = configTabAck.ModuleNum.RfidImp,
            uwbImp = configTabAck.ModuleNum.UwbImp,
            capNum = configTabAck.ModuleNum.CapNum,
            capImp = configTabAck.ModuleNum.CapImp,
            extTypeANum = configTabAck.ModuleNum.ExtTypeANum,
            extTypeAImp = configTabAck.ModuleNum.ExtTypeAImp,
            extTypeBNum = configTabAck.ModuleNum.ExtTypeBNum,
            extTypeBImp = configTabAck.ModuleNum.ExtTypeBImp,
            extTypeCNum = configTabAck.ModuleNum.ExtTypeCNum,
            extTypeCImp = configTabAck.ModuleNum.ExtTypeCImp,
            res = configTabAck.ModuleNum.Res
        };
        robotInitCfgTab.healthCalc = new HealthCalc
        {
            healthPointStart = configTabAck.HealthCalc.HealthPointStart,
            healthPointFull = configTabAck.HealthCalc.HealthPointFull,
            bulletHurt = configTabAck.HealthCalc.BulletHurt,
            golfHurt = configTabAck.HealthCalc.GolfHurt,
            impactHurt = configTabAck.HealthCalc.ImpactHurt
        };
        // The scalar power limits are written into gameLimit's existing fields instead of
        // replacing gameLimit as a whole.
        robotInitCfgTab.gameLimit.powerThreshold = configTabAck.GameLimit.PowerThreshold;
        robotInitCfgTab.gameLimit.powerBuffer1 = configTabAck.GameLimit.PowerBuffer1;
        robotInitCfgTab.gameLimit.powerBuffer2 = configTabAck.GameLimit.PowerBuffer2;
        robotInitCfgTab.gameLimit.powerMaxhurt = configTabAck.GameLimit.PowerMaxhurt;

        // Each table follows one pattern: read the count the ack reports, allocate exactly that
        // many slots, then copy by index. A count of 0 gives an empty array, and a count larger
        // than the source list makes the indexer throw before anything is sent. Example:
        // PowerHurtTabCount 3 gives a powerHurtTab of length 3 holding PowerHurtTabs[0] to [2].
        int power_tab_count = configTabAck.GameLimit.PowerHurtTabCount;
        robotInitCfgTab.gameLimit.powerHurtTab = new byte[power_tab_count];
        for (int i = 0; i < power_tab_count; ++i)
        {
            robotInitCfgTab.gameLimit.powerHurtTab[i] = configTabAck.GameLimit.PowerHurtTabs[i];
        }

        int shooter_limits_count = configTabAck.GameLimit.ShooterLimitsCount;
        // Fields are written on the array elements in place. Each shooter limit then gets its own
        // hurt table, sized from that limit's ShooterSqdHurtTabCount, so different limits can
        // carry tables of different lengths.
        robotInitCfgTab.gameLimit.shooterLimits = new ShooterLimit[shooter_limits_count];
        for (int i = 0; i < shooter_limits_count; ++i)
        {
            robotInitCfgTab.gameLimit.shooterLimits[i].shooterSpdThreshold = configTabAck.GameLimit.ShooterLimits[i].ShooterSpdThreshold;
            robotInitCfgTab.gameLimit.shooterLimits[i].shooterSpdMaxHurt = configTabAck.GameLimit.ShooterLimits[i].ShooterSpdMaxHurt;

            int shooter_spd_hurt_tab_count = configTabAck.GameLimit.ShooterLimits[i].ShooterSqdHurtTabCount;
            robotInitCfgTab.gameLimit.shooterLimits[i].shooterSpdHurtTab = new byte[shooter_spd_hurt_tab_count];
            for (int k = 0; k < shooter_spd_hurt_tab_count; ++k)
            {
                robotInitCfgTab.gameLimit.shooterLimits[i].shooterSpdHurtTab[k] = configTabAck.GameLimit.ShooterLimits[i].ShooterSqdHurtTab[k];
            }
        }

        // Besides threshold and max hurt, each heat limit carries two cooling values: the source
        // HeatCdFreq and HeatCdStep land in heatCDFreq and heatCDStep.
        int heat_limits_count = configTabAck.GameLimit.HeatLimitsCount;
        robotInitCfgTab.gameLimit.heatLimits = new HeatLimit[heat_limits_count];
        for (int i = 0; i < heat_limits_count; ++i)
        {
            robotInitCfgTab.gameLimit.heatLimits[i].heatSpdThreshold = configTabAck.GameLimit.HeatLimits[i].HeatSpdThreshold;
            robotInitCfgTab.gameLimit.heatLimits[i].heatSpdMaxHurt = configTabAck.GameLimit.HeatLimits[i].HeatSpdMaxHurt;
            robotInitCfgTab.gameLimit.heatLimits[i].heatCDFreq = configTabAck.GameLimit.HeatLimits[i].HeatCdFreq;
            robotInitCfgTab.gameLimit.heatLimits[i].heatCDStep = configTabAck.GameLimit.HeatLimits[i].HeatCdStep;

            int heat_hurt_tab_count = configTabAck.GameLimit.HeatLimits[i].HeatHurtTabCount;
            robotInitCfgTab.gameLimit.heatLimits[i].heatHurtTab = new byte[heat_hurt_tab_count];
            for (int k = 0; k < heat_hurt_tab_count; ++k)
            {
                robotInitCfgTab.gameLimit.heatLimits[i].heatHurtTab[k] = configTabAck.GameLimit.HeatLimits[i].HeatHurtTab[k];
            }
        }

        // The outer count comes from ShooterFreqLimitCount while elements are read from
        // FreqLimits, so both must describe the same list.
        int freq_limits_count = configTabAck.GameLimit.ShooterFreqLimitCount;
        robotInitCfgTab.gameLimit.freqLimits = new ShooterFreqLimit[freq_limits_count];
        for (int i = 0; i < freq_limits_count; ++i)
        {
            robotInitCfgTab.gameLimit.freqLimits[i].shooterFreqThreshold = configTabAck.GameLimit.FreqLimits[i].ShooterFreqThreshold;
            robotInitCfgTab.gameLimit.freqLimits[i].shooterFreqMaxHurt = configTabAck.GameLimit.FreqLimits[i].ShooterFreqMaxHurt;

            int shooter_freq_hurt_tab_count = configTabAck.GameLimit.FreqLimits[i].ShooterFreqHurtTabCount;
            robotInitCfgTab.gameLimit.freqLimits[i].shooterFreqHurtTab = new byte[shooter_freq_hurt_tab_count];
            for (int k = 0; k < shooter_freq_hurt_tab_count; ++k)
            {
                robotInitCfgTab.gameLimit.freqLimits[i].shooterFreqHurtTab[k] = configTabAck.GameLimit.FreqLimits[i].ShooterFreqHurtTab[k];
            }
        }

        // Only the three press values of each armor entry are copied. TiggerPress goes to
        // tigger_press and BulletMaxPress to bullent_max_press.
        int armorParaData_Count = configTabAck.ArmorData.ArmorParaDataCount;
        robotInitCfgTab.armorData.armorParaData = new ArmorParaConfigItem[armorParaData_Count];
        for(int i = 0; i < armorParaData_Count; ++i)
        {
            robotInitCfgTab.armorData.armorParaData[i].tigger_press = configTabAck.ArmorData.ArmorParaDatas[i].TiggerPress;
            robotInitCfgTab.armorData.armorParaData[i].bullent_max_press = configTabAck.ArmorData.ArmorParaDatas[i].BulletMaxPress;
            robotInitCfgTab.armorData.armorParaData[i].golf_min_press = configTabAck.ArmorData.ArmorParaDatas[i].GolfMinPress;
        }

        // Sent toward the client with the ack type taken from the incoming header and the fixed
        // trailing values 1 and 0.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ConfigTabAck, robotInitCfgTab, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
        Logger.LogInfo(string.Format("[LOGIN][V1] RobotConfigTabACK tid:{0} team:{1}", m_data.m_login_req.tid, m_data.m_login_req.teamid));
        //记录发送配置文件的时间
        m_last_login_info_dic["send_robot_last_cfg"] = DateTime.Now;
        // Called after the timestamp is stored, so the dictionary already holds this send time
        // when it runs.
        LogRobotLoginInfo();
    }
    /// <summary>
    /// Translates a robots data sync from the server into the client's robots_data_sync. Match
    /// progress, time remaining and UTC are copied as scalars, as are the robot's HP, level and
    /// light mask. The three per-shooter float arrays are each sized from their own count field.
    /// Unlike most handlers here, the send passes robotSync.ModuleType from the message instead of
    /// a constant 1.
    /// </summary>
    void S1_RobotsDataSync(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        S1BattleProto2022RobotsDataSync robotSync = new S1BattleProto2022RobotsDataSync();
        robotSync.UnPack(protoHeader, body as ByteBuffer);

        robots_data_sync robots_data = new robots_data_sync();
        robots_data.robot = new robot_data_sync();

        robots_data.progress = robotSync.Progress;
        robots_data.time_remain = robotSync.TimeRemain;
        robots_data.utc = robotSync.Utc;

        robots_data.robot.curhp = robotSync.RobotData.CurHp;
        robots_data.robot.maxhp = robotSync.RobotData.MaxHp;
        robots_data.robot.level = robotSync.RobotData.Level;
        robots_data.robot.lightEffectMask = robotSync.RobotData.LightEffectMask;

        // The heat, threshold and cooling arrays each use their own count, so their lengths can
        // differ. Example: ShooterHeatsCount 2 copies ShooterHeats[0] and [1] into a two-element
        // shooter_heat.
        int shooter_heat = robotSync.RobotData.ShooterHeatsCount;
        robots_data.robot.shooter_heat = new float[shooter_heat];
        for (int i = 0; i < shooter_heat; i++)
        {
            robots_data.robot.shooter_heat[i] = robotSync.RobotData.ShooterHeats[i];
        }

        int shooter_thres = robotSync.RobotData.ShooterHeatThresCount;
        robots_data.robot.shooterHeatThres = new float[shooter_thres];
        for (int i = 0; i < shooter_thres; i++)
        {
            robots_data.robot.shooterHeatThres[i] = robotSync.RobotData.ShooterHeatThres[i];
        }

        int cur_heat_cool = robotSync.RobotData.CurHeatCoolCount;
        robots_data.robot.curHeatCool = new float[cur_heat_cool];
        for (int i = 0; i < cur_heat_cool; i++)
        {
            robots_data.robot.curHeatCool[i] = robotSync.RobotData.CurHeatCool[i];
        }

        // IsGuardAlive is sent in the field guardstatus; the remaining fields copy across one to
        // one.
        robots_data.robot.guardstatus = robotSync.RobotData.IsGuardAlive;
        robots_data.robot.InventedShieldValue = robotSync.RobotData.InventedShieldValue;
        robots_data.robot.fixpower = robotSync.RobotData.FixPower;
        robots_data.robot.fixSamllShootSpeed1 = robotSync.RobotData.FixSamllShootSpeed1;
        robots_data.robot.fixSamllShootSpeed2 = robotSync.RobotData.FixSamllShootSpeed2;
        robots_data.robot.fixBigShootSpeed = robotSync.RobotData.FixBigShootSpeed;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.RobotDataSyncAck, robots_data,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, robotSync.ModuleType, 0);
    }

    /// <summary>
    /// Echoes the server's heartbeat time back to the client in an Env_Heart_Beat_Ack; the time
    /// field is the only value carried.
    /// </summary>
    void S1_Env_Heart_Beat_Ack(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        Env_Heart_Beat_Ack env_Heart_Beat_Ack = new Env_Heart_Beat_Ack();
        S1BattleProto2022Env_Heart_Beat_Ack s0_Env_heart = new S1BattleProto2022Env_Heart_Beat_Ack();
        s0_Env_heart.UnPack(protoHeader, body as ByteBuffer);
        env_Heart_Beat_Ack.time = s0_Env_heart.time;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.EnvHeartBeatAck, env_Heart_Beat_Ack,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }

    /// <summary>
    /// Passes the requested self-check type to the client: the source field type lands in checkType
    /// and is sent under S0ProtoDef.Evengy2019AmorSelfCHeck.
    /// </summary>
    void S1_Energy2019AmorSelfCHeck(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        energy_armor_self_check check_type = new energy_armor_self_check();
        S1BattleProto2022Energy2019AmorSelfCHeck s1Energy2019AmorSelfCHeck = new S1BattleProto2022Energy2019AmorSelfCHeck();
        s1Energy2019AmorSelfCHeck.UnPack(protoHeader, body as ByteBuffer);
        check_type.checkType = s1Energy2019AmorSelfCHeck.type;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.Evengy2019AmorSelfCHeck, check_type,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Forwards the light state for the silo control LED unchanged, using the header's ackType.
    /// </summary>
    void S1_DartEnvLed(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        siloctrlleddata sct_led = new siloctrlleddata();
        S1BattleProto2022SiloCtrLedData s1Sct_led = new S1BattleProto2022SiloCtrLedData();
        s1Sct_led.UnPack(protoHeader, body as ByteBuffer);
        sct_led.lightState = s1Sct_led.lightState;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SiloCtrlLed, sct_led,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Translates a motor configuration message into IOCtrSetRmMotorsCfg. Speed PIDs, position
    /// PIDs, transmission ratios and status-return flags are each rebuilt as arrays sized by their
    /// own length field, and seq is copied last. The send passes a fixed 1 where other handlers
    /// pass the header's ackType, and routes by the ModuleType and ModuleId carried in the message.
    /// </summary>
    void S1_IOCtrSetRmMotorsCfg(System.Object header, System.Object body)
    {
        //1
        IOCtrSetRmMotorsCfg iocTrsetRmMotocsCfg = new IOCtrSetRmMotorsCfg();
        S1BattleProto2022_IOCtrSetRmMotorsCfg motorsCfg = new S1BattleProto2022_IOCtrSetRmMotorsCfg();
        // The header is cast inline and not kept, since nothing after UnPack reads it.
        motorsCfg.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        //2
        iocTrsetRmMotocsCfg.speed_pid = new speed_mode_pid_t[motorsCfg.SpeedPidListLen];
        for (int i = 0; i < motorsCfg.SpeedPidListLen; i++)
        {
            // Each element is built in full and only then stored into the array; the source
            // max_output becomes output_max.
            speed_mode_pid_t s_pid = new speed_mode_pid_t();
            s_pid.kp = motorsCfg.SpeedPids[i].kp;
            s_pid.ki = motorsCfg.SpeedPids[i].ki;
            s_pid.kd = motorsCfg.SpeedPids[i].kd;
            s_pid.output_max = motorsCfg.SpeedPids[i].max_output;
            iocTrsetRmMotocsCfg.speed_pid[i] = s_pid;
        }
        //3
        iocTrsetRmMotocsCfg.position_pid = new position_mode_pid_t[motorsCfg.PositionPidListLen];
        for(int i = 0; i < motorsCfg.PositionPidListLen; i++)
        {
            position_mode_pid_t p_pid = new position_mode_pid_t();
            p_pid.kp = motorsCfg.PositionPids[i].kp;
            p_pid.ki = motorsCfg.PositionPids[i].ki;
            p_pid.kd = motorsCfg.PositionPids[i].kd;
            // Field names differ between the two types: intergral_limit maps to integral_max and
            // max_speed to output_max. The position PID's output cap here is therefore the
            // source's speed limit.
            p_pid.integral_max = motorsCfg.PositionPids[i].intergral_limit;
            p_pid.output_max = motorsCfg.PositionPids[i].max_speed;
            iocTrsetRmMotocsCfg.position_pid[i] = p_pid;
        }
        //4 
        iocTrsetRmMotocsCfg.trans_ratio = new float[motorsCfg.TransRatioListLen];
        for (int i = 0; i < motorsCfg.TransRatioListLen; i++)
        {
            iocTrsetRmMotocsCfg.trans_ratio[i] = motorsCfg.TransRatios[i];
        }
        //5
        iocTrsetRmMotocsCfg.is_status_return = new byte[motorsCfg.IsStatusReturnListLen];
        for (int i = 0; i < motorsCfg.IsStatusReturnListLen; i++)
        {
            iocTrsetRmMotocsCfg.is_status_return[i] = motorsCfg.IsStatusReturn[i];
        }
        //6
        iocTrsetRmMotocsCfg.seq = motorsCfg.Seq;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetRmMotorsCfg, iocTrsetRmMotocsCfg,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, motorsCfg.ModuleType, motorsCfg.ModuleId);
    }

    /// <summary>
    /// Forwards target motor values. loop_mode and expect_val are sized from separate fields,
    /// LoopModeListLen and len, so the two arrays may have different lengths. The ack argument is 0
    /// here, unlike the configuration handler's 1.
    /// </summary>
    void S1_IOCtrSetRmMotorsVal(System.Object header, System.Object body)
    {
        //1
        IOCtrSetRmMotorsMoveVal moveVal = new IOCtrSetRmMotorsMoveVal();
        S1BattleProto2022_IOCtrSetRmMotorsMoveVal motorsMoveVal = new S1BattleProto2022_IOCtrSetRmMotorsMoveVal();
        motorsMoveVal.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        //2
        moveVal.loop_mode = new byte[motorsMoveVal.LoopModeListLen];
        moveVal.expect_val = new long[motorsMoveVal.len];
        for (int i = 0; i < motorsMoveVal.LoopModeListLen; i++)
        {
            moveVal.loop_mode[i] = motorsMoveVal.LoopMode[i];
        }
        for (int i = 0; i < motorsMoveVal.len; i++)
        {
            moveVal.expect_val[i] = motorsMoveVal.ExpectVal[i];
        }
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetRmMotorsMoveVal, moveVal,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 0, motorsMoveVal.ModuleType, motorsMoveVal.ModuleId);
    }
    
    /// <summary>
    /// Sets a run of LEDs to one color. The start index and count copy across, and R, G and B go
    /// into a new LedColor. The ack argument is 0, and routing uses the message's module type and
    /// id.
    /// </summary>
    void S1_IOCtrSetLightsRgbType1(System.Object header, System.Object body)
    {
        //1
        IOCtrSetLightsRgbType1 lightsType1 = new IOCtrSetLightsRgbType1();
        S1BattleProto2022_IOCtrSetLightsRgbType1 lightsRgb = new S1BattleProto2022_IOCtrSetLightsRgbType1();
        lightsRgb.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        lightsType1.start_led_index = lightsRgb.StartLedIndex;
        lightsType1.led_num = lightsRgb.LedNum;
        //2
        lightsType1.color = new LedColor();
        lightsType1.color.R = lightsRgb.Color.R;
        lightsType1.color.G = lightsRgb.Color.G;
        lightsType1.color.B = lightsRgb.Color.B;
        lightsType1.seq = lightsRgb.seq;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetLightsRgbType1, lightsType1,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 0, lightsRgb.ModuleType, lightsRgb.ModuleId);
    }
    /// <summary>
    /// Carries a light effect, its time span and seq to the client, with an ack argument of 1.
    /// </summary>
    void S1_IOCtrSetLightsRgbType3(System.Object header, System.Object body)
    {
        //1
        IOCtrSetLightsRgbType3 lightsType3 = new IOCtrSetLightsRgbType3();
        S1BattleProto2022_IOCtrSetLightsRgbType3 lightsRgb = new S1BattleProto2022_IOCtrSetLightsRgbType3();
        lightsRgb.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        lightsType3.light_effect = lightsRgb.light_effect;
        lightsType3.time_span = lightsRgb.time_span;
        lightsType3.seq = lightsRgb.seq;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetLightsRgbType3, lightsType3,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, lightsRgb.ModuleType, lightsRgb.ModuleId);
    }
    /// <summary>
    /// Sets per-LED colors starting at StartLedIndex. The color array length comes from ListLen,
    /// not LedNum, so both counts are sent as given even when they differ. Example: ListLen 4 gives
    /// four LedColor entries copied from LedsColors[0] to [3].
    /// </summary>
    void S1_IOCtrSetLightsRgbType2(System.Object header, System.Object body)
    {
        //1
        IOCtrSetLightsRgbType2 lightsType2 = new IOCtrSetLightsRgbType2();
        S1BattleProto2022_IOCtrSetLightsRgbType2 lightsRgb = new S1BattleProto2022_IOCtrSetLightsRgbType2();
        lightsRgb.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        lightsType2.start_led_index = lightsRgb.StartLedIndex;
        lightsType2.led_num = lightsRgb.LedNum;
        //2

        lightsType2.leds_colors = new LedColor[lightsRgb.ListLen];
        for (int i = 0; i < lightsRgb.ListLen; i++)
        {
            LedColor color = new LedColor();
            S1BattleProto2022_LedColor srcColor = lightsRgb.LedsColors[i];
            color.R = srcColor.R;
            color.G = srcColor.G;
            color.B = srcColor.B;
            lightsType2.leds_colors[i] = color;
        }
        lightsType2.seq = lightsRgb.Seq;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetLightsRgbType2, lightsType2,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, lightsRgb.ModuleType, lightsRgb.ModuleId);
    }
    /// <summary>
    /// Forwards a single color for the base lighting effect. Routing uses the fixed values 147 and
    /// 0 instead of fields from the message, and the ack argument is 0.
    /// </summary>
    void S1_BaseLightingEffect(System.Object header, System.Object body)
    {
        BaseLightingEffect baseLighting = new BaseLightingEffect();
        S1BattleProto2022BaseLightingEffect lightingEffect = new S1BattleProto2022BaseLightingEffect();
        lightingEffect.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        baseLighting.LightColor = lightingEffect.LightColor;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BaseLightEffect, baseLighting,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 0, 147, 0);
    }
    /// <summary>
    /// Copies work_state into Safety_SetFlycatStatus unchanged and sends it with the header's
    /// ackType.
    /// </summary>
    void S1_SetFlyCatStatus(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        Safety_SetFlycatStatus workState = new Safety_SetFlycatStatus();
        S1BattleProto2022SetFlyCatStatus s1WorkState = new S1BattleProto2022SetFlyCatStatus();
        s1WorkState.UnPack(protoHeader, body as ByteBuffer);
        workState.work_state = s1WorkState.work_state;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.Safety_SetFlycatStatus, workState,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Copies lightcode into SetFlyCatLight and sends it with the header's ackType.
    /// </summary>
    void S1_SetFlyCatLight(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SetFlyCatLight lightCode = new SetFlyCatLight();
        S1BattleProto2022SetFlyCatLight s1LightColode = new S1BattleProto2022SetFlyCatLight();
        s1LightColode.UnPack(protoHeader, body as ByteBuffer);
        lightCode.lightcode = s1LightColode.lightcode;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SetFlyCatLight, lightCode,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Sends an empty SupplyResetReq. The body is never unpacked, so the header's ackType is the
    /// only value taken from the input.
    /// </summary>
    void S1_SupplyResetReq(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SupplyResetReq supplyreset = new SupplyResetReq();

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SupplyReset, supplyreset,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Like the reset handler, this parses no body and sends an empty SupplyRestartReq with the
    /// header's ackType.
    /// </summary>
    void S1_SupplyRestartReq(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SupplyRestartReq supplyrestart = new SupplyRestartReq();

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SupplyRestart, supplyrestart,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Copies the number of boxes to free into SupplyFreedReq.
    /// </summary>
    void S1_SupplyFreedReq(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SupplyFreedReq supplyfreed = new SupplyFreedReq();
        S1BattleProto2022SupplyFreedReq s1SupplyFreedReq = new S1BattleProto2022SupplyFreedReq();
        s1SupplyFreedReq.UnPack(protoHeader, body as ByteBuffer);
        supplyfreed.boxFreedNum = s1SupplyFreedReq.boxFreedNum;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SupplyFreedReq, supplyfreed,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Copies reloadEnable into SupplyReloadReq.
    /// </summary>
    void S1_SupplyReloadReq(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SupplyReloadReq supplyReloadReq = new SupplyReloadReq();
        S1BattleProto2022SupplyReloadReq s1SupplyReloadReq = new S1BattleProto2022SupplyReloadReq();
        s1SupplyReloadReq.UnPack(protoHeader, body as ByteBuffer);
        supplyReloadReq.reloadEnable = s1SupplyReloadReq.reloadEnable;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SupplyReloadReq, supplyReloadReq,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }
    /// <summary>
    /// Carries the door command to the client under S0ProtoDef.SiloDoorCtelCMD.
    /// </summary>
    void S1_SiloCtrDoor(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        SiloCtrlDoor siloCtrlDoor = new SiloCtrlDoor();
        S1BattleProto2022_SiloCtrlDoor s1SiloCtrl = new S1BattleProto2022_SiloCtrlDoor();
        s1SiloCtrl.UnPack(protoHeader, body as ByteBuffer);
        siloCtrlDoor.cmd = s1SiloCtrl.cmd;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SiloDoorCtelCMD, siloCtrlDoor,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType, 1, 0);
    }

    /// <summary>
    /// Forwards an outpost armor reset command with its seq. It combines the header's ackType with
    /// the module type and id read from the message body.
    /// </summary>
    void S1_S1BattleProto2023OutPostArmorResetReq(System.Object header, System.Object body)
    {
        S1ProtoHeader protoHeader = header as S1ProtoHeader;
        OutPostArmorResetReq outPostArmorResetReq = new OutPostArmorResetReq();
        S1BattleProto2023_OutPostArmorResetReq s1OutPostArmorResetReq = new S1BattleProto2023_OutPostArmorResetReq();
        s1OutPostArmorResetReq.UnPack(protoHeader, body as ByteBuffer);

        outPostArmorResetReq.cmd = s1OutPostArmorResetReq.Cmd;
        outPostArmorResetReq.seq = s1OutPostArmorResetReq.Seq;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.OutPostArmorResetReq, outPostArmorResetReq,
           SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, protoHeader.ackType,
           s1OutPostArmorResetReq.ModuleType, s1OutPostArmorResetReq.ModuleId);
    }



    /////////////////////////////////V1上报部分///////////////////////////////
    void S0V1_RobotStatusReq(System.Object header, System.Object body)
    {
        // Turns the robot's status struct into an S1 status message for the server, then sends a
        // heartbeat and tracks heartbeat timing. The direct cast throws InvalidCastException if
        // body is another type. Status scalars, system flags, the reserved list, position data,
        // power switch state and timestamp are all set on robotStatusData before it is attached
        // and sent with message id 10050.
        pkg_robot_status_t status = (pkg_robot_status_t)body;
        S1BattleProto2022RobotStatus robotStatus = new S1BattleProto2022RobotStatus();
        S1BattleProto2022RobotStatusData robotStatusData = new S1BattleProto2022RobotStatusData();
        robotStatusData.Hp = status.status.hp;
        robotStatusData.Voltage = status.status.voltage;
        robotStatusData.Current = status.status.current;
        robotStatusData.ChassisPower = status.status.chassisPower;
        robotStatusData.PowerBuffer = status.status.powerBuffer;
        robotStatusData.chassisTotalEnergy = status.status.chassisTotalEnergy;
        robotStatusData.GimbalVoltage = status.status.gimbalVoltage;
        robotStatusData.GimbalPower = status.status.gimbalPower;
        robotStatusData.ShooterVoltage = status.status.shooterVoltage;
        robotStatusData.ShooterPower = status.status.shooterPower;
        robotStatusData.Rssi = status.status.rssi;
        robotStatusData.HwId = status.status.hwID;
        robotStatusData.ShooterPitch = status.status.shooterPitch;
        robotStatusData.ShooterRoll = status.status.shooterRoll;
        robotStatusData.ShooterYaw = status.status.shooterYaw;
        S1BattleProto2022RobotSystemStatus s1RobotSystemStatus = new S1BattleProto2022RobotSystemStatus();
        // System flags are copied one by one onto the S1 type. The reserved bytes are then
        // appended to ReservedList after reservedCount is set to their number.
        system_status_t ss = status.status.status;
        s1RobotSystemStatus.power = ss.power;
        s1RobotSystemStatus.rfid0 = ss.rfid0;
        s1RobotSystemStatus.rfid1 = ss.rfid1;
        s1RobotSystemStatus.camera = ss.camera;
        s1RobotSystemStatus.blood0 = ss.blood0;
        s1RobotSystemStatus.blood1 = ss.blood1;
        s1RobotSystemStatus.shooterDetect0 = ss.shooterDetect0;
        s1RobotSystemStatus.shooterDetect1 = ss.shooterDetect1;
        s1RobotSystemStatus.shooterDetect2 = ss.shooterDetect2;
        s1RobotSystemStatus.uwb = ss.uwb;
        s1RobotSystemStatus.armor0 = ss.armor0;
        s1RobotSystemStatus.armor1 = ss.armor1;
        s1RobotSystemStatus.armor2 = ss.armor2;
        s1RobotSystemStatus.armor3 = ss.armor3;
        s1RobotSystemStatus.armor4 = ss.armor4;
        s1RobotSystemStatus.armor5 = ss.armor5;
        s1RobotSystemStatus.armor6 = ss.armor6;
        s1RobotSystemStatus.armor7 = ss.armor7;
        s1RobotSystemStatus.armor8 = ss.armor8;
        s1RobotSystemStatus.armor9 = ss.armor9;
        s1RobotSystemStatus.cap = ss.cap;
        s1RobotSystemStatus.extA0 = ss.extA0;
        s1RobotSystemStatus.extA1 = ss.extA1;
        s1RobotSystemStatus.extA2 = ss.extA2;
        s1RobotSystemStatus.extA3 = ss.extA3;
        s1RobotSystemStatus.extA4 = ss.extA4;
        s1RobotSystemStatus.extA5 = ss.extA5;
        s1RobotSystemStatus.extA6 = ss.extA6;
        s1RobotSystemStatus.extB0 = ss.extB0;
        s1RobotSystemStatus.extB1 = ss.extB1;
        s1RobotSystemStatus.extB2 = ss.extB2;
        s1RobotSystemStatus.extC0 = ss.extC0;
        s1RobotSystemStatus.extC1 = ss.extC1;
        s1RobotSystemStatus.extC2 = ss.extC2;
        s1RobotSystemStatus.reservedCount = ss.reserved.Length;
        // Add appends, so list order matches array index. Example: a reserved array of length 3
        // sets reservedCount to 3 and adds reserved[0], [1] and [2] in that order.
        for (int i = 0; i < s1RobotSystemStatus.reservedCount; ++i)
        {
            s1RobotSystemStatus.ReservedList.Add(ss.reserved[i]);
        }
        robotStatusData.Status = s1RobotSystemStatus;
        //填充位置数据
        S1BattleProto2022UwbData s1Uwbdata = new S1BattleProto2022UwbData();
        gps_data_t gpsdata = status.status.gps;
        // Coordinates and compass pass through CheckFloatRange, while the anchor mask, wifi flag
        // and rsv fields copy as they are.
        s1Uwbdata.X = CheckFloatRange(gpsdata.x);
        s1Uwbdata.Y = CheckFloatRange(gpsdata.y);
        s1Uwbdata.Z = CheckFloatRange(gpsdata.z);
        s1Uwbdata.Compass = CheckFloatRange(gpsdata.compass);
        s1Uwbdata.AnchorMask= gpsdata.anchor_mask;
        s1Uwbdata.WifiEn = gpsdata.wifi_en;
        s1Uwbdata.Rsv0 = gpsdata.rsv0;
        s1Uwbdata.Rsv1 = gpsdata.rsv1;
        robotStatusData.Uwb = s1Uwbdata;
        //添加功率相关数据
        S1BattleProto2022PowerSwitchState s1PowerSwitchState = new S1BattleProto2022PowerSwitchState();
        // The power state struct is turned into bytes and reparsed by the S1 type's UnPack with a
        // null header. This works only while the struct's byte layout matches what UnPack reads.
        ByteBuffer bb = new ByteBuffer(ProtoManager.StructToBytes(status.status.powerState));
        s1PowerSwitchState.UnPack(null, bb);
        robotStatusData.PowerState = s1PowerSwitchState;
        //添加时间戳
        robotStatusData.TimeStamp = status.status.timestamp;
        robotStatus.RobotStatusData = robotStatusData;
        //发送V2上报状态
        AdapterSvrMgr.Instance.SendS1Proto(this, 10050, robotStatus, SendProtoType.esp_To_Server);
        //发送心跳包
        S1ProtoHeartBeatReq heart_beat = new S1ProtoHeartBeatReq();
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoHeartBeatReq, heart_beat, SendProtoType.esp_To_Server);
        // On the first report the time is logged and stored. Later reports are logged only when
        // more than 2 seconds have passed since the previous report. Example: reports at 0, 0.5,
        // 1.0 and 4.0 seconds are logged at 0 and 4.0 only.
        DateTime now = DateTime.Now;
        if (!m_last_login_info_dic.ContainsKey("recv_robot_last_heartbeat"))
        {
            Logger.LogInfo(string.Format("[HeartBeat] First send heart beat! ip_hash:{0} uid:{1} robot:{2}",
                m_data.m_ip_hash, m_data.m_uid, m_data.m_s0_id));
            m_last_login_info_dic["recv_robot_last_heartbeat"] = now;
            LogRobotLoginInfo();
        }
        else
        {
            DateTime last_time = m_last_login_info_dic["recv_robot_last_heartbeat"];
            double diff_time_sec = (now - last_time).TotalSeconds;
            if (diff_time_sec > 2)
            {
                Logger.LogInfo(string.Format("[HeartBeat] recv heart beat! ip_hash:{0} uid:{1} robot:{2}",
                    m_data.m_ip_hash, m_data.m_uid, m_data.m_s0_id));
                m_last_login_info_dic["recv_robot_last_heartbeat"] = now;
                LogRobotLoginInfo();
            }
            else
                m_last_login_info_dic["recv_robot_last_heartbeat"] = now;
        }
    }

    void S0V1_RobotWeaponFire(System.Object header, System.Object body)
    {
        // Converts a fire event into the S1 weapon fire message. Angles and position pass through
        // CheckFloatRange, while shooter id, bullet type, speed, frequency, game shot count and
        // timestamp copy directly.
        weapon_fire_event_t weapon_Fire = (weapon_fire_event_t)body;
        S1BattleProto2022RobotWeaponFire s1_WeaponFire = new S1BattleProto2022RobotWeaponFire();
        s1_WeaponFire.shooterID = weapon_Fire.shooterID;
        s1_WeaponFire.bullet_type = weapon_Fire.bullet_type;
        s1_WeaponFire.speed = weapon_Fire.speed;
        s1_WeaponFire.frequency = weapon_Fire.frequency;
        s1_WeaponFire.shoot_cnt_game = weapon_Fire.shoot_cnt_game;
        s1_WeaponFire.yaw = CheckFloatRange(weapon_Fire.yaw);
        s1_WeaponFire.pitch = CheckFloatRange(weapon_Fire.pitch);
        s1_WeaponFire.rollAngle = CheckFloatRange(weapon_Fire.rollAngle);
        s1_WeaponFire.x = CheckFloatRange(weapon_Fire.x);
        s1_WeaponFire.y = CheckFloatRange(weapon_Fire.y);
        s1_WeaponFire.z = CheckFloatRange(weapon_Fire.z);
        s1_WeaponFire.timeStamp = weapon_Fire.timeStamp;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotWeaponFire, s1_WeaponFire, SendProtoType.esp_To_Server);
    }
    void S0V1_RobotHited(System.Object header, System.Object body)
    {
        // Forwards a hit event by serializing the whole struct to bytes and letting
        // S1BattleProto2022RobotHited.UnPack parse them. No field is copied by hand, so the struct
        // layout must match what that UnPack reads.
        on_hit_event_t hit_event = (on_hit_event_t)body;
        S1BattleProto2022RobotHited s1_Hited = new S1BattleProto2022RobotHited();
        ByteBuffer pByteBuffer = new ByteBuffer(ProtoManager.StructToBytes(hit_event));
        s1_Hited.UnPack(null, pByteBuffer);
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotHited, s1_Hited, SendProtoType.esp_To_Server);
    }
    void S0V1_RobotTestDelayDownDataAck(System.Object header, System.Object body)
    {
        // Relays a delay-test reply to the server with message id 10062, copying the current time,
        // seq and wifi time.
        TestTimeDelayDownData down_data = (TestTimeDelayDownData)body;
        S1BattleProto2022TestTimeDelayDownData timeDelayDownData = new S1BattleProto2022TestTimeDelayDownData();
        timeDelayDownData.CurTime = down_data.curTime;
        timeDelayDownData.Seq = down_data.seq;
        timeDelayDownData.WifiTime = down_data.wifiTime;
        for (int i = 0; i < timeDelayDownData.DataLen; ++i)
        {
            timeDelayDownData.Datas.Add(down_data.data[i]);
        }
        AdapterSvrMgr.Instance.SendS1Proto(this, 10062, timeDelayDownData, SendProtoType.esp_To_Server);
    }
    void S0V1_EnvDevDesReq(System.Object header, System.Object body)
    {
        // Copies res into the S1 environment devices description request for the server.
        EnvDevicesDescripeReq env_devices = (EnvDevicesDescripeReq)body;
        S1BattleProto2022EnvDevicesDescripeReq _env_devices = new S1BattleProto2022EnvDevicesDescripeReq();
        _env_devices.res = env_devices.res;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022EnvDevicesDescripeReq, _env_devices, SendProtoType.esp_To_Server);
    }

    void S0V1_Energy2019StateReport(System.Object header, System.Object body)
    {
        // The header is cast to ProtoV1Header, not S1ProtoHeader, because reserve below is derived
        // from its robot id.
        ProtoV1Header protoHeader = header as ProtoV1Header;
        energy_state_upload_t energyState = (energy_state_upload_t)body;

        S1BattleProto2022Energy2019StateReport s1energy2019State = new S1BattleProto2022Energy2019StateReport();
        s1energy2019State.state = energyState.state;

        // Add appends in call order, so index i holds armor i: armors_state[0] is armor0_state
        // through armors_state[4] as armor4_state, and armors_current follows the same order.
        s1energy2019State.armors_state.Add(energyState.armor0_state);
        s1energy2019State.armors_state.Add(energyState.armor1_state);
        s1energy2019State.armors_state.Add(energyState.armor2_state);
        s1energy2019State.armors_state.Add(energyState.armor3_state);
        s1energy2019State.armors_state.Add(energyState.armor4_state);
        s1energy2019State.armors_current.Add(energyState.armor0_current);
        s1energy2019State.armors_current.Add(energyState.armor1_current);
        s1energy2019State.armors_current.Add(energyState.armor2_current);
        s1energy2019State.armors_current.Add(energyState.armor3_current);
        s1energy2019State.armors_current.Add(energyState.armor4_current);

        s1energy2019State.motor_state = energyState.motor_state;
        // The robot id is shifted down by one into reserve, so id 1 becomes 0 and id 5 becomes 4.
        s1energy2019State.reserve = (byte)(protoHeader.robot.id - 1);
        s1energy2019State.rotate_deg = energyState.rotate_deg;
        s1energy2019State.rotate_speed = energyState.rotate_speed;
        s1energy2019State.heartbeat_loss_rate = energyState.heartbeat_loss_rate;

        s1energy2019State.motor_current = energyState.motor_current;
        s1energy2019State.motor_temperature = energyState.motor_temperature;
        s1energy2019State.r_logo_current = energyState.r_logo_current;
        s1energy2019State.r_logo_status = energyState.r_logo_status;

        //发送V2小能量机状态
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022Energy2019StateReport, s1energy2019State, SendProtoType.esp_To_Server);
    }
}
