/*
 * Converts messages that arrive from S0-side devices (robots, the energy mechanism, dart launcher,
 * base, supply station, silo and IO controller modules) into S1 battle protocol objects and
 * forwards each one with AdapterSvrMgr.Instance.SendS1Proto under a fixed PROTO_ID. Every handler
 * takes the same (object header, object body) pair: it casts the body to the device struct, copies
 * fields into a freshly built S1 proto and sends it, so the handlers keep no state between calls.
 * The S0V1_ handlers pair with ProtoV1Header and the S0V3_ handlers with ProtoV3Header, and the V3
 * ones usually stamp the sender module id and type from the header. The Communication handlers
 * also decode a byte payload with ProtoManager.BytesToStruct, branch on its cmd and dataid, and
 * hand guard and radar decisions to two sub-handlers.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
    //机器人端来的消息
    /*
     * S0V2_SomeMessage
     * S0->Server
     * */
    public partial class S0RobotTranslator : TranslatorVistor
    {
        #region 基地 UWB防伪

        /// <summary>
        /// 陌生装甲被击打数据上传
        /// </summary>
        private void S0V1_Energy2019ArmorHitUpload(object header, object body)
        {
            // The header is cast with as, so a header that is not a ProtoV1Header gives null, and
            // the robot.id read below then throws NullReferenceException before anything is sent.
            ProtoV1Header head = header as ProtoV1Header;
            // The direct cast throws InvalidCastException if the body is a different struct type,
            // so this handler has to be paired only with energy_armor_hit_upload_t bodies.
            energy_armor_hit_upload_t res = (energy_armor_hit_upload_t)body;
            S1BattleProto2022Energy2019ArmorHitUpload proto = new S1BattleProto2022Energy2019ArmorHitUpload();
            // The team row comes from the sender's robot id minus one: id 1 gives row 0 (red) and
            // id 2 gives row 1 (blue), as the trailing note says.
            proto.row = (byte)(head.robot.id - 1); // 0-red and 1-blu                   
            proto.armor_id = res.armor_id;
            proto.hit_type = res.hit_type;
            proto.ring = res.ring;
            proto.x = res.x;
            proto.y = res.y;
            // The proto is sent first and logged afterwards, so the debug line shows the row,
            // armor_id and hit_type values that were actually forwarded.
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_GOLD_ENERGY_ARMOR_HIT_UPLOAD, proto);
            // 上传陌生装甲击打数据
            Logger.LogDebug(string.Format("[Kestrel]: EnergyArmorHitUpload, row:{0}, armor_id: {1}, hit_type: {2}", proto.row, proto.armor_id, proto.hit_type));
        }
        #endregion


        #region 基地UWB防伪

        /// <summary>
        /// 能量机关装甲模块发送的装甲板存活状态
        /// </summary>
        private void S0V1_EnergyArmorLifeAck(object header, object body)
        {
            // Cast with as, like the hit upload handler; the teamId line below needs a real
            // ProtoV1Header.
            ProtoV1Header head = header as ProtoV1Header;
            energy_armor_life_ack res = (energy_armor_life_ack)body;
            S1BattleProto2022EnergyArmorLifeAck proto = new S1BattleProto2022EnergyArmorLifeAck();
            // Same mapping as the hit upload: robot id 1 becomes team 0 and id 2 becomes team 1.
            proto.teamId = (byte)(head.robot.id - 1);  //发送方teamID= head->robot_id -1   teamID= 0-red and 1-blu 
            // The loop count comes from proto.ArmorCnt, not from the length of the incoming array,
            // so res.armors_info must have at least ArmorCnt entries. Each entry becomes one
            // S1BattleProto2022EnergyArmorLifeInfo, appended in index order, so list position i in
            // the proto matches armors_info[i].
            for (int i = 0; i < proto.ArmorCnt; i++)
            {
                S1BattleProto2022EnergyArmorLifeInfo armor_life_info = new S1BattleProto2022EnergyArmorLifeInfo();
                armor_life_info.ErrCode = res.armors_info[i].err_code;
                armor_life_info.HitCntBig = res.armors_info[i].hit_cnt_big;
                armor_life_info.HitCntSmall = res.armors_info[i].hit_cnt_small;
                proto.ArmorsInfo.Add(armor_life_info);
            }
            // Exactly one message is sent per call, after all ArmorCnt entries have been added.
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_ENERGY_ARMOR_LIFE_ACK, proto);
        }
        #endregion

        /// <summary>
        /// 角度陀螺仪数据上传
        /// </summary>
        private void S0V1_S1BattleProto2023EnergyAngleReport(object header, object body)
        {

            // The header is not read here; the timestamp in milliseconds and the rotation in
            // degrees are passed through unchanged, with no range check.
            energy_angle_report res = (energy_angle_report)body;
            S1BattleProto2023EnergyAngleReport proto = new S1BattleProto2023EnergyAngleReport();
            proto.UnixTimeMs = res.unixTimeMs;
            proto.RotateDeg = res.rotateDeg;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_REGION_S0_TO_SERVER_YAW, proto);
        }
        #region Base IR Check
        /// <summary>
        /// Passes the single check field of the IR check request straight into the S1 request; the
        /// header is ignored.
        /// </summary>
        private void S0V1_RobotIrCheck(object header, object body)
        {
            RobotIRCheckReq res = (RobotIRCheckReq)body;
            S1BattleProto2022RobotIRCheckReq proto = new S1BattleProto2022RobotIRCheckReq();
            proto.check = res.check;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MSG_ROBOT_TO_SERVER_BASE_IR_CHECK, proto);
        }
        #endregion  // base ircheck

        #region 光电门装甲板自检结果反馈


        /// <summary>
        /// Copies the IR armor self-check state and the left and right receiver LED status fields
        /// one to one, using an object initializer; the header is not used.
        /// </summary>
        private void S0V1_IRArmorSelfCheckAck(object header, object body)
        {
            // V1 is same
            IRArmorSelfCheckAck res = (IRArmorSelfCheckAck)body;
            S1BattleProto2023IRArmorSelfCheckAck proto = new S1BattleProto2023IRArmorSelfCheckAck()
            {
                State = res.state,
                RxIrLedStatusLeft = res.rxIrLedStatusLeft,
                RxIrLedStatusRight = res.rxIrLedStatusRight,
            };
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_REGION_S0_TO_SERVER_ARMOR_SELF_CHECK, proto);
        }

        #endregion

        #region 上传NTP服务器IP是否连接成功

        /// <summary>
        /// Forwards the NTP server connection result field unchanged; the header is not used.
        /// </summary>
        private void S0V1_NTPServerIp(object header, object body)
        {
            NtpServerIpReq res = (NtpServerIpReq)body;
            S1BattleProto2022RobotNtpServerIpReq proto = new S1BattleProto2022RobotNtpServerIpReq();
            proto.res = res.res;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MSG_ROBOT_TO_SERVER_NTP_SERVER_IP, proto);
        }
        #endregion  // ntpip

        #region 检查float范围数据,超出范围则置零，并纠正NAN值
        /// <summary>
        /// Returns 0 for NaN and for any value outside the range -100000 to 100000, and returns the
        /// input otherwise. For example, 123456.7 gives 0, -99999.5 is returned as is, exactly
        /// 100000 passes (the test is strict), and both infinities give 0 because they fall outside
        /// the range.
        /// </summary>
        private float CheckFloatRange(float input)
        {
            if (input > 100000f || input < -100000f || float.IsNaN(input))
            {
                return 0;
            }
            return input;
        }
        #endregion

        #region 步兵部分


        #region Communication繁杂数据

        /// <summary>
        /// Handles a CommunicationByteData body by testing res.cmd against four command values in
        /// separate if statements. Each matching branch decodes res.data from offset 0 with
        /// ProtoManager.BytesToStruct into that command's struct and sends its own S1 message.
        /// </summary>
        private void S0V1_Communication(object header, object body)
        {
            CommunicationByteData res = (CommunicationByteData)body;
            // The header is read only in the plain Communication fallback branch (for datalen), so
            // the other branches do not depend on it being a ProtoV1Header.
            ProtoV1Header head = header as ProtoV1Header;
            if (res.cmd == StuCommunicationCmd.RobotPathPlanInfo)
            {
                // The path plan struct is decoded from the start of res.data, so the payload must
                // be at least as large as RobotPathPlanInfo for the conversion to succeed.
                RobotPathPlanInfo codePacket = (RobotPathPlanInfo)ProtoManager.BytesToStruct(res.data, 0, typeof(RobotPathPlanInfo));
                S1BattleProto2023ClientRobotPathPlanInfo proto1 = new S1BattleProto2023ClientRobotPathPlanInfo();
                proto1.Intention = codePacket.intention;
                proto1.StartPosX = codePacket.start_pos_x;
                proto1.StartPosY = codePacket.start_pos_y;
                // OffsetXListNum bounds both lists, so offset_x and offset_y must each hold at
                // least that many entries, and OffsetX[i] and OffsetY[i] always come from the same
                // index.
                for (int i = 0; i < proto1.OffsetXListNum; i++)
                {
                    proto1.OffsetX.Add(codePacket.offset_x[i]);
                    proto1.OffsetY.Add(codePacket.offset_y[i]);
                }
                proto1.SenderID = codePacket.sender_id;
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_PATHPLAN_INFO, proto1);

            }
            #region CommunicationData cmd为0x0305 只有英雄的发。目前英雄已废弃
            // The radar mark payload is copied as six fixed X/Y pairs (hero, engineer, infantry 3
            // to 5, sentry), with no range check on the coordinates.
            if (res.cmd == StuCommunicationCmd.RadarMarkPositionInfo)
            {
                RadarMarkPositionInfo codePacket = (RadarMarkPositionInfo)ProtoManager.BytesToStruct(res.data, 0, typeof(RadarMarkPositionInfo));
                S1BattleProto2022StuRadarMarkPositionInfo proto2 = new S1BattleProto2022StuRadarMarkPositionInfo();
                proto2.HeroPosX = codePacket.hero_pos_x;
                proto2.HeroPosY = codePacket.hero_pos_y;

                proto2.EngineerPosX = codePacket.engineer_pos_x;
                proto2.EngineerPosY = codePacket.engineer_pos_y;

                proto2.Infan3PosX = codePacket.infan_3_pos_x;
                proto2.Infan3PosY = codePacket.infan_3_pos_y;

                proto2.Infan4PosX = codePacket.infan_4_pos_x;
                proto2.Infan4PosY = codePacket.infan_4_pos_y;

                proto2.Infan5PosX = codePacket.infan_5_pos_x;
                proto2.Infan5PosY = codePacket.infan_5_pos_y;

                proto2.SentryPosX = codePacket.sentry_pos_x;
                proto2.SentryPosY = codePacket.sentry_pos_y;
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_STU_RADAR_MARK_POSITION_INFO, proto2);

            }

            #endregion

            // The payload is decoded first as a Communication struct only to read dataid, senderid
            // and receiverid. Guard and radar decisions go to their sub-handlers, which decode
            // res.data again with their own layouts. Any other dataid is forwarded as raw bytes.
            if (res.cmd == StuCommunicationCmd.Communication)
            {
                Communication communitPacket = (Communication)ProtoManager.BytesToStruct(res.data, 0, typeof(Communication));
                if (communitPacket.dataid == StuCommunicationDataId.GuardDecision)
                {
                    // Only res is passed, because the sub-handler takes its fields from res.cmd
                    // and res.data and never reads the header.
                    S0V1_SubCmdGuardDecision(res);
                }
                else if (communitPacket.dataid == StuCommunicationDataId.RadarDecision)
                {
                    S0V1_SubCmdRadarDecision(res);
                }
                else
                {
                    S1BattleProto2022StuCommunicationByteData proto = new S1BattleProto2022StuCommunicationByteData();
                    proto.Cmd = res.cmd;
                    // Copies the first ByteDataListLen bytes of res.data, a count set by the proto
                    // rather than by the received length, so res.data must have at least that many
                    // bytes.
                    for (int i = 0; i < proto.ByteDataListLen; i++)
                    {
                        proto.ByteDataList.Add(res.data[i]);
                    }
                    // The body length from the S0 header goes with the raw bytes, so the receiver
                    // can tell how much of the fixed-size list was actually filled.
                    proto.S0HeaderBodyLen = head.datalen;
                    proto.dataid = communitPacket.dataid;
                    proto.senderid = communitPacket.senderid;
                    proto.receiverid = communitPacket.receiverid;
                    AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_STU_COMMUNICATION_BYTE_DATA, proto);

                }
            }
            
            if (res.cmd == StuCommunicationCmd.CustomMessage)
            {
                // The custom message is decoded from offset 0 and its first DataLen payload bytes
                // are copied, so communitPacket.data must have at least DataLen entries.
                CustomMessage communitPacket = (CustomMessage)ProtoManager.BytesToStruct(res.data, 0, typeof(CustomMessage));
                S1BattleProto2023ClientRobotCustomMessage proto = new S1BattleProto2023ClientRobotCustomMessage();
                proto.SenderId = communitPacket.sender_id;
                proto.ReceiverId = communitPacket.receiver_id;
                for (int i = 0; i < proto.DataLen; i++)
                {
                    proto.Data.Add(communitPacket.data[i]);
                }
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_CUSTOM_MESSAGE_INFO, proto);

            }
        }

        /// <summary>
        /// Same four-way dispatch as S0V1_Communication, producing the same S1 messages and
        /// PROTO_IDs. The only difference is that the header is cast to ProtoV3Header, and its
        /// datalen feeds the raw-byte fallback.
        /// </summary>
        private void S0V3_Communication(object header, object body)
        {
            CommunicationByteData res = (CommunicationByteData)body;
            // A header that is not a ProtoV3Header gives null here, which only fails in the
            // raw-byte fallback branch where head.datalen is read.
            ProtoV3Header head = header as ProtoV3Header;
            if (res.cmd == StuCommunicationCmd.RobotPathPlanInfo)
            {
                RobotPathPlanInfo codePacket = (RobotPathPlanInfo)ProtoManager.BytesToStruct(res.data, 0, typeof(RobotPathPlanInfo));
                S1BattleProto2023ClientRobotPathPlanInfo proto1 = new S1BattleProto2023ClientRobotPathPlanInfo();
                proto1.Intention = codePacket.intention;
                proto1.StartPosX = codePacket.start_pos_x;
                proto1.StartPosY = codePacket.start_pos_y;
                // Same pairing as in the V1 handler: OffsetXListNum bounds both offset lists, so
                // both source arrays must have at least that many entries.
                for (int i = 0; i < proto1.OffsetXListNum; i++)
                {
                    proto1.OffsetX.Add(codePacket.offset_x[i]);
                    proto1.OffsetY.Add(codePacket.offset_y[i]);
                }
                proto1.SenderID = codePacket.sender_id;
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_PATHPLAN_INFO, proto1);

            }
            #region CommunicationData cmd为0x0305 只有英雄的发。目前英雄已废弃
            if (res.cmd == StuCommunicationCmd.RadarMarkPositionInfo)
            {
                RadarMarkPositionInfo codePacket = (RadarMarkPositionInfo)ProtoManager.BytesToStruct(res.data, 0, typeof(RadarMarkPositionInfo));
                S1BattleProto2022StuRadarMarkPositionInfo proto2 = new S1BattleProto2022StuRadarMarkPositionInfo();
                proto2.HeroPosX = codePacket.hero_pos_x;
                proto2.HeroPosY = codePacket.hero_pos_y;

                proto2.EngineerPosX = codePacket.engineer_pos_x;
                proto2.EngineerPosY = codePacket.engineer_pos_y;

                proto2.Infan3PosX = codePacket.infan_3_pos_x;
                proto2.Infan3PosY = codePacket.infan_3_pos_y;

                proto2.Infan4PosX = codePacket.infan_4_pos_x;
                proto2.Infan4PosY = codePacket.infan_4_pos_y;

                proto2.Infan5PosX = codePacket.infan_5_pos_x;
                proto2.Infan5PosY = codePacket.infan_5_pos_y;

                proto2.SentryPosX = codePacket.sentry_pos_x;
                proto2.SentryPosY = codePacket.sentry_pos_y;
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_STU_RADAR_MARK_POSITION_INFO, proto2);

            }

            #endregion

            // As in V1, the decision sub-handlers are shared between header versions, since they
            // read only the CommunicationByteData.
            if (res.cmd == StuCommunicationCmd.Communication)
            {
                Communication communitPacket = (Communication)ProtoManager.BytesToStruct(res.data, 0, typeof(Communication));
                if (communitPacket.dataid == StuCommunicationDataId.GuardDecision)
                {
                    S0V1_SubCmdGuardDecision(res);
                }
                else if (communitPacket.dataid == StuCommunicationDataId.RadarDecision)
                {
                    S0V1_SubCmdRadarDecision(res);
                }
                else
                {
                    S1BattleProto2022StuCommunicationByteData proto = new S1BattleProto2022StuCommunicationByteData();
                    proto.Cmd = res.cmd;
                    // Copies ByteDataListLen bytes from res.data, so the buffer must hold at least
                    // that many bytes.
                    for (int i = 0; i < proto.ByteDataListLen; i++)
                    {
                        proto.ByteDataList.Add(res.data[i]);
                    }
                    // Body length taken from the V3 header rather than the V1 one.
                    proto.S0HeaderBodyLen = head.datalen;
                    proto.dataid = communitPacket.dataid;
                    proto.senderid = communitPacket.senderid;
                    proto.receiverid = communitPacket.receiverid;
                    AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_STU_COMMUNICATION_BYTE_DATA, proto);

                }
            }
            
            if (res.cmd == StuCommunicationCmd.CustomMessage)
            {
                CustomMessage communitPacket = (CustomMessage)ProtoManager.BytesToStruct(res.data, 0, typeof(CustomMessage));
                S1BattleProto2023ClientRobotCustomMessage proto = new S1BattleProto2023ClientRobotCustomMessage();
                proto.SenderId = communitPacket.sender_id;
                proto.ReceiverId = communitPacket.receiver_id;
                // Copies DataLen bytes from the decoded payload, in the same way as the V1 branch.
                for (int i = 0; i < proto.DataLen; i++)
                {
                    proto.Data.Add(communitPacket.data[i]);
                }
                AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_INFOTRANSFORM_CLIENT_TO_SERVER_ROBOT_CUSTOM_MESSAGE_INFO, proto);

            }
        }
        #endregion



        /// <summary>
        /// Decodes the whole payload from offset 0 as StuCommunicationSubCmdGuardDecision, a layout
        /// that repeats dataid, senderid and receiverid ahead of the decision fields. CmdID, by
        /// contrast, comes from the outer command. The revive flags and the requested bullet and
        /// heal exchange counts are copied without validation.
        /// </summary>
        private void S0V1_SubCmdGuardDecision(CommunicationByteData s0Proto)
        {
            S1BattleProto2022StuGuardDecision proto = new S1BattleProto2022StuGuardDecision();
            // The decode starts again at offset 0, so the dataid read here is the same one the
            // caller checked when it picked this handler.
            StuCommunicationSubCmdGuardDecision codePacket = (StuCommunicationSubCmdGuardDecision)ProtoManager.BytesToStruct(s0Proto.data, 0, typeof(StuCommunicationSubCmdGuardDecision));
            proto.CmdID = s0Proto.cmd;
            proto.DataId = codePacket.dataid;
            proto.SenderId = codePacket.senderid;
            proto.ReceiverId = codePacket.receiverid;
            proto.IsConfirmRevive = codePacket.is_confirm_revive;
            proto.IsBuyRevive = codePacket.is_buy_revive;
            proto.WantExchangeAvailableBulletNum = codePacket.want_exchange_available_bullet_num;
            proto.WantExchangeRemoteAvailableBulletCount = codePacket.want_exchange_remote_available_bullet_count;
            proto.WantExchangeRemoteHealCount = codePacket.want_exchange_remote_heal_count;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_GUARD_DECISION, proto);
        }
        /// <summary>
        /// Decodes the payload from offset 0 as StuCommunicationSubCmdRadarDecision and forwards
        /// the ids and the StartDoubleDebuff field. Like the guard handler, it takes CmdID from the
        /// outer CommunicationByteData.
        /// </summary>
        private void S0V1_SubCmdRadarDecision(CommunicationByteData s0Proto)
        {
            S1BattleProto2022StuRadarDecision proto = new S1BattleProto2022StuRadarDecision();
            StuCommunicationSubCmdRadarDecision codePacket = (StuCommunicationSubCmdRadarDecision)ProtoManager.BytesToStruct(s0Proto.data, 0, typeof(StuCommunicationSubCmdRadarDecision));
            proto.CmdID = s0Proto.cmd;
            proto.DataID = codePacket.DataID;
            proto.SenderID = codePacket.SenderID;
            proto.ReceiverID = codePacket.ReceiverID;
            proto.StartDoubleDebuff = codePacket.StartDoubleDebuff;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_2022_RADAR_DECISION, proto);
        }
        #endregion
        #region 飞镖状态光幕

        /// <summary>
        /// 飞镖灯效指令确认
        /// </summary>
        private void S0V1_FlyCatLightAck(object header, object body)
        {
            // Echoes back the light code that the dart device reports it received; the header is
            // ignored.
            SetFlyCatLightAck res = (SetFlyCatLightAck)body;
            S1BattleProto2022SetFlyCatLightAck proto = new S1BattleProto2022SetFlyCatLightAck();
            proto.recved_lightcode = res.recved_lightcode;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_FLYCAT_LIGHT_ACK, proto);
        }


        /// <summary>
        /// 飞镖发射机构状态
        /// </summary>
        private void S0V1_FlycatStatus(object header, object body)
        {
            // The two motors are reported as two-element arrays: index 0 goes to the one_ fields
            // and index 1 to the two_ fields, for both temperature and speed.
            Safety_FlycatStatus res = (Safety_FlycatStatus)body;
            S1BattleProto2022FlyCatStatus proto = new S1BattleProto2022FlyCatStatus();
            proto.sys_state = res.sys_state;
            proto.ctrl_state = res.ctrl_state;
            proto.work_state = res.work_state;
            proto.battery = res.battery;
            proto.sensor_state = res.sensor_state;
            proto.one_motor_online = res.one_motor_online;
            // motor_temperature and motor_speed must each have at least two entries, or the index
            // 1 reads below fail.
            proto.one_motor_temperature = res.motor_temperature[0];
            proto.two_motor_online = res.two_motor_online;
            proto.two_motor_temperature = res.motor_temperature[1];
            proto.one_motor_speed = res.motor_speed[0];
            proto.two_motor_speed = res.motor_speed[1];
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_FLYCAT_STATUS, proto);
        }



        /// <summary>
        /// 设置工作状态确认
        /// </summary>
        private void S0V1_SetFlycatStatusAck(object header, object body)
        {
            // The device's state field becomes recved_work_state, the work state the device
            // confirms it received.
            FlycatAck res = (FlycatAck)body;
            S1BattleProto2022SetFlyCatStatusAck proto = new S1BattleProto2022SetFlyCatStatusAck();
            proto.recved_work_state = res.state;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_FLYCAT_STATUS_ACK, proto);
        }


        #endregion


        #region 补弹站禁补区

        /// <summary>
        /// 补弹机构状态反馈
        /// </summary>
        private void S0V1_SupplyStateReport(object header, object body)
        {
            // Copies the supply mechanism report field by field; the gear, selector, box, release,
            // scale, state and box counter values are not changed.
            SupplyReport res = (SupplyReport)body;
            S1BattleProto2022SupplyReport proto = new S1BattleProto2022SupplyReport();
            proto.BulletGear0 = res.BulletGear0;
            proto.BulletGear1 = res.BulletGear1;
            proto.Loadselector0 = res.Loadselector0;
            proto.Box0 = res.Box0;
            proto.Box1 = res.Box1;
            proto.Box2 = res.Box2;
            proto.Relase = res.Relase;
            proto.Scales = res.Scales;
            proto.state = res.state;
            proto.box_readyNum = res.box_readyNum;
            proto.box_freedNum = res.box_freedNum;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_STTE_REPORT, proto);
        }
        /// <summary>
        /// Identical to the V1 handler, including the PROTO_ID; the header is ignored, so only the
        /// dispatch registration differs between the two.
        /// </summary>
        private void S0V3_SupplyStateReport(object header, object body)
        {
            SupplyReport res = (SupplyReport)body;
            S1BattleProto2022SupplyReport proto = new S1BattleProto2022SupplyReport();
            proto.BulletGear0 = res.BulletGear0;
            proto.BulletGear1 = res.BulletGear1;
            proto.Loadselector0 = res.Loadselector0;
            proto.Box0 = res.Box0;
            proto.Box1 = res.Box1;
            proto.Box2 = res.Box2;
            proto.Relase = res.Relase;
            proto.Scales = res.Scales;
            proto.state = res.state;
            proto.box_readyNum = res.box_readyNum;
            proto.box_freedNum = res.box_freedNum;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_STTE_REPORT, proto);
        }

        #endregion


        #region 飞镖机构状态

        /// <summary>
        /// 基地状态上报
        /// </summary>
        private void S0V1_BaseRobotStatus(object header, object body)
        {
            // Flattens the base status struct into the S1 message. ErrorCode is taken from
            // innerdata1 as a whole, while the fields under the moved innerdata1 and innerdata2
            // notes carry the individual values with their own names. Shell sensors, the three
            // shell motors, the dartboard motor, servo errors, self-check flags and timeouts are
            // all copied one to one.
            baseStatus res = (baseStatus)body;
            S1BattleProto2022BaseStatus proto = new S1BattleProto2022BaseStatus();
            // Shell state, dartboard in-place flag and dartboard position are renamed on the S1
            // side to ShellStatus, DartTargetIsInplace and DartTargetPosition.
            proto.ShellStatus = res.shell_status;
            proto.DartTargetIsInplace = res.dartboard_inplace;
            proto.DartTargetPosition = res.dartboard_position;
            proto.ErrorCode = res.innerdata1;
            proto.base_shell_one_sensor_status = res.base_shell_one_sensor_status;
            proto.base_shell_two_sensor_status = res.base_shell_two_sensor_status;
            proto.base_shell_three_sensor_status = res.base_shell_three_sensor_status;
            proto.base_dartboard_sensor_status = res.base_dartboard_sensor_status;
            proto.base_shell_moto_one_block_status = res.base_shell_moto_one_block_status;
            proto.base_shell_moto_one_online_status = res.base_shell_moto_one_online_status;
            proto.base_shell_moto_one_over_current = res.base_shell_moto_one_over_current;
            proto.base_shell_moto_one_over_heat = res.base_shell_moto_one_over_heat;
            proto.base_shell_moto_one_unexpect_speed = res.base_shell_moto_one_unexpect_speed;
            // 舵机
            proto.DartboardServoErrorcode = res.dartboard_servo_errorcode;
            proto.base_shell_moto_two_block_status = res.base_shell_moto_two_block_status;
            proto.base_shell_moto_two_online_status = res.base_shell_moto_two_online_status;
            proto.base_shell_moto_two_over_current = res.base_shell_moto_two_over_current;
            proto.base_shell_moto_two_over_heat = res.base_shell_moto_two_over_heat;
            proto.base_shell_moto_two_unexpect_speed = res.base_shell_moto_two_unexpect_speed;
            proto.base_shell_moto_three_block_status = res.base_shell_moto_three_block_status;
            proto.base_shell_moto_three_online_status = res.base_shell_moto_three_online_status;
            proto.base_shell_moto_three_over_current = res.base_shell_moto_three_over_current;
            proto.base_shell_moto_three_over_heat = res.base_shell_moto_three_over_heat;
            proto.base_shell_moto_three_unexpect_speed = res.base_shell_moto_three_unexpect_speed;
            proto.base_dartboard_moto_block_status = res.base_dartboard_moto_block_status;
            proto.base_dartboard_moto_online_status = res.base_dartboard_moto_online_status;
            proto.base_dartboard_moto_over_current = res.base_dartboard_moto_over_current;
            proto.base_dartboard_moto_over_heat = res.base_dartboard_moto_over_heat;
            proto.base_dartboard_moto_unexpect_speed = res.base_dartboard_moto_unexpect_speed;
            proto.base_dartboard_selfcheck_status = res.base_dartboard_selfcheck_status;
            proto.base_shell_selfcheck_status = res.base_shell_selfcheck_status;
            // timeout
            proto.base_shell_close_timeout = res.base_shell_close_timeout;
            proto.base_shell_open_timeout = res.base_shell_open_timeout;
            proto.base_dartboard_move_timeout = res.base_dartboard_move_timeout;
            // 转移的 innerdata2
            proto.DartTargetMotorTemp = res.dartboard_motor_temp;
            // The NTP timestamp error from the device is exposed under the S1 name
            // ntp_unconnect_error.
            proto.ntp_unconnect_error = res.ntp_time_stamp_error;
            proto.led_current_error = res.led_current_error;
            // 转移的 innerdata1
            proto.DartTargetMotorlCurrent = res.dartboard_motor_curr;
            proto.LedCurrent = res.led_current;
            proto.dartboard_servo_error = res.dartboard_servo_error;

            // One BASE_STATUS message is sent per report.
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_BASE_STATUS, proto);
        }

        /// <summary>
        /// Field for field the same mapping as S0V1_BaseRobotStatus, sent under the same PROTO_ID;
        /// the header is not read.
        /// </summary>
        private void S0V3_BaseRobotStatus(object header, object body)
        {
            baseStatus res = (baseStatus)body;
            S1BattleProto2022BaseStatus proto = new S1BattleProto2022BaseStatus();
            proto.ShellStatus = res.shell_status;
            proto.DartTargetIsInplace = res.dartboard_inplace;
            proto.DartTargetPosition = res.dartboard_position;
            // As in V1, the whole innerdata1 value goes out as ErrorCode, alongside the individual
            // fields taken from it further down.
            proto.ErrorCode = res.innerdata1;
            proto.base_shell_one_sensor_status = res.base_shell_one_sensor_status;
            proto.base_shell_two_sensor_status = res.base_shell_two_sensor_status;
            proto.base_shell_three_sensor_status = res.base_shell_three_sensor_status;
            proto.base_dartboard_sensor_status = res.base_dartboard_sensor_status;
            proto.base_shell_moto_one_block_status = res.base_shell_moto_one_block_status;
            proto.base_shell_moto_one_online_status = res.base_shell_moto_one_online_status;
            proto.base_shell_moto_one_over_current = res.base_shell_moto_one_over_current;
            proto.base_shell_moto_one_over_heat = res.base_shell_moto_one_over_heat;
            proto.base_shell_moto_one_unexpect_speed = res.base_shell_moto_one_unexpect_speed;
            // 舵机
            proto.DartboardServoErrorcode = res.dartboard_servo_errorcode;
            proto.base_shell_moto_two_block_status = res.base_shell_moto_two_block_status;
            proto.base_shell_moto_two_online_status = res.base_shell_moto_two_online_status;
            proto.base_shell_moto_two_over_current = res.base_shell_moto_two_over_current;
            proto.base_shell_moto_two_over_heat = res.base_shell_moto_two_over_heat;
            proto.base_shell_moto_two_unexpect_speed = res.base_shell_moto_two_unexpect_speed;
            proto.base_shell_moto_three_block_status = res.base_shell_moto_three_block_status;
            proto.base_shell_moto_three_online_status = res.base_shell_moto_three_online_status;
            proto.base_shell_moto_three_over_current = res.base_shell_moto_three_over_current;
            proto.base_shell_moto_three_over_heat = res.base_shell_moto_three_over_heat;
            proto.base_shell_moto_three_unexpect_speed = res.base_shell_moto_three_unexpect_speed;
            proto.base_dartboard_moto_block_status = res.base_dartboard_moto_block_status;
            proto.base_dartboard_moto_online_status = res.base_dartboard_moto_online_status;
            proto.base_dartboard_moto_over_current = res.base_dartboard_moto_over_current;
            proto.base_dartboard_moto_over_heat = res.base_dartboard_moto_over_heat;
            proto.base_dartboard_moto_unexpect_speed = res.base_dartboard_moto_unexpect_speed;
            proto.base_dartboard_selfcheck_status = res.base_dartboard_selfcheck_status;
            proto.base_shell_selfcheck_status = res.base_shell_selfcheck_status;
            // timeout
            proto.base_shell_close_timeout = res.base_shell_close_timeout;
            proto.base_shell_open_timeout = res.base_shell_open_timeout;
            proto.base_dartboard_move_timeout = res.base_dartboard_move_timeout;
            // 转移的 innerdata2
            proto.DartTargetMotorTemp = res.dartboard_motor_temp;
            proto.ntp_unconnect_error = res.ntp_time_stamp_error;
            proto.led_current_error = res.led_current_error;
            // 转移的 innerdata1
            proto.DartTargetMotorlCurrent = res.dartboard_motor_curr;
            proto.LedCurrent = res.led_current;
            proto.dartboard_servo_error = res.dartboard_servo_error;

            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_BASE_STATUS, proto);
        }





        #endregion


        #region 飞镖基地 v3 queryinfo

        /// <summary>
        /// Builds a module version query result: the loader and app versions and the reserved field
        /// are copied, the first DeviceIdListLen device ids are cast to int, and the module id and
        /// type come from the V3 header's sender.
        /// </summary>
        private void S0V3_QueryInfoResult(object header, object body)
        {
            QueryRobotInfoResult res = (QueryRobotInfoResult)body;
            S1BattleProto2022QueryRobotInfoResult proto = new S1BattleProto2022QueryRobotInfoResult();
            proto.LoaderVersion = res.loader_version;
            proto.AppVersion = res.app_version;
            proto.Reserved = res.reserved;
            // res.deviceId must have at least DeviceIdListLen entries; each one is widened to int
            // for the S1 list.
            for (int i = 0; i < proto.DeviceIdListLen; i++)
            {
                proto.DeviceIdList.Add((int)res.deviceId[i]);
            }
            // This handler needs a ProtoV3Header; the header is read only after the body fields
            // are copied, and a null header fails at the sender.id read.
            ProtoV3Header head = header as ProtoV3Header;
            proto.ModuleID = head.sender.id;
            proto.ModuleType = head.sender.type;
            //query 的时候，这两条信息
            Logger.LogInfo(string.Format("Module VersionData Query OK Moduletype:{0}  ModuleId:{1} SubModuleType:{2}", proto.ModuleType, proto.ModuleID, head.sender.sub_type));
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MODULE_QUERY_INFO_RESULT, proto);
        }
        #endregion



        #region 补弹站禁补区

        /// <summary>
        /// 站补弹确认应答
        /// </summary>
        private void S0V1_SupplyReloadAck(object header, object body)
        {
            // Forwards the reload action and whether it was accepted; the V1 and V3 handlers below
            // are identical and share PROTO_ID_BATTLE_PROTO_SUPPLY_ACK.
            SupplyReloadAck res = (SupplyReloadAck)body;
            S1BattleProto2022SupplyReloadAck proto = new S1BattleProto2022SupplyReloadAck();
            proto.action = res.action;
            proto.isAccept = res.isAccept;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_ACK, proto);
        }
        private void S0V3_SupplyReloadAck(object header, object body)
        {
            SupplyReloadAck res = (SupplyReloadAck)body;
            S1BattleProto2022SupplyReloadAck proto = new S1BattleProto2022SupplyReloadAck();
            proto.action = res.action;
            proto.isAccept = res.isAccept;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_ACK, proto);
        }

        /// <summary>
        /// Forwards only the isAccept flag of the release acknowledgement; the V1 and V3 versions
        /// differ in name only.
        /// </summary>
        private void S0V1_SupplyFreedAck(object header, object body)
        {
            SupplyFreedAck res = (SupplyFreedAck)body;
            S1BattleProto2022SupplyFreedAck proto = new S1BattleProto2022SupplyFreedAck();
            proto.isAccept = res.isAccept;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_FREED_ACK, proto);
        }
        private void S0V3_SupplyFreedAck(object header, object body)
        {
            SupplyFreedAck res = (SupplyFreedAck)body;
            S1BattleProto2022SupplyFreedAck proto = new S1BattleProto2022SupplyFreedAck();
            proto.isAccept = res.isAccept;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SUPPLY_FREED_ACK, proto);
        }

        #endregion


        #region 2019搬弹

        #region 飞机搬弹v3 processor

        /// <summary>
        /// 弹仓状态
        /// </summary>
        private void S0V1_SiloStatus(object header, object body)
        {
            // Copies the silo door and floor state, the overall errorcode and each individual
            // error flag, and the motor telemetry: timestamp, packet loss rate, output momentum,
            // speed and temperature. The header is not used.
            SiloStatus res = (SiloStatus)body;
            S1BattleProto2022_SiloStatus proto = new S1BattleProto2022_SiloStatus();
            proto.door_status = res.door_status;
            proto.floor_status = res.floor_status;

            proto.errorcode = res.errorcode;
            proto.ErrorBaseBoardSensor = res.error_base_board_sensor;
            proto.ErrorBrakeConstNo = res.error_brake_const_no;
            proto.ErrorBrakeConstYes = res.error_brake_const_yes;
            proto.ErrorEmergencyStop = res.error_emergency_stop;
            proto.ErrorFacingObstacle = res.error_facing_obstacle;
            proto.ErrorGateSensorBoth = res.error_gate_sensor_both;
            proto.ErrorGateSensorDown = res.error_gate_sensor_down;
            proto.ErrorGateSensorUp = res.error_gate_sensor_up;
            proto.ErrorMotorBroken = res.error_motor_broken;
            proto.ErrorMotorOverHeat = res.error_motor_overheat;
            proto.ErrorCloseOverTime = res.error_close_timeout;
            proto.ErrorOpenOverTime = res.error_open_timeout;
            proto.ErrorNtpUnConnected = res.error_ntp_unconnected;
            proto.unix_time_stamp = res.unix_time_stamp;
            proto.packet_loss_rate = res.packet_loss_rate;
            proto.motor_output_momentum = res.motor_output_momentum;
            proto.motor_speed = res.motor_speed;
            proto.motor_temperature = res.motor_temperature;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_SILO_STATUS, proto);
        }

        /// <summary>
        /// Reports the DP1 and DP3 input values before and after the trigger, and tags the message
        /// with the sender module id and type from the V3 header.
        /// </summary>
        private void S0V3_IoCtrTrigger(object header, object body)
        {
            IOCtrTriggerVal res = (IOCtrTriggerVal)body;
            S1BattleProto2022IOCtrTriggerVal proto = new S1BattleProto2022IOCtrTriggerVal();
            proto.Dp1InputValAfter = res.DP1_input_val_after;
            proto.Dp3InputValAfter = res.DP3_input_val_after;
            proto.Dp1InputValBefore = res.DP1_input_val_before;
            proto.Dp3InputValBefore = res.DP3_input_val_before;
            ProtoV3Header head = header as ProtoV3Header;
            proto.ModuleId = head.sender.id;
            proto.ModuleType = head.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_TRIGGER, proto);
        }

        /// <summary>
        /// Acknowledges a motor configuration write: err_code and the echoed sequence number let
        /// the S1 side match this ack to its request, and the module id and type tell it which
        /// module answered.
        /// </summary>
        private void S0V3_IoCtrSetRmMotorsCfgAck(object header, object body)
        {
            IOCtrSetRmMotorsCfgAck res = (IOCtrSetRmMotorsCfgAck)body;
            S1BattleProto2022_IOCtrSetRmMotorsCfgAck proto = new S1BattleProto2022_IOCtrSetRmMotorsCfgAck();
            proto.err_code = res.err_code;
            proto.seq_ack = res.seq_ack;
            ProtoV3Header head = header as ProtoV3Header;
            proto.ModuleId = head.sender.id;
            proto.ModuleType = head.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_RM_MOTORS_CFG_ACK, proto);
        }

        /// <summary>
        /// Fills six parallel lists, each bounded by its own proto length property, so each source
        /// array must have at least that many entries. Angle, position, speed, temperature and
        /// current are copied by index.
        /// </summary>
        private void S0V3_IoCtrRmMotorsStatus(object header, object body)
        {
            IOCtrRmMotorsStatus res = (IOCtrRmMotorsStatus)body;
            S1BattleProto2022_IOCtrRmMotorsStatus proto = new S1BattleProto2022_IOCtrRmMotorsStatus();
            for (int i = 0; i < proto.RealAngleListLen; i++)
            {
                proto.RealAngles.Add(res.real_angle[i]);
            }
            for (int i = 0; i < proto.RealPositionListLen; i++)
            {
                proto.RealPositions.Add(res.real_position[i]);
            }
            for (int i = 0; i < proto.RealSpeedListLen; i++)
            {
                proto.RealSpeeds.Add(res.real_speed[i]);
            }
            for (int i = 0; i < proto.RealTemperatureListLen; i++)
            {
                proto.RealTemperatures.Add(res.real_temperature[i]);
            }
            for (int i = 0; i < proto.RealCurrentListLen; i++)
            {
                proto.RealCurrent.Add(res.real_current[i]);
            }
            // Online flags are packed into res.online_state. For each index i, the index is
            // converted to a byte and passed with a length of 1 to ProtoManager.GetBitValue, and
            // the result is appended. Convert.ToByte throws OverflowException if i passes 255,
            // which limits RealOnlineListLen to 256.
            for (int i = 0; i < proto.RealOnlineListLen; i++)
            {
                byte id = System.Convert.ToByte(i);
                byte status = ProtoManager.GetBitValue(res.online_state, id, 1);
                proto.OnlineState.Add(status);
            }
            // Module identity comes from the V3 header's sender, the same as in the other IO
            // controller handlers.
            ProtoV3Header head = header as ProtoV3Header;
            proto.ModuleId = head.sender.id;
            proto.ModuleType = head.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_RM_MOTORS_STATUS, proto);
        }

        /// <summary>
        /// RGB light configuration ack: the error code and echoed sequence number are forwarded
        /// together with the sender module id and type from the V3 header.
        /// </summary>
        private void S0V3_IOCtrSetLightsRgbType1Ack(object header, object body)
        {
            IOCtrSetLightsRgbType1Ack res = (IOCtrSetLightsRgbType1Ack)body;
            S1BattleProto2022_IOCtrSetLightsRgbType1Ack proto = new S1BattleProto2022_IOCtrSetLightsRgbType1Ack();
            proto.ErrCode = res.err_code;
            proto.SeqAck = res.seq_ack;
            ProtoV3Header head = header as ProtoV3Header;
            proto.ModuleId = head.sender.id;
            proto.ModuleType = head.sender.type;
            AdapterSvrMgr.Instance.SendS1Proto(this, PROTO_ID.PROTO_ID_BATTLE_PROTO_MODULE_IO_CTR_LIGHTS_RGB_TYPE1_ACK, proto);
        }
        #endregion
        #endregion

    }
