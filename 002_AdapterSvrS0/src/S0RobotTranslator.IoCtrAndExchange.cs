/*
 * Converts messages between the robot-side S0 format and the S1 battle protocol, one handler per
 * message kind, each taking the header and body as plain objects and casting them to the expected
 * types. Handlers prefixed S0V1 or S0V3 read a decoded robot struct and copy its fields into a new
 * S1 packet. Most of them also stamp the sender's id and type from the V1 or V3 header as the
 * module fields, then pass the packet to AdapterSvrMgr.Instance.SendS1Proto toward the server.
 * Handlers prefixed S1 go the other way: they unpack an S1 packet from a ByteBuffer body, fill a
 * robot struct and send it with SendS0RobotProto toward the client, choosing the decoder and
 * passing an ack value plus a module type and id. Apart from m_data and the per-uid last-received
 * info fetched from AdapterSvrMgr, the handlers keep no state of their own, so each call stands
 * alone.
 */
#pragma warning disable
using System;
using System.Linq;

public partial class S0RobotTranslator : TranslatorVistor
{

    /// <summary>
    /// Relays the two actuator values from an IO controller acknowledgement. The header must be a
    /// ProtoV3Header: the as-cast yields null for any other type, and reading h.sender then throws
    /// before anything is sent.
    /// </summary>
    private void S0V3_IOCtrSetActuatorAck(object header ,object body)
    {
        IOCtrSetActuatorAck rsp = (IOCtrSetActuatorAck)body;
        S1BattleProto2022IOCtrSetActuatorAck outRsp = new S1BattleProto2022IOCtrSetActuatorAck();
        outRsp.actuator0 = rsp.actuator0;
        outRsp.actuator1 = rsp.actuator1;

        ProtoV3Header h = header as ProtoV3Header;
        outRsp.ModuleId = h.sender.id;
        outRsp.ModuleType = h.sender.type;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022IOCtrSetActuatorAck, outRsp, SendProtoType.esp_To_Server);

    }

    /// <summary>
    /// Copies the error code and the acknowledged sequence number unchanged, then tags the packet
    /// with the V3 sender's id and type.
    /// </summary>
    private void S0V3_IOCtrSetLightsRgbType2Ack(object header, object body)
    {
        IOCtrSetLightsRgbType2Ack rsp = (IOCtrSetLightsRgbType2Ack)body;
        S1BattleProto2022_IOCtrSetLightsRgbType2Ack outRsp = new S1BattleProto2022_IOCtrSetLightsRgbType2Ack();
        outRsp.err_code = rsp.err_code;
        outRsp.seq_ack = rsp.seq_ack;
        ProtoV3Header h = header as ProtoV3Header;

        outRsp.ModuleId = h.sender.id;
        outRsp.ModuleType = h.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022_IOCtrSetLightsRgbType2Ack,
            outRsp, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Differs from the Type2 handler only in the S1 property names (ErrCode, SeqAck); the source
    /// fields are the same err_code and seq_ack.
    /// </summary>
    private void S0V3_IOCtrSetLightsRgbType3Ack(object header, object body)
    {
        IOCtrSetLightsRgbType3Ack rsp = (IOCtrSetLightsRgbType3Ack)body;
        S1BattleProto2022_IOCtrSetLightsRgbType3Ack outRsp = new S1BattleProto2022_IOCtrSetLightsRgbType3Ack();
        outRsp.ErrCode = rsp.err_code;
        outRsp.SeqAck = rsp.seq_ack;
        ProtoV3Header h = header as ProtoV3Header;

        outRsp.ModuleId = h.sender.id;
        outRsp.ModuleType = h.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022_IOCtrSetLightsRgbType3Ack,
            outRsp,
            SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Each robot heartbeat produces two server packets, in this order: a status-carrying packet
    /// under the literal id 10086, then a field-less S1ProtoHeartBeatReq. The header is not read,
    /// so neither packet has its module fields set here.
    /// </summary>
    private void S0V3_EnvHeartBeatReq(object header ,object body)
    {
        Env_Heart_Beat heat_beat = (Env_Heart_Beat)body;

        var outPack = new S1BattleProto2022Env_Heart_Beat_Req();
        outPack.status = heat_beat.status;
        // The id is a literal rather than an S1ProtoDef constant, so a search by constant name
        // will not find this send.
        AdapterSvrMgr.Instance.SendS1Proto(this, 10086,
            outPack,
            SendProtoType.esp_To_Server);

        S1ProtoHeartBeatReq heartBeatPack = new S1ProtoHeartBeatReq();
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoHeartBeatReq,
            heartBeatPack,
            SendProtoType.esp_To_Server);

    }

    /// <summary>
    /// Forwards a whole IO controller snapshot: eight DP1 GPIO levels, eight DP3 ADC1 inputs, a DP3
    /// ADC value list, eight DP2 PWM-mode flags, a DP2 output list, the DP2 PWM frequency and the
    /// error field.
    /// </summary>
    private void S0V3_IoCtrState(object header, object body)
    {
        IOCtrState recv = (IOCtrState)body;
        S1BattleProto2022IOCtrState outPack = new S1BattleProto2022IOCtrState();
        outPack.Dp1Gpio0 = recv.DP1_GPIO0;
        outPack.Dp1Gpio1 = recv.DP1_GPIO1;
        outPack.Dp1Gpio2 = recv.DP1_GPIO2;
        outPack.Dp1Gpio3 = recv.DP1_GPIO3;
        outPack.Dp1Gpio4 = recv.DP1_GPIO4;
        outPack.Dp1Gpio5 = recv.DP1_GPIO5;
        outPack.Dp1Gpio6 = recv.DP1_GPIO6;
        outPack.Dp1Gpio7 = recv.DP1_GPIO7;

        outPack.Dp3Adc1In0 = recv.DP3_ADC1_IN0;
        outPack.Dp3Adc1In1 = recv.DP3_ADC1_IN1;
        outPack.Dp3Adc1In2 = recv.DP3_ADC1_IN2;
        outPack.Dp3Adc1In3 = recv.DP3_ADC1_IN3;
        outPack.Dp3Adc1In4 = recv.DP3_ADC1_IN4;
        outPack.Dp3Adc1In5 = recv.DP3_ADC1_IN5;
        outPack.Dp3Adc1In6 = recv.DP3_ADC1_IN6;
        outPack.Dp3Adc1In7 = recv.DP3_ADC1_IN7;
        // The loop count comes from the outgoing packet's Dp3AdcValsListLen, not from the received
        // array, so recv.DP3_ADC_var must hold at least that many entries or the index throws;
        // values are appended in index order.
        for (int i = 0; i < outPack.Dp3AdcValsListLen; ++i)
        {
            outPack.Dp3AdcVals.Add(recv.DP3_ADC_var[i]);
        }

        outPack.IsPwmDp2Io0 = recv.DP2_OutIsPWM0;
        outPack.IsPwmDp2Io1 = recv.DP2_OutIsPWM1;
        outPack.IsPwmDp2Io2 = recv.DP2_OutIsPWM2;
        outPack.IsPwmDp2Io3 = recv.DP2_OutIsPWM3;
        outPack.IsPwmDp2Io4 = recv.DP2_OutIsPWM4;
        outPack.IsPwmDp2Io5 = recv.DP2_OutIsPWM5;
        outPack.IsPwmDp2Io6 = recv.DP2_OutIsPWM6;
        outPack.IsPwmDp2Io7 = recv.DP2_OutIsPWM7;
        // Same rule for DP2: Dp2OutValsListLen sets the count, so a length of 8 reads
        // DP2_OUT_var[0] through [7] and appends them to Dp2OutVars.
        for (int i = 0; i < outPack.Dp2OutValsListLen; ++i)
        {
            outPack.Dp2OutVars.Add(recv.DP2_OUT_var[i]);
        }
        outPack.Dp2PwmFrq = recv.DP2_PWM_frq;
        outPack.Error = recv.error;

        // The module fields are stamped last, after all payload copying, from the V3 sender.
        ProtoV3Header h = header as ProtoV3Header;
        outPack.ModuleId = h.sender.id;
        outPack.ModuleType = h.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022IOCtrState,
          outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Reports an IO controller config request read through a V3 header under the literal id 10211;
    /// the V1 handler below builds the same packet under the same id, so both header versions reach
    /// the server identically.
    /// </summary>
    private void S0V3_IOCfg(object header, object body)
    {
        var info = header as ProtoV3Header;
        var recvPack = (IOCtrCfgReq)body;
        var outPack = new S1BattleProto2022_IOCtrCfgReq();        
        outPack.res = recvPack.res;
        outPack.ModuleId = info.sender.id;
        outPack.ModuleType = info.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, 10211,outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Same body type, outgoing packet and id as the V3 handler; only the header cast differs, and
    /// a V3 header passed here makes info null.
    /// </summary>
    private void S0V1_IOCfg(object header, object body)
    {
        var info = header as ProtoV1Header;
        var recvPack = (IOCtrCfgReq)body;
        var outPack = new S1BattleProto2022_IOCtrCfgReq();
        outPack.res = recvPack.res;
        outPack.ModuleId = info.sender.id;
        outPack.ModuleType = info.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, 10211, outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards the error code of a config-set acknowledgement, read through a V1 header, under the
    /// literal id 10073.
    /// </summary>
    private void S0V1_AckSetIoCtrCfg(object header, object body)
    {
        var info = header as ProtoV1Header;
        var recvPack = (IOCtrCfgSetAck)body;
        var outPack = new S1BattleProto2022IOCtrCfgSetAck();
        outPack.ErrCode = recvPack.errCode;
        outPack.ModuleId = info.sender.id;
        outPack.ModuleType = info.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, 10073, outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Converts by raw bytes rather than field by field: StructToBytes serialises the RFID struct
    /// and the S1 packet's UnPack reads those same bytes, so the S1 field order and sizes must
    /// match the struct layout or every later field shifts.
    /// </summary>
    private void S0V1_RFIDReq(object header, object body)
    {
        var recvPack = (RobotRfidData2020)body;

        var outPack = new S1BattleProtoRFIDReq();
        ByteBuffer bf = new ByteBuffer(ProtoManager.StructToBytes(recvPack));
        // UnPack gets a null header here, and no module fields are set afterwards.
        outPack.UnPack(null, bf);
        AdapterSvrMgr.Instance.SendS1Proto(this, 10070, 
            outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards the stack error code and reserved field unchanged. Unlike the other V3 handlers it
    /// is public and never reads the header, so no sender id or type is attached.
    /// </summary>
    public void S0V3_ExchangeProErrorCodeInfo(object header, object body)
    {
        ExchangeProErrorInfo errInfo = (ExchangeProErrorInfo)body;
        S1BattleProto2023ExchangeProErrorInfo inPack=new S1BattleProto2023ExchangeProErrorInfo();
        inPack.StackErrorCode=errInfo.StackErrorCode;
        inPack.Reserved= errInfo.Reserved;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023ExchangeProErrorInfo,
             inPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Echoes the arm speed and sequence number from the robot's acknowledgement; this packet
    /// spells its id property ModuleID, unlike the IO controller packets' ModuleId.
    /// </summary>
    private void S0V3_ExchangeProSetArmSpeedAck(object header, object body)
    {
        ExchangeProSetArmRunSpeedAck req = (ExchangeProSetArmRunSpeedAck)body;
        S1BattleProto2022ExchangeProSetArmRunSpeedAck inpack = new S1BattleProto2022ExchangeProSetArmRunSpeedAck();
        inpack.Speed = req.speed;
        inpack.Seq = req.seq;

        ProtoV3Header v3_header = header as ProtoV3Header;
        inpack.ModuleID = v3_header.sender.id;
        inpack.ModuleType = v3_header.sender.type;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ExchangeProSetArmRunSpeedAck,
            inpack, SendProtoType.esp_To_Server);

    }

    /// <summary>
    /// Reports which command was last received and which is running, plus the sequence number, as
    /// three separate fields copied as is.
    /// </summary>
    private void S0V3_ExchangeProCtrAck(object header , object body)
    {
        ExchangeProCtrCMDAck req = (ExchangeProCtrCMDAck)body;
        S1BattleProto2022ExchangeProCtrCMDAck inpack = new S1BattleProto2022ExchangeProCtrCMDAck();
        inpack.LastRecvedCmd = req.last_recved_cmd;
        inpack.RunningCmd = req.running_cmd;
        inpack.Seq = req.seq;

        ProtoV3Header v3_header = header as ProtoV3Header;
        inpack.ModuleID= v3_header.sender.id;
        inpack.ModuleType= v3_header.sender.type;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ExchangeProCtrCMDAck,
            inpack, SendProtoType.esp_To_Server);

    }

    /// <summary>
    /// Only the lidar state is forwarded, tagged with the V3 sender.
    /// </summary>
    private void S0V3_ExchangeProLidarInfo(object header, object body)
    {
        ExchangeProLidarInfo lidar_info = (ExchangeProLidarInfo)body;
        S1BattleProto2022ExchangeProLidarInfo inpack = new S1BattleProto2022ExchangeProLidarInfo();
        inpack.State = lidar_info.state;

        ProtoV3Header v3_header = header as ProtoV3Header;
        inpack.ModuleID = v3_header.sender.id;
        inpack.ModuleType = v3_header.sender.type;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ExchangeProLidarInfo,
            inpack, SendProtoType.esp_To_Server);

    }

    /// <summary>
    /// Copies the three position values, the three angles and the sequence number one to one; no
    /// unit conversion happens here.
    /// </summary>
    private void S0V3_ExchangeProRealPosition(object header, object body)
    {
        ExchangeProRealPosition pos = (ExchangeProRealPosition)body;
        S1BattleProto2022ExchangeProRealPosition inpack = new S1BattleProto2022ExchangeProRealPosition();
        inpack.X = pos.x;
        inpack.Y = pos.y;
        inpack.Z = pos.z;
        inpack.Pitch = pos.pitch;
        inpack.Yaw = pos.yaw;
        inpack.Roll = pos.roll;
        inpack.Seq = pos.seq;

        ProtoV3Header v3_header = header as ProtoV3Header;
        inpack.ModuleID = v3_header.sender.id;
        inpack.ModuleType = v3_header.sender.type;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ExchangeProRealPosition,
            inpack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Acknowledges an outpost armor reset with the command and sequence number, with the sender
    /// read through a V3 header.
    /// </summary>
    private void S0V3_S1BattleProto2023OutPostArmorResetAck(object header, object body)
    {
        OutPostArmorResetAck res = (OutPostArmorResetAck)body;
        S1BattleProto2023_OutPostArmorResetAck outPack = new S1BattleProto2023_OutPostArmorResetAck();
        outPack.Cmd = res.cmd;
        outPack.Seq = res.seq;
        ProtoV3Header h = header as ProtoV3Header;
        outPack.ModuleId = h.sender.id;
        outPack.ModuleType = h.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023_OutPostArmorResetAck, 
            outPack, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// The reset-finish notice carries only a position and, unlike the reset ack, is read through a
    /// V1 header; a V3 header here would leave h null.
    /// </summary>
    private void S0V1_S1BattleProto2023OutPostArmorResetFinish(object header, object body)
    {
        OutPostArmorResetFinish res = (OutPostArmorResetFinish)body;
        S1BattleProto2023_OutPostArmorResetFinish outPack = new S1BattleProto2023_OutPostArmorResetFinish();
        outPack.Position = res.position;
        ProtoV1Header h = header as ProtoV1Header;
        outPack.ModuleId = h.sender.id;
        outPack.ModuleType = h.sender.type;
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023_OutPostArmorResetFinish,
            outPack, SendProtoType.esp_To_Server);
    }
    #region...S1...



    /// <summary>
    /// Builds the robot's device-name table from an S1 description packet. Each of the twelve names
    /// (English and Chinese for env devices X, Y, Z and ext modules A, B, C) arrives as a Base64
    /// string, is decoded, and copied into a fresh 12-byte field. Shorter results leave trailing
    /// zeros and longer ones are cut to 12 bytes.
    /// </summary>
    private void S1_EnvDevDescripe(object header , object body)
    {
        var info = header as S1ProtoHeader;
        EnvDevicesDescripeAck response = new EnvDevicesDescripeAck();


        var req = new S1BattleProto2022EnvDevicesDescripeAck();
        req.UnPack(info, body as ByteBuffer);

        var name = new RobotDynamicUIStr();
        name.envDeviceX_EnName = new byte[12];
        // Convert.FromBase64String throws on a null or malformed string, which ends the handler
        // before the reply is sent. Example: a string decoding to 5 bytes fills indices 0 to 4 and
        // leaves 5 to 11 as zero; one decoding to 20 bytes keeps only the first 12.
        var namebytes = Convert.FromBase64String(req.name.envDeviceXNameEn);
        for (int i = 0; i < 12; ++i)
        {
            // The break stops at the end of the decoded bytes, so copying never reads past
            // namebytes.
            if (i >= namebytes.Length)
                break;

            name.envDeviceX_EnName[i] = namebytes[i];
        }
        name.envDeviceX_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.envDeviceXNameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.envDeviceX_ZhName[i] = namebytes[i];
        }
        // Each following block repeats the same decode-and-copy for the next name, reusing
        // namebytes; the source property named in each block decides which string lands in which
        // slot.
        name.envDeviceY_EnName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.envDeviceYNameEn);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.envDeviceY_EnName[i] = namebytes[i];
        }
        name.envDeviceY_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.envDeviceYNameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.envDeviceY_ZhName[i] = namebytes[i];
        }
        name.envDeviceZ_EnName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.envDeviceZNameEn);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.envDeviceZ_EnName[i] = namebytes[i];
        }
        name.envDeviceZ_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.envDeviceZNameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.envDeviceZ_ZhName[i] = namebytes[i];
        }
        name.extModuleA_EnName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleANameEn);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleA_EnName[i] = namebytes[i];
        }
        name.extModuleA_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleANameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleA_ZhName[i] = namebytes[i];
        }
        name.extModuleB_EnName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleBNameEn);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleB_EnName[i] = namebytes[i];
        }
        name.extModuleB_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleBNameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleB_ZhName[i] = namebytes[i];
        }
        name.extModuleC_EnName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleCNameEn);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleC_EnName[i] = namebytes[i];
        }
        name.extModuleC_ZhName = new byte[12];
        namebytes = Convert.FromBase64String(req.name.extModuleCNameZh);
        for (int i = 0; i < 12; ++i)
        {
            if (i >= namebytes.Length)
                break;

            name.extModuleC_ZhName[i] = namebytes[i];
        }

        response.name = name;

        // Sent with the V1 decoder and the request's ackType; 1 and 0 sit in the slots where other
        // calls pass the module type and id.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.EnvDevicesDescripeAck, 
            response, SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder ,info.ackType, 1 , 0 );

    }

    /// <summary>
    /// Translates an arm-light command for five arms: each index i takes armor color, arm color,
    /// effect and extra value from the same position in the S1 arrays, so those arrays need at
    /// least five entries.
    /// </summary>
    private void S1_Energy2019SetArmLight(object header, object body)
    {
        var info = header as S1ProtoHeader;

        energy_set_arm_light request = new energy_set_arm_light();
        request.lights = new energy_light[5];


        var tmp = new S1BattleProto2022Energy2019SetArmLight();
        tmp.UnPack(info, body as ByteBuffer);

        for (int i = 0; i < 5; ++i)
        {
            request.lights[i].armor_color = tmp.armor_color[i];
            request.lights[i].arm_color = tmp.arm_color[i];
            request.lights[i].effect = tmp.effect[i];
            request.lights[i].ext_var = tmp.ext_var[i];


            // Logs arm_id as i + 1, so index 0 appears as arm_id 1 and index 4 as arm_id 5.
            Logger.LogDebug(String.Format("[Wind]: row: {0}, arm_id: {1}, armor_color: {2}," +
                "arm_color: {3}, effect: {4}, ext_var: {5}.", tmp.row, i + 1, tmp.armor_color[i],
                tmp.arm_color[i], tmp.effect[i], tmp.ext_var[i]));
        }
        // The target robot is written onto the last-received info for this uid before sending, as
        // row + 1 cast to byte: row 0 gives robot_id 1, and row 255 would wrap to 0.
        // __SendS0RobotProto is the variant that takes this info object explicitly.
        LastRecvProtoInfo last_recv_info = AdapterSvrMgr.Instance.GetLastRecv(m_data.m_uid);
        last_recv_info.robot_id = (byte)(tmp.row + 1);
        AdapterSvrMgr.Instance.__SendS0RobotProto(this, S0ProtoDef.Energy2019SetArmLight, request, 
            last_recv_info, SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, info.ackType
            ,1, 0);
    }

    /// <summary>
    /// Passes control mode and direction through unchanged; the send uses the request's ackType.
    /// </summary>
    private void S1_Energy2020SetArmRotate(object header, object body)
    {
        var info = header as S1ProtoHeader;
        var request = new energy_set_rotate();

        var tmp = new S1BattleProto2022Energy2020SetArmRotate();
        tmp.UnPack(info, body as ByteBuffer);

        request.ctrl_mode = tmp.ctrl_mode;
        request.direct = tmp.direct;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.Energy2020SetArmRotate, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, info.ackType
            , 1, 0);
    }

    /// <summary>
    /// Asks the robot for its module version with an empty payload. It is the only S1 handler here
    /// using the V3 decoder and the only one passing ack value 0, with module type and id taken
    /// from the unpacked request.
    /// </summary>
    private void S1_QueryRobotInfo(object header , object body)
    {
        byte[] Request = new byte[0];
        S1BattleProto2022QueryRobotInfo recv = new S1BattleProto2022QueryRobotInfo();
        recv.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.QueryInfo, Request,
            SendProtoType.esp_To_Client, DecoderSelecType.V3_Decoder, 0, recv.ModuleType, recv.ModuleId);
        Logger.LogInfo(String.Format("{0} Send Robot Module Version Query", m_data.m_s0_id));
    }

    /// <summary>
    /// The body is never unpacked: a default energy_set_id is sent, and only the header's ackType
    /// is taken from the request.
    /// </summary>
    private void S1_EnergySetID(object header,object body)
    {
        var info = header as S1ProtoHeader;
        var request = new energy_set_id();
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.Evengy2020SetID, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, info.ackType
            , 1, 0);
    }

    /// <summary>
    /// Like the set-id handler, sends a default reset request and reads only ackType from the
    /// header.
    /// </summary>
    private void S1_EnergyReset(object header ,object body)
    {
        var info = header as S1ProtoHeader;
        var request = new energy_reset();
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.Evengy2020Reset, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, info.ackType
            , 1, 0);
    }

    /// <summary>
    /// Sends only the R logo color; like the arm-light handler it sets robot_id to row + 1 on the
    /// last-received info and sends through __SendS0RobotProto.
    /// </summary>
    private void S1_EnergySetLOGORGB(object header ,object body)
    {
        var info = header as S1ProtoHeader;
        var request = new enery_set_logo_r_light();

        var tmp = new S1BattleProto2022EnerySetLogoLight();
        tmp.UnPack(info, body as ByteBuffer);

        request.iconR_color = tmp.iconR_color;
        LastRecvProtoInfo last_recv_info = AdapterSvrMgr.Instance.GetLastRecv(m_data.m_uid);
        last_recv_info.robot_id = (byte)(tmp.row + 1);
        AdapterSvrMgr.Instance.__SendS0RobotProto(this, S0ProtoDef.Energy2019LogoRGB, request, 
            last_recv_info, SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, info.ackType
            ,1 , 0);
    }

    /// <summary>
    /// Ack value 1 is fixed, and the module type and id come from the unpacked S1 packet rather
    /// than the fixed 1 and 0 used by the energy handlers.
    /// </summary>
    private void S1_IOCtrSetActuator(object header ,object body)
    {
        var outPack=new IOCtrSetActuator();
        var inPack = new S1BattleProto2022IOCtrSetActuator();
        inPack.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        outPack.actuator0= inPack.actuator0;
        outPack.actuator1= inPack.actuator1;
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetActuator, outPack,
            SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, 1 , inPack.ModuleType, inPack.ModuleId);
    }

    private void S1_SetIoCtrVal(object header, object body)
    {
        var outPack = new IOCtrSetVal();
        var inPack = new S1BattleProto2022IOCtrSetVal();
        inPack.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        // The output count is clamped between zero and the number of values present: a declared
        // length of 8 with 6 values gives 6, a negative length gives 0, and a null list gives 0.
        // The array is sized to that result, so the copy loop stays within both.
        int dp2_val_length=inPack.Dp2OutputValsLen;
        int dp2_val_count = inPack.Dp2OutputVal == null ? 0 : inPack.Dp2OutputVal.Count();
        dp2_val_length = Math.Max(0, Math.Min(dp2_val_length, dp2_val_count));
        outPack.DP2_OutPutVar = new UInt16[dp2_val_length];
        for (int i = 0; i < dp2_val_length; i++)
        {
            outPack.DP2_OutPutVar[i]=inPack.Dp2OutputVal[i];
        }
        
        outPack.DP1_OutPut0 = inPack.OutDp1Io0;
        outPack.DP1_OutPut1 = inPack.OutDp1Io1;
        outPack.DP1_OutPut2 = inPack.OutDp1Io2;
        outPack.DP1_OutPut3 = inPack.OutDp1Io3;
        outPack.DP1_OutPut4 = inPack.OutDp1Io4;
        outPack.DP1_OutPut5 = inPack.OutDp1Io5;
        outPack.DP1_OutPut6 = inPack.OutDp1Io6;
        outPack.DP1_OutPut7 = inPack.OutDp1Io7;


        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_SetVal, outPack,
            SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder,1 , inPack.ModuleType, inPack.ModuleId);
    }

    /// <summary>
    /// Maps the config field by field. On DP2 only IOs 2, 5, 6 and 7 get a PWM flag, alongside the
    /// SPI-mode flag and PWM frequency; DP1 and DP3 each get a trigger flag for IO 0 to 7, and DP1
    /// gets one output flag.
    /// </summary>
    private void S1_SetIoCtrCfg(object header , object body)
    {
        var outPack=new IOCtrCfgSet();
        var inPack=new S1BattleProto2022IOCtrCfgSet();
        inPack.UnPack(header as S1ProtoHeader,body as ByteBuffer);
        outPack.DP2_OutIsSPI = inPack.IsDp2SpiMode;
        outPack.DP2_OutIsPWM2 = inPack.IsPwmDp2Io2;
        outPack.DP2_OutIsPWM5 = inPack.IsPwmDp2Io5;
        outPack.DP2_OutIsPWM6 = inPack.IsPwmDp2Io6;
        outPack.DP2_OutIsPWM7 = inPack.IsPwmDp2Io7;
        outPack.DP2_PWM_frq = inPack.Dp2PwmFrq;
        outPack.DP1_IsOutPut = inPack.IsOutputDp1;
        outPack.DP1IO_IsTrigger0 = inPack.IsTriggerDp1Io0;
        outPack.DP1IO_IsTrigger1 = inPack.IsTriggerDp1Io1;
        outPack.DP1IO_IsTrigger2 = inPack.IsTriggerDp1Io2;
        outPack.DP1IO_IsTrigger3 = inPack.IsTriggerDp1Io3;
        outPack.DP1IO_IsTrigger4 = inPack.IsTriggerDp1Io4;
        outPack.DP1IO_IsTrigger5 = inPack.IsTriggerDp1Io5;
        outPack.DP1IO_IsTrigger6 = inPack.IsTriggerDp1Io6;
        outPack.DP1IO_IsTrigger7 = inPack.IsTriggerDp1Io7;
        outPack.DP3IO_IsTrigger0 = inPack.IsTriggerDp3Io0;
        outPack.DP3IO_IsTrigger1 = inPack.IsTriggerDp3Io1;
        outPack.DP3IO_IsTrigger2 = inPack.IsTriggerDp3Io2;
        outPack.DP3IO_IsTrigger3 = inPack.IsTriggerDp3Io3;
        outPack.DP3IO_IsTrigger4 = inPack.IsTriggerDp3Io4;
        outPack.DP3IO_IsTrigger5 = inPack.IsTriggerDp3Io5;
        outPack.DP3IO_IsTrigger6 = inPack.IsTriggerDp3Io6;
        outPack.DP3IO_IsTrigger7 = inPack.IsTriggerDp3Io7;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.IOCtr_CfgSet, outPack, 
            SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, 1, inPack.ModuleType, inPack.ModuleId);
    }

    /// <summary>
    /// Forwards the base shell control value to the module named in the packet, with ack value 1.
    /// </summary>
    private void S1_EnvBaseShellCtr(object header ,object body)
    {
        var info = header as S1ProtoHeader;
        var request=new baseShellControl();
        var tmp=new S1BattleProto2022EnvBaseShellControl();

        tmp.UnPack(info, body as ByteBuffer);

        request.base_shell_control = tmp.base_shell_control;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.BaseRobotDevCtlCmd, request,
            SendProtoType.esp_To_Client,
            DecoderSelecType.V1_Decoder, 1 , tmp.ModuleType, tmp.ModuleID);
    }

    /// <summary>
    /// Copies opt_code, data and robotIdentifier into the control command and sends it under
    /// RobotControlAck with the request's ackType.
    /// </summary>
    private void S1_CONTROL_CMD_T(object header ,object body)
    {
        var info = header as S1ProtoHeader;
        var request = new CONTROL_CMD_T();

        var tmp = new S1BattleProto2022CONTROL_CMD_T();
        tmp.UnPack(info, body as ByteBuffer);

        request.opt_code = tmp.opt_code;
        request.data=tmp.data;
        request.robotIdentifier= tmp.robotIdentifier;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.RobotControlAck, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, info.ackType
            , 1, 0);
        // An opt_code of 6 also logs a kick notice with the ip hash and uid, after the send has
        // been issued.
        if(request.opt_code == 6)
            Logger.LogInfo(String.Format("[Robot Kick] Kick Notify ip_hash:{0}, uid:{1}", 
                m_data.m_ip_hash, m_data.m_uid));
    }

    /// <summary>
    /// Times and sequence copy across directly. The payload length is clamped like the DP2 values:
    /// DataLen 100 with 64 bytes present gives a 64-byte array, and a null Datas gives an empty
    /// one.
    /// </summary>
    private void S1_RobotTestDelayDownData(object header , object body)
    {
        TestTimeDelayDownData request = new TestTimeDelayDownData();
        S1BattleProto2022TestTimeDelayDownData tmp = new S1BattleProto2022TestTimeDelayDownData();
        tmp.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        request.curTime = tmp.CurTime;
        request.seq = tmp.Seq;
        request.wifiTime = tmp.WifiTime;
        int length = tmp.DataLen;
        int dataCount = tmp.Datas == null ? 0 : tmp.Datas.Count();
        length = Math.Max(0, Math.Min(length, dataCount));

        request.data = new byte[length];
        for (int i = 0; i < length; i++)
        {
            request.data[i] = tmp.Datas[i];
        }

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.TestTimeDelayDownData, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1
            , 1, 0);
    }

    /// <summary>
    /// Instead of copying fields, packs the S1 packet into a fresh ByteBuffer and reinterprets the
    /// bytes as the robot struct. The Pack field order and sizes must therefore line up with the
    /// TestTimeDelayDownComplete layout, and the default request made first is replaced by the
    /// result.
    /// </summary>
    private void S1_RobotTestTimeDelayDownComplete(object header ,object body)
    {
        var request = new TestTimeDelayDownComplete();
        var tmp = new S1BattleProto2022TestTimeDelayDownComplete();
        tmp.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        ByteBuffer data = new ByteBuffer();
        tmp.Pack( data);
        request = ProtoManager.ByteToStructure<TestTimeDelayDownComplete>(data.ToBytes());

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.TestTimeDelayDownComplete, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1
            , 1, 0);
    }

    /// <summary>
    /// Only the speed is copied into the robot request, which is addressed to the module type and
    /// id from the packet.
    /// </summary>
    private void S1_ExchangeProSetArmSpeed(object header , object body)
    {
        var request = new ExchangeProSetArmRunSpeed();
        var tmp = new S1BattleProto2022ExchangeProSetArmRunSpeed();

        tmp.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        request.speed = tmp.Speed;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ExchangeProSetArmSpeed, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1
            , tmp.ModuleType, tmp.ModuleID);

    }

    /// <summary>
    /// Header and body are both ignored: a default test-mode request is sent with fixed ack 1 and
    /// module values 1 and 0.
    /// </summary>
    private void S1_EnergyTestModeSet(object header ,object body)
    {
        var request = new energy_test_mode_set();

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.EenrgyTestModeSet, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, 1, 0);
    }

    /// <summary>
    /// Copies the command, both reserved fields and seq, addressed to the module named in the
    /// packet.
    /// </summary>
    private void S1_ExchangeProCtrCMD(object header , object body)
    {
        var request = new ExchangeProCtrCMD();
        var tmp = new S1BattleProto2022ExchangeProCtrCMD();

        tmp.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        request.command = tmp.Command;
        request.reserved1 = tmp.Reserved1;
        request.reserved2 = tmp.Reserved2;
        request.seq = tmp.Seq;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SetExchangeProCtrCMD, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, tmp.ModuleType, tmp.ModuleID);
    }

    /// <summary>
    /// Target pose for the exchange module; each field is assigned by name, so the order of the
    /// assignments has no effect on the result.
    /// </summary>
    private void S1_ExchangeProPosition(object header , object body)
    {
        var request = new ExchangeProPosition();
        var tmp = new S1BattleProto2022ExchangeProPosition();

        tmp.UnPack(header as S1ProtoHeader, body as ByteBuffer);

        request.x = tmp.X;
        request.y = tmp.Y;
        request.z = tmp.Z;
        request.pitch = tmp.Pitch;
        request.roll = tmp.Roll;
        request.yaw = tmp.Yaw;
        request.seq = tmp.Seq;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.SetExchangeProPosition, request,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder, 1, tmp.ModuleType, tmp.ModuleID);
    }

    /// <summary>
    /// Relays game command, mode, status and remaining time to the robot under ServerToExt. The
    /// header is cast once for UnPack and again here to read ackType.
    /// </summary>
    private void S1_StuGameStatus(object header , object body)
    {
        var inpack = new S1BattleProto2022StuGameStatus();
        var request = new StuGameStatus();

        inpack.UnPack(header as S1ProtoHeader, body as ByteBuffer);
        request.cmd = inpack.cmd;
        request.GameMode = inpack.GameMode;
        request.GameStatus = inpack.GameStatus;
        request.RemainTime = inpack.RemainTime;

        S1ProtoHeader s1_header = header as S1ProtoHeader;

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.ServerToExt,
            request, SendProtoType.esp_To_Client
            , DecoderSelecType.V1_Decoder, s1_header.ackType
            , 1 , 0);
    }
    #endregion

}
