/*
 * Converts messages between the robot-side S0 protocol and the server-side S1 protocol for one
 * robot connection in the S0RobotTranslator partial class. Handlers prefixed S1_ take an
 * S1ProtoHeader and a ByteBuffer from the server. They unpack these into an S1 message, copy the
 * fields into an S0 structure and hand it to AdapterSvrMgr.Instance.SendS0RobotProto toward the
 * robot. Handlers prefixed S0V1_ or S0V3_ receive an already decoded S0 object, cast it, copy its
 * fields into an S1 message and hand it to SendS1Proto toward the server. Several S1_ handlers
 * send empty S0 request bodies (check-in timestamp, camera version, major version, country), and
 * the S0 handlers for the matching response types convert the replies. The only shared state read
 * is m_data, which supplies the robot id, type, uid and login result for logging, for choosing
 * relay targets and for the login gate in RobotTransferRobotProto.
 */
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


public partial class S0RobotTranslator : TranslatorVistor
{
    #region protos proto 绝影上发数据转换
    /// <summary>
    /// Sends an empty flash_timestamp_t under CMD_MARK_DATE_REQ to receiver type 1, id 0; neither
    /// the header nor the body from the server is read, so only the arrival of the S1 message
    /// matters.
    /// </summary>
    private void S1_S1BattleProto2022RobotCheckinTimeStamp(object header, object body)
    {
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CMD_MARK_DATE_REQ, new flash_timestamp_t() { }, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 1, 0);
    }
    /// <summary>
    /// Writes the server's check-in timestamp to the robot: magic, data_ver and timestamp are
    /// copied unchanged, and unlike the read request above the receiver type and id passed are 255
    /// and 255.
    /// </summary>
    private void S1_S1BattleProto2022RobotCheckinTimeStampWrite(object header, object body)
    {
        flash_timestamp_t flash_timestamp = new flash_timestamp_t();
        S1BattleProto2022RobotCheckinTimestamp s1darttimestamp = new S1BattleProto2022RobotCheckinTimestamp();
        S1ProtoHeader s1protoheader = (S1ProtoHeader)header;
        // header and body must be an S1ProtoHeader and a ByteBuffer; any other type makes the cast
        // throw InvalidCastException before anything is sent.
        s1darttimestamp.UnPack(s1protoheader, (ByteBuffer)body);
        flash_timestamp.magic = s1darttimestamp.magic;
        flash_timestamp.data_ver = s1darttimestamp.data_ver;
        flash_timestamp.timestamp = s1darttimestamp.timestamp;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CheckInTimeStampWrite, flash_timestamp, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 255, 255);
        
    }
    /// <summary>
    /// Relays a flash_timestamp_t from the robot to the server with the same three fields; a body
    /// of any other type makes the cast throw.
    /// </summary>
    private void S0V3_S1BattleProto2022RobotCheckinTimeStamp(object header, object body)
    {
        flash_timestamp_t dartcheckintimestamp = (flash_timestamp_t)body;
        S1BattleProto2022RobotCheckinTimestamp s1darttimestamp = new S1BattleProto2022RobotCheckinTimestamp() { data_ver = dartcheckintimestamp.data_ver, magic = dartcheckintimestamp.magic, timestamp = dartcheckintimestamp.timestamp };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotCheckinTimestamp, s1darttimestamp, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// Only the two downlink packet-loss rates are carried over into the S1 ack; the header is not
    /// read.
    /// </summary>
    private void S0V1_S1BattleProto2022RobotNetworkStatus(object header, object body)
    {
        RobotNetworkStatus s0network = (RobotNetworkStatus)body;
        S1ProtoRobotNetworkStatusAck s1robotnetworkack = new S1ProtoRobotNetworkStatusAck() { wifi_downlink_PLR = s0network.wifi_downlink_PLR, vt_downlink_PLR = s0network.vt_downlink_PLR };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoRobotNetworkStatusAck, s1robotnetworkack, SendProtoType.esp_To_Server);

    }
    /// <summary>
    /// Maps the S0 sensor push field by field: voltage, output current, recharging current and
    /// status keep their names.
    /// </summary>
    private void S0V1_S1BattleProto2022RobotPushSensorInfo(object header, object body)
    {
        PushSensorInfo s0card = (PushSensorInfo)body;
        S1BattleProto2022RobotPushSensorInfo s1card = new S1BattleProto2022RobotPushSensorInfo()
        {
            voltage = s0card.voltage,
            output_current = s0card.output_current,
            recharging_current = s0card.recharging_current,
            status = s0card.status
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotPushSensorInfo, s1card, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// Copies all seven capacity measurement fields one to one, keeping the recharing_q_energy
    /// spelling that both message types use.
    /// </summary>
    private void S0V3_S1BattleProto2022RobotPushCAPInfo(object header, object body)
    {
        PushCAPInfo s0cap = (PushCAPInfo)body;
        S1BattleProto2022RobotPushCAPInfo s1capinfo = new S1BattleProto2022RobotPushCAPInfo()
        {
            voltage_first = s0cap.voltage_first,
            voltage_final = s0cap.voltage_final,
            measure_time = s0cap.measure_time,
            output_q_energy = s0cap.output_q_energy,
            recharing_q_energy = s0cap.recharing_q_energy,
            measure_cap = s0cap.measure_cap,
            check_cap = s0cap.check_cap,
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotPushCAPInfo, s1capinfo, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// Carries the present voltage and currents together with the running measurement values (first
    /// voltage, time, capacity and both energy totals) in one S1 message.
    /// </summary>
    private void S0V3_S1BattleProto2022RobotPushCAPRTInfo(object header, object body)
    {
        PushCAPRTInfo s0rtinfo = (PushCAPRTInfo)body;
        S1BattleProto2022RobotPushCAPRTInfo s1rtinfo = new S1BattleProto2022RobotPushCAPRTInfo()
        {
            voltage = s0rtinfo.voltage,
            output_current = s0rtinfo.output_current,
            recharging_current = s0rtinfo.recharging_current,
            voltage_first = s0rtinfo.voltage_first,
            measure_time = s0rtinfo.measure_time,
            measure_cap = s0rtinfo.measure_cap,
            recharing_q_energy = s0rtinfo.recharing_q_energy,
            output_q_energy = s0rtinfo.output_q_energy
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotPushCAPRTInfo, s1rtinfo, SendProtoType.esp_To_Server);

    }
    /// <summary>
    /// Copies the stored capacity check result, including its separate date and time fields, into
    /// the S1 ack.
    /// </summary>
    private void S0V1_S1BattleProto2022RobotGetCheckCapAck(object header, object body)
    {
        GetCheckCapAck getcheckcapack = (GetCheckCapAck)body;
        S1BattleProto2022RobotGetCheckCapAck s1getcheckcapack = new S1BattleProto2022RobotGetCheckCapAck()
        {
            checked_cap = getcheckcapack.checked_cap,
            voltage_first = getcheckcapack.voltage_first,
            voltage_final = getcheckcapack.voltage_final,
            measure_time = getcheckcapack.measure_time,
            output_q_energy = getcheckcapack.output_q_energy,
            recharing_q_energy = getcheckcapack.recharing_q_energy,
            date = getcheckcapack.date,
            time = getcheckcapack.time,
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotGetCheckCapAck, s1getcheckcapack, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// The S0 response nests the module type and id inside module; the S1 message takes them as two
    /// flat fields next to status.
    /// </summary>
    private void S0V1_S1BattleProto2022RobotMeasureStartRsp(object header, object body)
    {
        MeasureStartRsp measurestartrsp = (MeasureStartRsp)body;
        S1BattleProto2022RobotMeasureStartRsp s1measurestartrsp = new S1BattleProto2022RobotMeasureStartRsp() { type = measurestartrsp.module.type, id = measurestartrsp.module.id, status = measurestartrsp.status };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotMeasureStartRsp, s1measurestartrsp, SendProtoType.esp_To_Server);
    }
    private void S0V1_S1BattleProto2022RobotMeasureStopRsp(object header, object body)
    {
        MeasureStopRsp measurestoprsp = (MeasureStopRsp)body;
        S1BattleProto2022RobotMeasureStopRsp s1measurestopmrsp = new S1BattleProto2022RobotMeasureStopRsp() { res = measurestoprsp.res };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotMeasureStopRsp, s1measurestopmrsp, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// Uses as rather than a cast, so a body of another type gives null and the property read below
    /// throws NullReferenceException. Only robotIdentifier is forwarded, as an S1 heartbeat
    /// request.
    /// </summary>
    private void S0V1_S1BattleProto2022RobotNewHeartBeat(object header, object body)
    {
        newheartbeat s0newheartbeat = body as newheartbeat;
        S1ProtoHeartBeatReq hbReq = new S1ProtoHeartBeatReq()
        {
            robotIdentifier = s0newheartbeat.robotIdentifier
        };

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoHeartBeatReq, hbReq, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// 绝影上发测量开始
    /// </summary>
    /// <param name="header"></param>
    /// <param name="body"></param>
    private void S1_S1BattleProto2022RobotMeasureStartReq(object header, object body)
    {
        // Copies max_prriod and push_prriod, spelled as in both messages, and sends
        // CAP_MeasureStartReq to receiver type 16, id 0 with ack mode 1.
        S1BattleProto2022RobotMeasureStartReq s1measurestart = new S1BattleProto2022RobotMeasureStartReq();
        MeasureStartReq measurestart = new MeasureStartReq();
        s1measurestart.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        measurestart.max_prriod = s1measurestart.max_prriod;
        measurestart.push_prriod = s1measurestart.push_prriod;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CAP_MeasureStartReq, measurestart, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 16, 0);
    }
    /// <summary>
    /// 绝影上发测量结果
    /// </summary>
    /// <param name="header"></param>
    /// <param name="body"></param>
    private void S1_S1BattleProto2022RobotGetCheckCapReq(object header, object body)
    {
        S1BattleProto2022RobotGetCheckCapReq s1getcapreq = new S1BattleProto2022RobotGetCheckCapReq();
        GetCheckCapReq getcaprea = new GetCheckCapReq();
        // Only res is carried over; the request goes to the same receiver type 16, id 0 as the
        // measure start request.
        s1getcapreq.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        getcaprea.res = s1getcapreq.res;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CAP_GetCheckCapReq, getcaprea, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 16, 0);
    }
    private void S0V1_SiloEnvCamerasInfo(object header, object body)
    {
        // Builds the S1 camera status list entry by entry from the S0 array;
        // time_gap_camera2IOCtrl is stored under the S1 name unix_time_gap, while the other error
        // flags, frame rate and temperature keep their names.
        S1BattleProto2022_SiloEnvCamerasInfo s1SiloEnvCamerasInfo = new S1BattleProto2022_SiloEnvCamerasInfo();
        // The list is created here so the Add calls in the loop have a target.
        s1SiloEnvCamerasInfo.siloEnvCameraStatuses = new List<S1BattleProto2022_SiloEnvCameraStatus>();
        SiloEnvCamerasInfo s0SiloEnvCamerasInfo = (SiloEnvCamerasInfo)body;
        s1SiloEnvCamerasInfo.unixtimeStamp = s0SiloEnvCamerasInfo.unix_time_stamp;
        for (int i = 0; i < s1SiloEnvCamerasInfo.listLen; i++)
        {
            S1BattleProto2022_SiloEnvCameraStatus item = new S1BattleProto2022_SiloEnvCameraStatus();
            item.errorcode = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].errorcode;
            item.frame_rate = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].frame_rate;
            item.unix_time_gap = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].time_gap_camera2IOCtrl;
            item.error_offline = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_offline;
            item.error_mark_disable = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_mark_disable;
            item.error_work_abnormally = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_work_abnormally;
            item.error_overheat = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_overheat;
            item.error_timestamp = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_timestamp;
            item.error_ntp_unconnected = s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].error_ntp_unconnected;
            item.temperature= s0SiloEnvCamerasInfo.siloEnvCameraStatuses[i].temperature;
            s1SiloEnvCamerasInfo.siloEnvCameraStatuses.Add(item);
        }
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022_SiloEnvCamerasInfo, s1SiloEnvCamerasInfo, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Copies the major_version array into MajorVersion and then reverses the list in place, so the
    /// server sees the elements in the opposite order: an S0 array {1, 2, 3} arrives as {3, 2, 1}.
    /// </summary>
    private static S1BattleProto2024CameraMajorVersionRsq ConvertToS1BattleProto(brirerel_vt_get_camera_major_version_get_rsp versionStruct)
    {
        S1BattleProto2024CameraMajorVersionRsq s1BattleProto = new S1BattleProto2024CameraMajorVersionRsq();
        s1BattleProto.MajorVersion.AddRange(versionStruct.major_version);
        s1BattleProto.MajorVersion.Reverse();//数组反序
        return s1BattleProto;
    }

    private void S0V1_CameraMajorVersionRsq(object header, object body)
    {
        // pack_type 1 marks an acknowledgement packet, which the log text says is not handled; it
        // is logged and dropped so only real responses reach the server. A header that is not a
        // ProtoV1Header gives null here, and the field read then throws.
        ProtoV1Header protoV1Header = header as ProtoV1Header;
        if (protoV1Header.pack_type == 1)
        {
            Logger.LogInfo($"CameraMajorVersionRsq-ACK不处理 s0id:{m_data.m_s0_id} cur_timestamp:{Common.GetCurrTimeStamp(1)}");
            return;
        }
        brirerel_vt_get_camera_major_version_get_rsp s0MajorVersionRsp = (brirerel_vt_get_camera_major_version_get_rsp)body;
        S1BattleProto2024CameraMajorVersionRsq s1BattleProto = ConvertToS1BattleProto(s0MajorVersionRsp);

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2024CameraMajorVersionRsq, s1BattleProto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Same acknowledgement filter as the major version handler; a real response's camera_version
    /// is forwarded under the S1 id 10289, which is written as a literal rather than an S1ProtoDef
    /// constant.
    /// </summary>
    private void S0V1_CameraVersionRsq(object header, object body)
    {
        ProtoV1Header protoV1Header = header as ProtoV1Header;
        if (protoV1Header.pack_type == 1)
        {
            Logger.LogInfo($"CameraMajorVersionRsq-ACK不处理 s0id:{m_data.m_s0_id} cur_timestamp:{Common.GetCurrTimeStamp(1)}");
            return;
        }
        brirerel_vt_get_camera_version_rsp s0VersionRsp = (brirerel_vt_get_camera_version_rsp)body;
        var s1VersionRsp = new S1BattleProto2024GetCameraVersionRsp
        {
            Version = s0VersionRsp.camera_version
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, 10289, s1VersionRsp, SendProtoType.esp_To_Server);

    }
    /// <summary>
    /// Same acknowledgement filter, logged through Shell.LogInfo_Debug instead of Logger; the S0
    /// country field becomes countryCode and is sent under the literal S1 id 10294.
    /// </summary>
    private void S0V1_CameraCountryRsq(object header, object body)
    {
        ProtoV1Header protoV1Header = header as ProtoV1Header;
        if (protoV1Header.pack_type == 1)
        {
            Shell.LogInfo_Debug(LogType.Log_Other, 0, $"CameraCountryReq-ACK不处理 s0id:{m_data.m_s0_id} cur_timestamp:{Common.GetCurrTimeStamp(1)}");
            return;
        }
        brirerel_vt_get_camera_country_rsp s0CountryRsp = (brirerel_vt_get_camera_country_rsp)body;
        var s1CountryRsp = new S1BattleProto2024GetCameraCountryRsp
        {
            countryCode = s0CountryRsp.country
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, 10294, s1CountryRsp, SendProtoType.esp_To_Server);
    }
    /// <summary>
    /// Forwards chassisEnergy unchanged under the literal S1 id 10295; this handler does not check
    /// pack_type, so every packet is forwarded.
    /// </summary>
    private void S0V1_RobotChassisEnergySegmentData(object header, object body)
    {
        RobotChassisEnergySegmentData s0energy = (RobotChassisEnergySegmentData)body;
        var s1energy = new S1BattleProto2024RobotChassisEnergySegmentData()
        {
            chassisEnergy = s0energy.chassisEnergy
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, 10295, s1energy, SendProtoType.esp_To_Server);
    }
    private void S0V1_DartTargetActionFeedBack(object header, object body)
    {
        // Only cost_time and errorcode are carried into the S1 feedback message.
        S1BattleProto2022BaseDartTargetActionFeedBack s1DartTargetActionFeedBack = new S1BattleProto2022BaseDartTargetActionFeedBack();
        baseDartTargetActionFeedBack s0DartTargetActionFeedBack = (baseDartTargetActionFeedBack)body;
        s1DartTargetActionFeedBack.cost_time = s0DartTargetActionFeedBack.cost_time;
        s1DartTargetActionFeedBack.errorcode = s0DartTargetActionFeedBack.errorcode;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022BaseDartTargetActionFeedBack, s1DartTargetActionFeedBack, SendProtoType.esp_To_Server);


    }
    private void S0V1_SiloEnvMissleDta(object header, object body)
    {
        // Acknowledgement packets are logged and dropped before anything is relayed or forwarded.
        ProtoV1Header protoV1Header = header as ProtoV1Header;
        if (protoV1Header.pack_type == 1)
        {
            Logger.LogInfo($"接收到飞镖发射V1-ACK不处理 s0id:{m_data.m_s0_id} cur_timestamp:{Common.GetCurrTimeStamp(1)}");
            return;
        }
        S1BattleProto2022_SiloEnvMissleData s1SiloEnvMissleData = new S1BattleProto2022_SiloEnvMissleData();
        MissleData s0SiloEnvMissleData = (MissleData)body;
        s1SiloEnvMissleData.unix_time_stamp = s0SiloEnvMissleData.unix_time_stamp;
        s1SiloEnvMissleData.speed = s0SiloEnvMissleData.speed;
        s1SiloEnvMissleData.angle = s0SiloEnvMissleData.angle;
        // Target robot id for relaying the missile data: 10 by default, and 110 only when this
        // connection's m_s0_id is 1 and m_s0_type is 48. For example, id 2 with type 48 still
        // gives 10.
        byte RobotID = 10;
        if (m_data.m_s0_id == 1 && m_data.m_s0_type == 48)
        {
            RobotID = 110;
        }
        // First relays the unchanged S0 MissleData to every logged-in translator with that id and
        // type 128 (receiver type 32, id 2), then reports the same values to the server. The relay
        // returns early if this connection is not logged in or no target matches, and the server
        // message is still sent in either case.
        RobotTransferRobotProto(RobotID, 128, e_LoginAck_ResultType.elrt_成功, S0ProtoDef.MissileDataReq, s0SiloEnvMissleData, DecoderSelecType.V1_Decoder, 1, 32, 2);
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022_SiloEnvMissleData, s1SiloEnvMissleData, SendProtoType.esp_To_Server);

    }
    private void S0V1_S1BattleProto2023RobotCapSensorTotalEnergy(object header, object body)
    {
        // total_energy is forwarded as TotalEnergy; the header is not checked.
        S1BattleProto2023RobotSensorTotalEnergy s1SensorTotalEnergy = new S1BattleProto2023RobotSensorTotalEnergy();
        SensorTotalEnergy s0SensorTotalEnergy = (SensorTotalEnergy)body;
        s1SensorTotalEnergy.TotalEnergy = s0SensorTotalEnergy.total_energy;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023RobotSensorTotalEnergy, s1SensorTotalEnergy, SendProtoType.esp_To_Server);
    }
    private void S0V1_RobotSNCodesAck(object header, object body)
    {
        try
        {
            // Reads the sender id and type from the header as a ProtoV3Header and decodes the
            // sn_code bytes to text with Encoding.Default, whose code page depends on the runtime.
            ProtoV3Header s0header = header as ProtoV3Header;
            S1ProtoRobotSNCodesAck s1RobotSNCodesAck = new S1ProtoRobotSNCodesAck();
            RobotSNCodes robotSNCodes = (RobotSNCodes)body;
            s1RobotSNCodesAck.sn_code = System.Text.Encoding.Default.GetString(robotSNCodes.sn_code);
            s1RobotSNCodesAck.ModuleID = s0header.sender.id;
            s1RobotSNCodesAck.ModuleType = s0header.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoRobotSNCodesAck, s1RobotSNCodesAck, SendProtoType.esp_To_Server);
            Logger.LogInfo(String.Format("sn ack 1 S0Robot[{0}] sncode:{1}", m_data.m_s0_id, s1RobotSNCodesAck.sn_code));
        }
        catch (Exception)
        {
            // Any exception from the block above, for example GetString throwing on a null
            // sn_code, leads here. The ack is then sent with the fixed text "00000000" in place of
            // the code, and the "sn ack 2" log text tells this path apart from the normal one.
            ProtoV3Header s0header = header as ProtoV3Header;
            S1ProtoRobotSNCodesAck s1RobotSNCodesAck = new S1ProtoRobotSNCodesAck();
            RobotSNCodes robotSNCodes = (RobotSNCodes)body;
            s1RobotSNCodesAck.sn_code = "00000000";
            s1RobotSNCodesAck.ModuleID = s0header.sender.id;
            s1RobotSNCodesAck.ModuleType = s0header.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoRobotSNCodesAck, s1RobotSNCodesAck, SendProtoType.esp_To_Server);
            Logger.LogInfo(String.Format("sn ack 2 S0Robot[{0}] sncode:{1}", m_data.m_s0_id, s1RobotSNCodesAck.sn_code));
        }



    }
    private void S0V1_DeviceHMSCommonData(object header, object body)
    {
        // Copies the three heartbeat statistics; the S0 side spells the real count field
        // real_heatbeat_count.
        S1BattleProto2022DeviceHMSCommonData robotHMSData = new S1BattleProto2022DeviceHMSCommonData();
        DeviceHMSCommonData HMSData = (DeviceHMSCommonData)body;
        robotHMSData.heartbeat_loss_rate = HMSData.heartbeat_loss_rate;
        robotHMSData.theory_heartbeat_count = HMSData.theory_heartbeat_count;
        robotHMSData.real_heartbeat_count = HMSData.real_heatbeat_count;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022DeviceHMSCommonData, robotHMSData, SendProtoType.esp_To_Server);
    }

    #endregion

    #region proto 机器人命令处理
    /// <summary>
    ///  绝影上发CAP清能量值
    /// </summary>
    /// <param name="header"></param>
    /// <param name="body"></param>
    private void S1_S1BattleProto2023RobotyCapClearEnergyValue(object header, object body)
    {
        // Only res is copied into ClearEnergyValue, which is sent as CAP_ClearEnergyValue to
        // receiver type 16, id 0 like the other capacity commands.
        S1BattleProto2023RobotClearEnergyValue s1ClearEnergyValue = new S1BattleProto2023RobotClearEnergyValue();
        ClearEnergyValue s0ClearEnergyValue = new ClearEnergyValue();
        s1ClearEnergyValue.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        s0ClearEnergyValue.res = s1ClearEnergyValue.res;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CAP_ClearEnergyValue, s0ClearEnergyValue, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 16, 0);
    }
    private void S1_S1BattleProto2024CameraMajorVersionReq(object header, object body)
    {
        // Sends an empty major-version request to receiver type 6, id 0; nothing from the server
        // message is read.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CameraMajorVersionReq, new brirerel_vt_get_camera_major_version_get_req { }, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 6, 0);
    }
    private void S1_S1BattleProto2024CameraVersionReq(object header, object body)
    {
        // Sends an empty camera version request to the same receiver type 6, id 0 as the
        // major-version request.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CameraVersionReq, new brirerel_vt_get_camera_version_req { }, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 6, 0);

    }
    private void S1_GetCameraCountryReq(object header, object body)
    {
        // The request body is empty, and only the robot id is logged before it is sent to receiver
        // type 6, id 0.
        brirerel_vt_get_camera_country_req getCameraCountryReq = new brirerel_vt_get_camera_country_req { };
        Logger.LogDebug($"Robot:{m_data.m_s0_id} GetCameraCountryReq");

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.CameraCountryReq, getCameraCountryReq, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 6, 0);

    }
    private void S0V1_RobotChargeData(object header, object body)
    {
        // Copies averageCurrent and chargingEnergy into the S1 charge message without conversion.
        S1BattleProto2023RobotChargeData s1RobotChargeData = new S1BattleProto2023RobotChargeData();
        RobotChargeData s0RobotChargeData = (RobotChargeData)body;
        s1RobotChargeData.averageCurrent = s0RobotChargeData.averageCurrent;
        s1RobotChargeData.chargingEnergy = s0RobotChargeData.chargingEnergy;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023RobotChargeData, s1RobotChargeData, SendProtoType.esp_To_Server);

    }
    private void S1_RobotArmorHitedLightSetting(object header, object body)
    {
        S1BattleProto2023RobotArmorHitedLightSetting s1ArmorHitedLightSetting = new S1BattleProto2023RobotArmorHitedLightSetting();
        // Unlike most S1_ handlers here, the receiver type and id come from the unpacked message's
        // ModuleType and ModuleID, so the server picks which module gets the setting; all four
        // flags are logged before sending.
        s1ArmorHitedLightSetting.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        ArmorHitedLightSetting s0ArmorHitedLightSetting = new ArmorHitedLightSetting();
        s0ArmorHitedLightSetting.serverControll = s1ArmorHitedLightSetting.serverControll;
        s0ArmorHitedLightSetting.setSmallAttack = s1ArmorHitedLightSetting.setSmallAttack;
        s0ArmorHitedLightSetting.setGolfAttack = s1ArmorHitedLightSetting.setGolfAttack;
        s0ArmorHitedLightSetting.setCollisionAttack = s1ArmorHitedLightSetting.setCollisionAttack;
        Logger.LogInfo($"Robot:{m_data.m_s0_id} _RobotArmorHitedLightSetting  Ctrl:{s0ArmorHitedLightSetting.serverControll} small:{s0ArmorHitedLightSetting.setSmallAttack} golf:{s0ArmorHitedLightSetting.setGolfAttack} collision:{s0ArmorHitedLightSetting.setCollisionAttack}");
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ArmorHitedLightSetting, s0ArmorHitedLightSetting, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, s1ArmorHitedLightSetting.ModuleType, s1ArmorHitedLightSetting.ModuleID);

    }
    private void S1_S1BattleProto2024BrirerelMcSetExchangesMatchModeSetReq(object header, object body)
    {
        // Sends an empty match-mode request to receiver type 1, id 0; the server message is not
        // unpacked.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BrirerelMcSetExchangesMatchModeSetReq, new BrirerelMcSetExchangesMatchModeSetReq { }, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 1, 0);
    }
    private void S1_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq(object header, object body)
    {
        S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq s1Req = new S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq();
        // Unpacks the server request and passes FrequencyChannel on as frequency_channel.
        s1Req.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        BrirerelMcSetExchangesMatchMatchfreq Req = new BrirerelMcSetExchangesMatchMatchfreq();
        Req.frequency_channel = s1Req.FrequencyChannel;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BrirerelMcSetExchangesMatchMatchfreq, Req, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 1, 0);
    }
    private void S1_DartInfoToSiloEnv(object header, object body)
    {
        S1BattleProto2022DartInfoToSiloEnv s1DartInfoToSiloEnv = new S1BattleProto2022DartInfoToSiloEnv();
        DartInfoToSiloEnv s0DartInfoToSiloEnv = new DartInfoToSiloEnv();
        s1DartInfoToSiloEnv.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        s0DartInfoToSiloEnv.dart_robot_connected_state = s1DartInfoToSiloEnv.dart_robot_connected_state;
        // The ackType from the server's header is passed through instead of a fixed 1, so the
        // server decides the ack mode of the S0 packet; only dart_robot_connected_state is copied.
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.DartInfoToSiloEnv, s0DartInfoToSiloEnv, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);

    }
    private void S1_SimulateMissleData(object header, object body)
    {
        // Builds a MissleData from the server's speed and angle but stamps it with
        // Common.GetCurrTimeStamp(1) instead of the time in the S1 message. It goes to receiver
        // type 32, id 2, the same receiver used when real missile data is relayed in
        // S0V1_SiloEnvMissleDta.
        S1BattleProto2022_SiloEnvMissleData s1SimulateMissleData = new S1BattleProto2022_SiloEnvMissleData();
        MissleData s0SimulateMissleData = new MissleData();
        s1SimulateMissleData.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        s0SimulateMissleData.speed = s1SimulateMissleData.speed;
        s0SimulateMissleData.angle = s1SimulateMissleData.angle;
        s0SimulateMissleData.unix_time_stamp = (ulong)(Common.GetCurrTimeStamp(1));
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.MissileDataReq, s0SimulateMissleData, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 32, 2);

    }

    private void S1_S1BattleProto2022RobotVTMSetting(object header, object body)
    {
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        S1BattleProto2022RobotVTMSettingFull s1RobotVTMSetting = new S1BattleProto2022RobotVTMSettingFull();

        VTMSettingFull s0RobotVTMSetting = new VTMSettingFull();
        // Each of the six tables is a fixed 21-byte array, and bytes not copied below stay 0.
        s0RobotVTMSetting.tds1 = new byte[21];
        s0RobotVTMSetting.tds2 = new byte[21];
        s0RobotVTMSetting.tds3 = new byte[21];
        s0RobotVTMSetting.tds4 = new byte[21];
        s0RobotVTMSetting.tds5 = new byte[21];
        s0RobotVTMSetting.tds6 = new byte[21];

        s1RobotVTMSetting.UnPack(S1ProtoHeader, (ByteBuffer)body);

        // Each copy stops at the smaller of ListLen and 21, and the same ListLen bounds all six
        // tables: ListLen 8 fills bytes 0–7 of every table, while ListLen 30 fills all 21 and
        // ignores the rest.
        long listLen = (long)s1RobotVTMSetting.ListLen;

        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds1.Length; i++)
        {
            s0RobotVTMSetting.tds1[i] = s1RobotVTMSetting.tds1[i];
        }
        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds2.Length; i++)
        {
            s0RobotVTMSetting.tds2[i] = s1RobotVTMSetting.tds2[i];
        }
        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds3.Length; i++)
        {
            s0RobotVTMSetting.tds3[i] = s1RobotVTMSetting.tds3[i];
        }
        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds4.Length; i++)
        {
            s0RobotVTMSetting.tds4[i] = s1RobotVTMSetting.tds4[i];
        }
        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds5.Length; i++)
        {
            s0RobotVTMSetting.tds5[i] = s1RobotVTMSetting.tds5[i];
        }
        for (int i = 0; i < listLen && i < s0RobotVTMSetting.tds6.Length; i++)
        {
            s0RobotVTMSetting.tds6[i] = s1RobotVTMSetting.tds6[i];
        }

        // Sent with the server's ackType to receiver type 1, id 0.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.VTM_Setting, s0RobotVTMSetting, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);

    }

    private void S1_S1BattleProto2024RobotVTMSetting24(object header, object body)
    {
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        S1BattleProto2024BRIRERELCamera2024Cfg s1RobotVTMSetting = new S1BattleProto2024BRIRERELCamera2024Cfg();

        s1RobotVTMSetting.UnPack(S1ProtoHeader, (ByteBuffer)body);

        // Three tables of 22 entries each are allocated before filling.
        brirerel_mc_camera2024_cfg_table_t s0RobotVTMSetting = new brirerel_mc_camera2024_cfg_table_t()
        {
            official_game = new brirerel_match_frequency_info_t[22],
            student_japan = new brirerel_match_frequency_info_t[22],
            reserve = new brirerel_match_frequency_info_t[22],
        };

        // Each table is filled up to its own count. For example, with ListCnt0 = 3, ListCnt1 = 0
        // and ListCnt2 = 22, official_game gets entries 0–2, student_japan none and reserve all
        // 22. Entries not filled keep the element type's default, and counts above 22 are cut at
        // 22.
        for (int i = 0; i < 22; i++)
        {
            if (i < s1RobotVTMSetting.ListCnt0)
                s0RobotVTMSetting.official_game[i] = TranslatorVistor.ConvertMatchInfo(s1RobotVTMSetting.OfficialGame[i]);
            if (i < s1RobotVTMSetting.ListCnt1)
                s0RobotVTMSetting.student_japan[i] = TranslatorVistor.ConvertMatchInfo(s1RobotVTMSetting.StudentJapan[i]);
            if (i < s1RobotVTMSetting.ListCnt2)
                s0RobotVTMSetting.reserve[i] = TranslatorVistor.ConvertMatchInfo(s1RobotVTMSetting.Reserve[i]);
        }


        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BrirerelVTM24Setting, s0RobotVTMSetting, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);

    }
    private void S0V1_S1BattleProto2024RobotVtmSetRsp(object header, object body)
    {
        // Acknowledgement packets are dropped; a real response only has its ret_code printed to
        // the console, and nothing is forwarded to the server.
        ProtoV1Header protoV1Header = header as ProtoV1Header;
        if (protoV1Header.pack_type == 1)
        {
            //ACK，不处理
            return;
        }

        brirerel_mc_camera2024_cfg_table_set_rsp rsp = (brirerel_mc_camera2024_cfg_table_set_rsp)body;

        Console.WriteLine("-----------------------------vtm set rsp" + rsp.ret_code.ToString());

        return;
    }

    private void S0V1_S1BattleProto2022ExchangeProClearOreRes(object header, object body)
    {
        // The S0 res value is carried into the S1 Res property unchanged.
        ExchangeProClearOreRes s0ExchangeProClearOreRes = (ExchangeProClearOreRes)body;
        S1BattleProto2022ExchangeProClearOreRes s1ExchangeProClearOreRes = new S1BattleProto2022ExchangeProClearOreRes();
        s1ExchangeProClearOreRes.Res = s0ExchangeProClearOreRes.res;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ExchangeProClearOreRes, s1ExchangeProClearOreRes, SendProtoType.esp_To_Server);
    }

    private void S1_S1BattleProto2022EnergyArmorLife(object header, object body)
    {
        // Unpacks the S1 message and then sends a newly built energy_armor_life to receiver type
        // 1, id 0 with the server's ackType.
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        S1BattleProto2022EnergyArmorLife s1LifeData = new S1BattleProto2022EnergyArmorLife();
        energy_armor_life s0LifeData = new energy_armor_life();
        s1LifeData.UnPack(S1ProtoHeader, (ByteBuffer)body);
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.EvengyArmorLife, s0LifeData, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);
    }
    private void S1_S1BattleProto2023IRArmorLightCtrl(object header, object body)
    {
        // Only Brightness is copied, into brightness; the ack mode comes from the server's header.
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        IRArmorLightCtrl s0IRArmorLightCtrl = new IRArmorLightCtrl();
        S1BattleProto2023IRArmorLightCtrl s1IRArmorLightCtrl = new S1BattleProto2023IRArmorLightCtrl();
        s1IRArmorLightCtrl.UnPack(S1ProtoHeader, (ByteBuffer)body);
        s0IRArmorLightCtrl.brightness = s1IRArmorLightCtrl.Brightness;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IRArmorLightCtrl, s0IRArmorLightCtrl, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);

    }
    private void S1_S1BattleProto2023IRArmorSelfCheck(object header, object body)
    {
        // Only Cmd is copied, into cmd; the ack mode comes from the server's header.
        S1ProtoHeader S1ProtoHeader = (S1ProtoHeader)header;
        IRArmorSelfCheck s0IRArmorSelfCheck = new IRArmorSelfCheck();
        S1BattleProto2023IRArmorSelfCheck s1IRArmorSelfCheck = new S1BattleProto2023IRArmorSelfCheck();
        s1IRArmorSelfCheck.UnPack(S1ProtoHeader, (ByteBuffer)body);
        s0IRArmorSelfCheck.cmd = s1IRArmorSelfCheck.Cmd;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IRArmorSelfCheck, s0IRArmorSelfCheck, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, S1ProtoHeader.ackType, 1, 0);

    }
    private void S0V1_S1BattleProto2024CameraInfoPush(object header, object body)
    {
        // Forwards fan speed and temperature from the S0 camera push to the S1 push.
        CameraInfoPush Push = (CameraInfoPush)body;
        S1BattleProto2024BRIRERELCameraInfoPush s1Push = new S1BattleProto2024BRIRERELCameraInfoPush()
        {
            FanSpeed = Push.FanSpeed,
            Temperature = Push.Temperature
        };
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2024BRIRERELCameraInfoPush, s1Push, SendProtoType.esp_To_Server);
    }
    private void S0V1_S1BattleProto2024BrirerelMcExchangesMatchModeSetRsp(object header, object body)
    {

    }
    private void S0V1_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreqRsp(object header, object body)
    {

    }
    /// <summary>
    /// Forwards an S0 message from this connection to other robot connections. It stops early when
    /// this connection's own login result is not success. Otherwise it asks AdapterSvrMgr for the
    /// translators matching s0Id, s0Type and loginResultEnumVal, logs and stops when none match,
    /// and passes the same s0Proto to each match with the given decoder, ack mode and receiver. The
    /// defaults (ack 1, receiver type 1, id 0) match the values most handlers here pass directly.
    /// </summary>
    private void RobotTransferRobotProto(byte s0Id, byte s0Type, e_LoginAck_ResultType loginResultEnumVal, int protoId, object s0Proto, DecoderSelecType protoVersion, byte ackType = 1, byte receiverType = 1, byte receiverId = 0)
    {
        Logger.LogInfo($"[Translator] Try To Transfer Robot Proto uid:{m_data.m_uid} s0Id:{s0Id} s0Type:{s0Type} protoId:{protoId}");
        // This gate checks the sender's own login; the targets are filtered separately by
        // loginResultEnumVal in the lookup below.
        if (m_data.m_login_ack.resultID != e_LoginAck_ResultType.elrt_成功)
        {
            return;
        }
        List<Translator> translatorlist = AdapterSvrMgr.Instance.getTranslator_From_S0Id_S0Type_LoginAck(s0Id, s0Type, loginResultEnumVal);
        if (translatorlist.Count == 0)
        {
            Logger.LogInfo($"[Translator] Transfer Robot Proto uid:{m_data.m_uid} s0Id:{s0Id} s0Type:{s0Type} protoId:{protoId} Failed Count=0");
            return;
        }
        foreach (Translator robotTranslator in translatorlist)
        {
            Logger.LogInfo($"[Translator] Transfer Robot Proto uid:{m_data.m_uid} s0Id:{s0Id} s0Type:{s0Type} protoId:{protoId}");
            AdapterSvrMgr.Instance.SendS0RobotProto(robotTranslator, protoId, s0Proto, SendProtoType.esp_To_Client, protoVersion, ackType, receiverType, receiverId);
        }
    }
    #endregion
}
