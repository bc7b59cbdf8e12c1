/*
 * Routes traffic for one robot connection through the S0RobotTranslator partial class.
 * ProcessS0RobotPacket takes packets decoded from the robot side with V1 or V3 headers. It updates
 * per-channel uplink bookkeeping, drops duplicates and calls one protocol handler per packet.
 * ProcessS1Packet wraps the server-side body bytes in a ByteBuffer and calls one S1_ handler per
 * protocol id. Both record a per-channel timestamp in m_data before any filtering. Release closes
 * the connection's TCP and context channels and drops its wifi UDP endpoint from AdapterSvrMgr,
 * while the constructor and UpdateTimers drive two timers that publish network status data.
 */
using Google.Protobuf;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;


    public partial class S0RobotTranslator : TranslatorVistor
    {
        /// <summary>
        /// Tears down one robot connection; param is expected to be the DotNetty channel handler
        /// context of that connection. The base class release runs first, even for a null param,
        /// and only then is the null case turned away, so base cleanup happens on every call.
        /// </summary>
        public override void Release(object param)
        {
            base.Release(param);

            if (param == null)
                return;


            // The context's channel is the key under which AdapterSvrMgr looks up both the TCP
            // registration and the wifi UDP endpoint of this robot, so both lookups below use
            // ctx.Channel.
            var ctx = param as DotNetty.Transport.Channels.IChannelHandlerContext;

            // Returns null when no TCP channel is registered for this context's channel; in that
            // case only the context's own channel is closed.
            var chan_tcp = AdapterSvrMgr.Instance.GetKey_S0RobotTCP(ctx.Channel);
            var chan = ctx.Channel;

            // CloseAsync starts the close without being awaited, so Release returns while the
            // close may still be in progress.
            if (chan_tcp != null) chan_tcp.CloseAsync();
            if (chan != null) chan.CloseAsync();
            Common._Trace(string.Format("- S0 Robot TcpTcp Count {0} (B)", AdapterSvrMgr.Instance.Count_S0RobotTCP()));



            // Same lookup by channel, this time for the wifi UDP endpoint; that endpoint is
            // removed from the manager's table rather than closed, since the removal goes through
            // Remove_S0RobotUDP_Wifi and not through a channel.
            var wifiEndPoint = AdapterSvrMgr.Instance.GetKey_S0RobotUDP_Wifi(ctx.Channel);

            if (wifiEndPoint != null) AdapterSvrMgr.Instance.Remove_S0RobotUDP_Wifi(wifiEndPoint);
            if (chan != null) chan.CloseAsync();
            Common._Trace(string.Format("- S0 Robot Udp(wifi)Tcp Count {0}", AdapterSvrMgr.Instance.Count_S0RobotUDP_Wifi()));
        }


        /// <summary>
        /// Maps each string key to its own queue of int sequence numbers.
        /// </summary>
        private Dictionary<string, Queue<int>> m_seqnums_dic = new Dictionary<string, Queue<int>>();
        /// <summary>
        /// Maps each string key to a dictionary from int sequence number to a long timestamp.
        /// </summary>
        private Dictionary<string, Dictionary<int, long>> m_seqnums_timestamp_dic = new Dictionary<string, Dictionary<int, long>>();
        /// <summary>
        /// Holds one ProtoSeqNumFilter instance per string key.
        /// </summary>
        private Dictionary<string, ProtoSeqNumFilter> m_seqfilters_dic = new Dictionary<string, ProtoSeqNumFilter>();

        /// <summary>
        /// Holds one DateTime per string key.
        /// </summary>
        private Dictionary<string, DateTime> m_last_login_info_dic = new Dictionary<string, DateTime>();

        /// <summary>
        /// Entry point for a packet decoded from a robot-side channel. ev.channel_type names the
        /// channel it came in on, and the code compares it with "udp_wifi" and "udp_video".
        /// ev.s0rptype selects how s0rheader was decoded, and ev.s0rbody is passed on to a handler
        /// unchanged. Bookkeeping and duplicate filtering happen before dispatch. Because the
        /// protoid tests form an else-if chain, each packet reaches at most one handler.
        /// </summary>
        protected override void ProcessS0RobotPacket(ToAdapterSvr_RecvProtoEvent ev)
        {

            // Stamped before any filtering, so a channel counts as recently active even when its
            // packet is then dropped as a duplicate, as a pack_type 1 packet or for an unknown id.
            m_data.m_vistor_timestamps[ev.channel_type] =  Common.GetCurrTimeStamp();

            // Only V1_Decoder and V3_Decoder are handled; a packet with any other decoder type
            // gets just the timestamp update above.
            if ((DecoderSelecType)ev.s0rptype == DecoderSelecType.V1_Decoder)
            {
                // The as cast depends on s0rptype matching the header's real type; with a V1
                // decoder type the header object is read as a ProtoV1Header.
                var header = ev.s0rheader as ProtoV1Header;

                // Uplink bookkeeping covers only packets whose sender type is 1 and whose
                // pack_type is not 1. Example: a 120-byte packet with seqnum 7 on udp_wifi adds
                // key 7 to m_wifi_uplink_packets and adds 120 to m_wifi_uplink_speed.
                if (header.sender.type == 1 && header.pack_type != 1  )
                {
                    // The ContainsKey guard makes the dictionary act as a set of seen sequence
                    // numbers; Dictionary.Add would throw ArgumentException on a key it already
                    // holds.
                    if( ev.channel_type == "udp_wifi" && !m_data.m_wifi_uplink_packets.ContainsKey(header.seqnum) )
                        m_data.m_wifi_uplink_packets.Add(header.seqnum, true);

                    // Wifi and video keep separate sets, so a seqnum seen on both channels is
                    // recorded in each set.
                    if (ev.channel_type == "udp_video" && !m_data.m_video_uplink_packets.ContainsKey(header.seqnum))
                        m_data.m_video_uplink_packets.Add(header.seqnum, true);

                    // The byte total grows on every qualifying packet, repeats included, because
                    // the duplicate check only runs afterwards: the same 120-byte packet received
                    // twice adds 240, while seqnum 7 stays in the set once.
                    if (ev.channel_type == "udp_wifi")
                        m_data.m_wifi_uplink_speed += ev.datalen;

                    if (ev.channel_type == "udp_video")
                        m_data.m_video_uplink_speed += ev.datalen;
                }
                    

                // Packets with pack_type 1 skip the duplicate check; they are dropped a few lines
                // below anyway.
                if (header.pack_type != 1)
                {
                    // The channel type is passed along with the header, so the duplicate decision
                    // is made per channel; a true result ends processing with no handler call.
                    var is_double_packge = Check_For_Duplicate_Packages(header, ev.channel_type);
                    if (is_double_packge)
                    {
                        return;
                    }
                }

                // pack_type 1 packets stop here: they refresh the activity timestamp but are not
                // counted, not duplicate-checked and not dispatched.
                if (header.pack_type == 1) return;
                // Login requests are logged before dispatch, so the uid and hash values in the log
                // are the ones m_data holds before S0V1_RobotLoginReq runs; the local address
                // comes from the server channel stored under "tcp".
                if (header.protoid == S0ProtoDef.RobotLoginReq)
                {
                    Logger.LogInfo(string.Format("[LOGIN][{0}]:  uid:{1}, mac_hash:{2}, Ip_hash:{3},  localTcpAddr:{4}",
                    ev.channel_type , m_data.m_uid, m_data.m_mac_hash, m_data.m_ip_hash, m_data.GetServerChannel("tcp").LocalAddress));
                }
              

                var proto_body = ev.s0rbody;
                           
                // Dispatch by protocol id. An id not listed in this chain is dropped with no log,
                // after the bookkeeping and duplicate check above.
                if (header.protoid == S0ProtoDef.RobotLoginReq)
                {
                    S0V1_RobotLoginReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ConfigTabReq)
                {
                    S0V1_RobotConfigTabReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RobotStatusReq)
                {
                    S0V1_RobotStatusReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.WeaponFireReq)
                {
                    S0V1_RobotWeaponFire(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.OnHitReq) {
                                   
                    S0V1_RobotHited(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.TestTimeDelayDownDataAck) {

                    S0V1_RobotTestDelayDownDataAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RfidReq)
                {

                    S0V1_RFIDReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_CfgReq)
                {

                    S0V1_IOCfg(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_CfgAck) {

                    S0V1_AckSetIoCtrCfg(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.EnvDevicesDescripeReq) {

                    S0V1_EnvDevDesReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.Energy2019StateReport)
                {
                    S0V1_Energy2019StateReport(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.Energy2019ArmorHitUpload) {

                    S0V1_Energy2019ArmorHitUpload(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SiloStatusReq) {

                    S0V1_SiloStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SupplyFreedAck) {

                    // A packet with this id and a V3 header goes to S0V3_SupplyFreedAck instead,
                    // and the reload and state report ids below split the same way, so a change to
                    // one supply handler may need the matching change in the other.
                    S0V1_SupplyFreedAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SupplyReloadAck) {

                    S0V1_SupplyReloadAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SupplyStateReport) {

                    S0V1_SupplyStateReport(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.Safety_FlycatAck) {

                    S0V1_SetFlycatStatusAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.Safety_FlycatStatus) {

                    S0V1_FlycatStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SetFlyCatLightAck) {

                    S0V1_FlyCatLightAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CMD_RobotIRCheck)
                {
                    S0V1_RobotIrCheck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ExtToServer)
                {
                    // ExtToServer with a V3 header is routed to S0V3_Communication; only V1
                    // packets reach S0V1_Communication.
                    S0V1_Communication(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.NtpServerIpReq) {

                    // The V1 chain handles NtpServerIpReq, while the V3 chain handles NtpTimeReq;
                    // neither id appears in the other chain.
                    S0V1_NTPServerIp(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CMD_MoudleLifeReq) {

                    S0V1_MoudleLife(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BaseRobotDevCtlCmdAck) {

                    S0V1_BaseRobotDevCtrAck(header, proto_body);
                }
                else if(header.protoid == S0ProtoDef.CAP_PushSensorInfo) {
                    // Each CAP_ id goes to a handler with the S1BattleProto2022 prefix in its
                    // name; the handler names differ from the ids, so search by protoid when
                    // tracing one.
                    S0V1_S1BattleProto2022RobotPushSensorInfo(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CAP_GetCheckCapAck)
                {
                    S0V1_S1BattleProto2022RobotGetCheckCapAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CAP_MeasureStartRsp){
                    S0V1_S1BattleProto2022RobotMeasureStartRsp(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CAP_MeasureStopRsp){
                    S0V1_S1BattleProto2022RobotMeasureStopRsp(header, proto_body);
                }
                else if(header.protoid == S0ProtoDef.NewHeartBeat_Req) {
                    S0V1_S1BattleProto2022RobotNewHeartBeat(header, proto_body);
                }
                else if(header.protoid == S0ProtoDef.ExchangeProClearOreRes)
                {
                    S0V1_S1BattleProto2022ExchangeProClearOreRes(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.EvengyArmorLifeAck)
                {
                    S0V1_EnergyArmorLifeAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.OutPostArmorResetFinish)
                {
                    S0V1_S1BattleProto2023OutPostArmorResetFinish(header, proto_body);
                }else if (header.protoid == S0ProtoDef.RobotNetworkStatus_Rsp)
                {
                    S0V1_S1BattleProto2022RobotNetworkStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.EenrgyAngleReport)
                {
                    S0V1_S1BattleProto2023EnergyAngleReport(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ArmorLifeNewResult)
                {
                    S0V1_RobotArmorLife(header, proto_body);
                }else if (header.protoid == S0ProtoDef.IRArmorSelfCheckAck)
                {
                    S0V1_IRArmorSelfCheckAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BaseRobotDartTargetCtrlAck)
                {
                    S0V1_BaseRobotDartTargetCtrlAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BaseRobotDevReq)
                {
                    S0V1_BaseRobotStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.StudentSerialPortInfos)
                {
                    // This handler is also called from the V3 chain with a ProtoV3Header, so it
                    // has to accept a packet decoded with either header type.
                    S0V1_StudentSerialPortInfos(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.OutPostStatus)
                {
                    S0V1_OutPostStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RobotLoginType)
                {
                    // The RobotLoginType id is routed to S0V1_RobotLoginTypeClearFilter, not to a
                    // login handler; RobotLoginReq is the id the login handler takes.
                    S0V1_RobotLoginTypeClearFilter(header,proto_body);
                }
                else if (header.protoid == S0ProtoDef.ArmorLightInfoWatch)
                {
                    S0V1_ArmorLightInfoWatch(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CAP_SensorTotalEnergy)
                {
                    S0V1_S1BattleProto2023RobotCapSensorTotalEnergy(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BrirerelVTM24SettingRsp)
                {
                    S0V1_S1BattleProto2024RobotVtmSetRsp(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CameraInfoPush)
                {
                    S0V1_S1BattleProto2024CameraInfoPush(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BrirerelMcExchangesMatchModeSetRsp)
                {
                    S0V1_S1BattleProto2024BrirerelMcExchangesMatchModeSetRsp(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BrirerelMcSetExchangesMatchMatchfreqRsp)
                {
                    S0V1_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreqRsp(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RobotSNCodes_Rsp)
                {
                    // RobotSNCodes_Rsp is also handled in the V3 chain through this same V1
                    // handler; there it is kept out of uplink bookkeeping but still
                    // duplicate-checked.
                    S0V1_RobotSNCodesAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SiloEnvCamerasInfo)
                {
                    S0V1_SiloEnvCamerasInfo(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CameraMajorVersionRsq)
                {
                    S0V1_CameraMajorVersionRsq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.MissileDataReq)
                {
                    S0V1_SiloEnvMissleDta(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.DartTargetActionFeedBack)
                {
                    // Also reached from the V3 chain with a V3 header.
                    S0V1_DartTargetActionFeedBack(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.DeviceHMSCommonData)
                {
                    S0V1_DeviceHMSCommonData(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CameraVersionRsp)
                {
                    S0V1_CameraVersionRsq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CameraCountryRsp)
                {
                    S0V1_CameraCountryRsq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RobotChassisEnergySegmentData)
                {
                    S0V1_RobotChassisEnergySegmentData(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.RobotChargeData)
                {
                    // RobotChargeData is the last V1 id tested; a V1 packet with any other id
                    // leaves the method here with no handler called.
                    S0V1_RobotChargeData(header, proto_body);
                }
            }else if ((DecoderSelecType)ev.s0rptype == DecoderSelecType.V3_Decoder)
            {
                // The V3 path follows the V1 one with two differences: bookkeeping is filtered by
                // protocol id instead of pack_type, and every V3 packet, whatever its type, goes
                // through the duplicate check.
                var header = ev.s0rheader as ProtoV3Header;

                // QueryInfoResult and RobotSNCodes_Rsp from sender type 1 are left out of the
                // uplink sets and byte totals; every other sender-type-1 packet on udp_wifi or
                // udp_video is counted as in the V1 path, repeats included.
                if (header.sender.type == 1 && header.protoid != S0ProtoDef.QueryInfoResult && header.protoid != S0ProtoDef.RobotSNCodes_Rsp) {
                    if (ev.channel_type == "udp_wifi" && !m_data.m_wifi_uplink_packets.ContainsKey(header.seqnum))
                        m_data.m_wifi_uplink_packets.Add(header.seqnum, true);

                    if (ev.channel_type == "udp_video" && !m_data.m_video_uplink_packets.ContainsKey(header.seqnum))
                        m_data.m_video_uplink_packets.Add(header.seqnum, true);

                    if (ev.channel_type == "udp_wifi")
                        m_data.m_wifi_uplink_speed += ev.datalen;

                    if (ev.channel_type == "udp_video")
                        m_data.m_video_uplink_speed += ev.datalen;
                }




                // No pack_type exemption applies here, so the ids left out of the bookkeeping
                // above are still checked for duplicates and can be dropped at this point.
                var is_double_packge = Check_For_Duplicate_Packages(header, ev.channel_type);
                if (is_double_packge)
                {
                    return;
                }
                var proto_body = ev.s0rbody;
                // Dispatch by protocol id; a V3 packet with an unlisted id is dropped after the
                // checks above. Unlike the V1 path, a V3 login request is not logged before its
                // handler runs.
                if (header.protoid == S0ProtoDef.RobotLoginReq)
                {
                    S0V3_RobotLoginReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_State) {
                    S0V3_IoCtrState(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_TriggerUpload) {
                    S0V3_IoCtrTrigger(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.EnvHeartBeatReq) {
                    S0V3_EnvHeartBeatReq(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_SetRmMotorsCfgAck) {
                    S0V3_IoCtrSetRmMotorsCfgAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_RmMotorsStatus) {
                    S0V3_IoCtrRmMotorsStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_SetLightsRgbType1Ack) {
                    S0V3_IOCtrSetLightsRgbType1Ack(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_SetLightsRgbType2Ack)
                {
                    S0V3_IOCtrSetLightsRgbType2Ack(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_SetLightsRgbType3Ack)
                {
                    S0V3_IOCtrSetLightsRgbType3Ack(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_SetActuatorAck)
                {
                    S0V3_IOCtrSetActuatorAck(header, proto_body);
                }
                else if(header.protoid == S0ProtoDef.SupplyFreedAck)
                {
                    S0V3_SupplyFreedAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SupplyReloadAck)
                {
                    S0V3_SupplyReloadAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SupplyStateReport)
                {
                    S0V3_SupplyStateReport(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.QueryInfoResult) {
                    // Still dispatched, even though these packets are left out of the uplink
                    // bookkeeping above.
                    S0V3_QueryInfoResult(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BaseRobotDevReq) {
                    S0V3_BaseRobotStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.SetExchangeProCtrCMDAck) {

                    S0V3_ExchangeProCtrAck(header,proto_body);
                }
                else if (header.protoid == S0ProtoDef.ExchangeProLidarInfo) {
                    S0V3_ExchangeProLidarInfo(header,proto_body);
                }
                else if (header.protoid == S0ProtoDef.ExchangeProRealPosition)
                {
                    S0V3_ExchangeProRealPosition(header,proto_body);

                }else if (header.protoid == S0ProtoDef.ExtToServer)
                {
                    S0V3_Communication(header, proto_body);

                }else if (header.protoid == S0ProtoDef.CMD_MARK_DATE_RSP)
                {
                    S0V3_S1BattleProto2022RobotCheckinTimeStamp(header, proto_body);

                }else if (header.protoid == S0ProtoDef.CMD_MoudleLifeReq)
                {
                    S0V3_MoudleLife(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.CAP_PushCAPRTInfo)
                {
                    S0V3_S1BattleProto2022RobotPushCAPRTInfo(header, proto_body);
                }else if (header.protoid == S0ProtoDef.CAP_PushCAPInfo)
                {
                    S0V3_S1BattleProto2022RobotPushCAPInfo(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.IOCtr_CfgReq)
                {
                    S0V3_IOCfg(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.OutPostArmorResetAck)
                {
                    S0V3_S1BattleProto2023OutPostArmorResetAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ExchangeProSetArmSpeedAck)
                {

                    S0V3_ExchangeProSetArmSpeedAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ExchangeProErrorCodeInfo)
                {
                    S0V3_ExchangeProErrorCodeInfo(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.ArmorLifeNewResult)
                {
                    S0V3_RobotArmorLife(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.BaseRobotDartTargetCtrlAck)
                {
                    S0V3_BaseRobotDartTargetCtrlAck(header, proto_body);
                }else if (header.protoid == S0ProtoDef.StudentSerialPortInfos)
                {
                    // This id, OutPostStatus, RobotSNCodes_Rsp and DartTargetActionFeedBack are
                    // the V3 ids routed to S0V1_ handlers, each called with a ProtoV3Header.
                    S0V1_StudentSerialPortInfos(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.OutPostStatus)
                {
                    S0V1_OutPostStatus(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.NtpTimeReq)
                {
                    S0V3NtpTimeReq(header, proto_body);
                }else if (header.protoid == S0ProtoDef.RobotSNCodes_Rsp)
                {
                    S0V1_RobotSNCodesAck(header, proto_body);
                }
                else if (header.protoid == S0ProtoDef.DartTargetActionFeedBack)
                {
                    // DartTargetActionFeedBack is the last V3 id tested; anything else leaves the
                    // method with no handler called.
                    S0V1_DartTargetActionFeedBack(header, proto_body);
                }

            }
        }


        /// <summary>
        /// Entry point for a packet from the server side. The per-channel timestamp goes into
        /// m_server_timestamps rather than m_vistor_timestamps, so server and robot activity are
        /// tracked apart. This path has no duplicate filtering and no byte bookkeeping; the packet
        /// goes straight to at most one S1_ handler, and an unknown id is ignored without a log.
        /// </summary>
        protected override void ProcessS1Packet(ToAdapterSvr_RecvProtoEvent ev)
        {
            m_data.m_server_timestamps[ev.channel_type] = Common.GetCurrTimeStamp();
            // The header and body are carried on the event as objects and cast back here to
            // S1ProtoHeader and byte array.
            var header = ev.s1cheader as S1ProtoHeader;
            var body_bytes = ev.s1cbody as byte[];

            // One ByteBuffer is built over the whole body and passed to whichever handler matches
            // the id.
            var body = new ByteBuffer(body_bytes);

            // Ids that S1ProtoDef names use the name, the others a numeric literal. Every id
            // appears only once, so the order of the branches does not change which handler runs.
            if (header.protoID == S1ProtoDef.ID_S1ProtoLoginAck) {
                S1_RobotLoginAck(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1ProtoHeartBeatAck) {
                S1_RobotHeartBeatAck(header,body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1ProtoRobotNetworkStatusReq) {
                S1_RobotNetworkStatusReq(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1ProtoRobotSNCodesReq)
            {
                S1_RobotSNCodesReq(header,body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022ConfigTabAck) {
                S1_RobotCfgTabAck(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotsDataSync) {

                S1_RobotsDataSync(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022TestTimeDelayDownData) {

                S1_RobotTestDelayDownData(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022TestTimeDelayDownComplete) {

                S1_RobotTestTimeDelayDownComplete(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022CONTROL_CMD_T) {

                S1_CONTROL_CMD_T(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022EnvBaseShellControl) {

                S1_EnvBaseShellCtr(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022IOCtrCfgSet) {

                S1_SetIoCtrCfg(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022IOCtrSetVal) {

                S1_SetIoCtrVal(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022EnvDevicesDescripeAck) {

                S1_EnvDevDescripe(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022Energy2019SetArmLight) {

                S1_Energy2019SetArmLight(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022Energy2020SetArmRotate) {

                S1_Energy2020SetArmRotate(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022Env_Heart_Beat_Ack) {

                S1_Env_Heart_Beat_Ack(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022Energy2019AmorSelfCHeck) {

                S1_Energy2019AmorSelfCHeck(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_SiloCtrlDoor) {

                S1_SiloCtrDoor(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022SiloCtrLedData) {

                S1_DartEnvLed(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_IOCtrSetRmMotorsCfg) {

                S1_IOCtrSetRmMotorsCfg(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_IOCtrSetRmMotorsMoveVal) {

                S1_IOCtrSetRmMotorsVal(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_IOCtrSetLightsRgbType1) {

                S1_IOCtrSetLightsRgbType1(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_IOCtrSetLightsRgbType2) {

                S1_IOCtrSetLightsRgbType2(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_IOCtrSetLightsRgbType3) {

                S1_IOCtrSetLightsRgbType3(header, body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022SupplyReloadReq)
            {
                S1_SupplyReloadReq(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022SupplyFreedReq)
            {
                S1_SupplyFreedReq(header, body);
            }
            else if (header.protoID == 10125)
            {
                // The numeric literal ids are matched exactly like the named ones; this branch and
                // the next hand the same header and buffer to their supply handlers.
                S1_SupplyRestartReq(header, body);
            }
            else if (header.protoID == 10124)
            {
                S1_SupplyResetReq(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022SetFlyCatStatus)
            {
                S1_SetFlyCatStatus(header,body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022SetFlyCatLight)
            {
                S1_SetFlyCatLight(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022BaseLightingEffect)
            {
                S1_BaseLightingEffect(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022IOCtrSetActuator) {

                S1_IOCtrSetActuator(header, body);
            }
            else if (header.protoID == 10138) {

                S1_EnergySetID(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022EnerySetLogoLight) {

                S1_EnergySetLOGORGB(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022QueryRobotInfo) {

                S1_QueryRobotInfo(header, body);
            }
            else if (header.protoID == 10149) {
                S1_EnergyReset(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022ExchangeProCtrCMD) {

                S1_ExchangeProCtrCMD(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022ExchangeProPosition) {

                S1_ExchangeProPosition(header,body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuGameStatus) {

                S1_StuGameStatus(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuGameResult) {
                // The id name and the handler name differ here; the handler is S1_GameResult.
                S1_GameResult(header,body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuRobotCurrentHP) {

                S1_RobotCurrentHP(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuICRABuffDebuffZoneStatus) {

                S1_StuICRABuffDebuffZoneStatus(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuEnvStatus) {

                S1_StuEnvStatus(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuSupplyStatus) {

                S1_StuSupplyStatus(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuWarning) {
                S1_StuWarning(header, body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuMissileRemainingTime) {

                S1_StuMissileRemainingTime(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuRobotBuff) {

                S1_StuRobotBuff(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuAreialEnergy) {
                S1_StuAreialEnergy(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuRobotHurt)
            {
                S1_StuRobotHurt(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuLeftBullet)
            {
                S1_StuLeftBullet(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuRFIDStatus)
            {
                S1_StuRFIDStatus(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuSiloInfo)
            {
                S1_StuSiloInfo(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuTeamRobotsPos)
            {
                S1_StuTeamRobotsPos(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuCustomControlData)
            {
                S1_StuCustomControlData(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuClientSendCMD)
            {
                S1_StuClientSendCMD(header,body);    
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuCommunicationByteData)
            {
                S1_StuCommunicationByteData(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotNtpServerIpAck)
            {
                S1_NtpServerIp(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotMoudleLife)
            {
                S1_S1BattleProto2022RobotMoudleLife(header,body);
            }else if (header.protoID == 10188)
            {
                // Two numeric ids go to the two checkin timestamp handlers: one to the plain
                // handler and one to the Write variant.
                S1_S1BattleProto2022RobotCheckinTimeStamp(header, body);
            }else if (header.protoID == 10292)
            {
                S1_S1BattleProto2022RobotCheckinTimeStampWrite(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotMeasureStartReq)
            {
                S1_S1BattleProto2022RobotMeasureStartReq(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotGetCheckCapReq)
            {
                S1_S1BattleProto2022RobotGetCheckCapReq(header, body);
            }else if( header.protoID == S1ProtoDef.ID_S1BattleProto2022RobotVTMSettingFull)
            {
                S1_S1BattleProto2022RobotVTMSetting(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2024BRIRERELCamera2024Cfg)
            {
                // The full VTM setting id and the 2024 camera config id go to two different VTM
                // handlers.
                S1_S1BattleProto2024RobotVTMSetting24(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022EnergyArmorLife)
            {
                S1_S1BattleProto2022EnergyArmorLife(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023_OutPostArmorResetReq)
            {
                S1_S1BattleProto2023OutPostArmorResetReq(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023StuRadarMarkProgress)
            {
                S1_StuRadarMarkProgress(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022ExchangeProSetArmRunSpeed)
            {
                S1_ExchangeProSetArmSpeed(header,body);
            }else if (header.protoID == 10244)
            {
                // Another numeric literal id; it goes to the energy test mode handler.
                S1_EnergyTestModeSet(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023RobotArmorLife)
            {
                S1_S1BattleProto2023RobotArmorLife(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023IRArmorLightCtrl)
            {
                S1_S1BattleProto2023IRArmorLightCtrl(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023IRArmorSelfCheck)
            {
                S1_S1BattleProto2023IRArmorSelfCheck(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022BaseDartTargetControl)
            {
                S1_S1BattleProto2022BaseDartTargetControl(header, body);
            }
            else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022StuGuardDecisionInfo)
            {
                S1_S1BattleProto2022StuGuardDecisionInfo(header, body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022StuRadarDecisionInfo)
            {
                S1_S1BattleProto2022StuRadarDecisionInfo(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2023RobotClearEnergyValue)
            {
                S1_S1BattleProto2023RobotyCapClearEnergyValue(header,body);
            }else if (header.protoID == 10273)
            {
                S1_S1BattleProto2024BrirerelMcSetExchangesMatchModeSetReq(header,body);
            }else if (header.protoID == S1ProtoDef.ID_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq)
            {
                S1_S1BattleProto2024BrirerelMcSetExchangesMatchMatchfreq(header,body);
            }else if (header.protoID == 10283)
            {
                S1_S1BattleProto2024CameraMajorVersionReq(header,body);
            }else if(header.protoID == S1ProtoDef.ID_S1BattleProto2022DartInfoToSiloEnv)
            {
                S1_DartInfoToSiloEnv(header,body);
            }else if (header.protoID == 10288) {
                S1_S1BattleProto2024CameraVersionReq(header, body);
            }
            else if (header.protoID == S1ProtoDef.ID_S1BattleProto2022_SiloEnvMissleData)
            {
                S1_SimulateMissleData(header, body);
            }
            else if (header.protoID == 10293)
            {
                S1_GetCameraCountryReq(header, body);
            }
            else if(header.protoID == S1ProtoDef.ID_S1BattleProto2023RobotArmorHitedLightSetting)
            {
                // The armor hit light setting is the last id tested; any other id leaves the
                // method with no handler called.
                S1_RobotArmorHitedLightSetting(header, body);
            }
        }




        /// <summary>
        /// Gates the speed publish in UpdateTimers; the PLR publish has its own Timerr below, so
        /// the two keep separate schedules.
        /// </summary>
        Timerr m_timer_network_status_speed = new Timerr();
        Timerr m_timer_network_status_PLR = new Timerr();

        /// <summary>
        /// Field initialisers create both timers before this body runs, so Init can be called on
        /// them here; both get the same 1f setting.
        /// </summary>
        public S0RobotTranslator() {

            m_timer_network_status_speed.Init(1f);
            m_timer_network_status_PLR.Init(1f);
        }
        
        /// <summary>
        /// Advances each timer by AdapterSvr.CurrInstance.DeltaTime. When a timer reports active,
        /// the method resets it and calls that timer's Redis publish method.
        /// </summary>
        protected override void UpdateTimers()
        {
            m_timer_network_status_speed.Tick(AdapterSvr.CurrInstance.DeltaTime);
            if (m_timer_network_status_speed.isActive())
            {
                // Reset comes before the publish call, so the timer is re-armed even if
                // Set_RedisData_Of_Speed throws.
                m_timer_network_status_speed.Reset();
                Set_RedisData_Of_Speed();
            }

            // The second timer is ticked separately; when both fire in the same call, the speed
            // data is set before the PLR data.
            m_timer_network_status_PLR.Tick(AdapterSvr.CurrInstance.DeltaTime);
            if (m_timer_network_status_PLR.isActive())
            {
                m_timer_network_status_PLR.Reset();
                Set_RedisData_Of_PLR();
            }

        }


    }
