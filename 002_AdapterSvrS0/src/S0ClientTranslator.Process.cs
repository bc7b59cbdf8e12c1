/*
 * Translates one client session's traffic in both directions between the S0 client protocol and
 * the S1 server protocol. ProcessS0ClientPacket picks a handler by the client header's protoid.
 * Each S0_ handler casts the body to its client struct, copies the fields into a new S1 proto and
 * sends it to the server through AdapterSvrMgr.Instance.SendS1Proto. ProcessS1Packet wraps the raw
 * server body in a ByteBuffer and picks a handler by protoID. Each S1_ handler unpacks an S1
 * proto, copies it into an S0 struct and sends it to the client through SendS0ClientProto.
 * Per-channel timestamps and login state live in the inherited m_data, and Release tears down the
 * session's channels and UDP entry.
 */
using System;

using static System.Net.Mime.MediaTypeNames;

/// <summary>
/// Per-session translator built on TranslatorVistor. It declares no fields of its own, and every
/// piece of state it reads or writes sits in the inherited m_data or in the AdapterSvrMgr
/// singleton. It overrides Release and the two packet hooks, and each message id is routed to
/// exactly one private handler below.
/// </summary>
public class S0ClientTranslator : TranslatorVistor
{
    public S0ClientTranslator() : base() { }

    /// <summary>
    /// Ends a session for a channel context. base.Release runs first; a null param then stops here
    /// with nothing closed. Otherwise param is used as a DotNetty IChannelHandlerContext, the
    /// paired TCP channel registered in AdapterSvrMgr is looked up, both channels are asked to
    /// close, the TCP and UDP counts are traced, and any UDP endpoint mapped to this channel is
    /// removed from the manager.
    /// </summary>
    public override void Release(Object param)
    {
        // base.Release is called before the null check, so the base class's part of the release
        // happens even when no channel context is given.
        base.Release(param);

        if (param == null) return;

        // 关闭连接
        DotNetty.Transport.Channels.IChannelHandlerContext it = param as DotNetty.Transport.Channels.IChannelHandlerContext;
        // The 'as' cast above gives null for a param that is not an IChannelHandlerContext, and
        // it.Channel would then throw NullReferenceException, so callers must hand over the
        // handler context here. The manager maps the accepting channel to its paired TCP channel,
        // and the null checks below cover a lookup that finds no pair.
        DotNetty.Transport.Channels.IChannel clientChannel = AdapterSvrMgr.Instance.GetKey_S0ClientTCP(it.Channel);
        DotNetty.Transport.Channels.IChannel serverChannel = it.Channel;
        // CloseAsync returns a Task that is not awaited, so Release returns while the channels may
        // still be closing; nothing here waits for or observes a failed close.
        if(clientChannel !=null) 
            clientChannel.CloseAsync();
        if(serverChannel != null)
            serverChannel.CloseAsync();

        // Logs how many TCP pairs the manager holds right after the close requests, which helps
        // trace whether sessions are being released.
        Common._Trace(string.Format("- S0 Client TcpTcp Count {0} (B)", AdapterSvrMgr.Instance.Count_S0ClientTCP()));

        // UDP peers are keyed by endpoint, so the endpoint is first fetched by channel and then
        // removed by that endpoint; a channel with no UDP peer gets null and the removal is
        // skipped.
        System.Net.EndPoint udp = AdapterSvrMgr.Instance.GetKey_S0ClientUDP(it.Channel);
        if (udp != null)
            AdapterSvrMgr.Instance.Remove_S0ClientUDP(udp);
        if (serverChannel != null)
            serverChannel.CloseAsync();

        // Logs the manager's UDP count after the removal, the companion of the TCP count traced
        // above.
        Common._Trace(string.Format("- S0 Client UdpTcp Count {0}", AdapterSvrMgr.Instance.Count_S0ClientUDP()));
    }

    //===================下面的函数都是内部调用的，没有线程同步===================

    protected override void ProcessS0ClientPacket(ToAdapterSvr_RecvProtoEvent ev)
    {
        // 更新计数器
        m_data.m_vistor_timestamps[ev.channel_type] = Common.GetCurrTimeStamp(1);

        // The header is cast to ProtoClientHeader while the body stays an Object; each S0_ handler
        // casts it to the struct it expects, so a body of the wrong type for its protoid throws
        // InvalidCastException inside that handler. The chain is tested in order and the first
        // equal id wins. An id matching no branch is dropped with no reply and no log entry. The
        // timestamp set just above is refreshed for every packet, matched or not.
        ProtoClientHeader pch = (ProtoClientHeader)ev.s0cheader;
        Object pcb = ev.s0cbody;

        // Only this branch writes session identity into m_data (the login request, m_s0_id and
        // m_s0_type); the server's answer is handled later by S1_ClientLoginAck through
        // ProcessS1Packet.
        if (pch.protoid == S0ProtoDef.LoginClientReq)
        {
            S0_ClientLoginReq(pch, pcb);    // 客户端登录请求
        }
        else if (pch.protoid == S0ProtoDef.ClientHeartBeat)
        {
            S0_ClientHeartBeatReq(pch, pcb);       // 心跳包请求
        }
        else if (pch.protoid == S0ProtoDef.GMCommand)
        {
            S0_GMClientCommand(pch, pcb);       // 客户端GM请求
        }
        else if (pch.protoid == S0ProtoDef.SiloCtrlReq)
        {
            S0_SiloEnvCtrReq(pch, pcb);       // 发射塔控制请求
        }
        else if (pch.protoid == S0ProtoDef.C2S_性能体系_Req_设置性能类型)
        {
            S0_性能体系_设置性能类型(pch, pcb);       // 机器人控制类型请求
        }
        else if (pch.protoid == S0ProtoDef.C2S_经济系统_Req_兑换子弹)
        {
            S0_经济系统_兑换子弹(pch, pcb);       // 兑换子弹请求
        }
        else if (pch.protoid == S0ProtoDef.AirplaneCtrlReq)
        {
            S0_AirplaneCtrl(pch, pcb);       // 呼叫空中支援
        }
        else if (pch.protoid == S0ProtoDef.CustomControlData)
        {
            S0_CustomCtrlData(pch, pcb);       // 自定义控制器数据
        }
        else if (pch.protoid == S0ProtoDef.MapClickInfo)
        {
            S0_MapClickInfo(pch, pcb);       // 小地图点击请求
        }
        else if (pch.protoid == S0ProtoDef.TuchuanSpeed)
        {
            S0_VtmSpeedSync(pch, pcb);       //图传速率
        }
        else if (pch.protoid == S0ProtoDef.ClientBuyReviveReq)
        {
            S0_ClientBuyReviveReq(pch, pcb);       //客户端购买复活卡
        }
        else if (pch.protoid == S0ProtoDef.CustomControlDataLenInfo)
        {
            // This id goes to S0BattleProto2023CustomControlDataLenInfo, a handler without the S0_
            // prefix, which still translates client data toward the server like the other branches
            // in this method.
            S0BattleProto2023CustomControlDataLenInfo(pch, pcb); // 客户端自定义控制器数据和接收统计情况
        }
        else if (pch.protoid == S0ProtoDef.ClientNetworkInfoNotify)
        {
            S0_ClientNetworkInfoNotify(pch, pcb); // 客户端图传同步信息
        }
        else if (pch.protoid == S0ProtoDef.MarkDetectResult)
        {
            S0_ClientMarkDetectResult(pch, pcb);
        }
        else if (pch.protoid == S0ProtoDef.PushFeedBackData)
        {
            S0_PushFeedBackData(pch, pcb);
        }
    }

    /// <summary>
    /// Dispatches one server packet. The server timestamp for ev.channel_type is refreshed, the S1
    /// header chooses the handler, and the raw body is wrapped in a ByteBuffer that the chosen S1_
    /// handler reads. ev.s1cheader must be an S1ProtoHeader and ev.s1cbody a byte[], or the casts
    /// below throw InvalidCastException. As on the client side, the first matching id wins and an
    /// unmatched id is dropped silently.
    /// </summary>
    protected override void ProcessS1Packet(ToAdapterSvr_RecvProtoEvent ev)
    {
        // 更新计数器
        m_data.m_server_timestamps[ev.channel_type] = Common.GetCurrTimeStamp(1);

        S1ProtoHeader pch = (S1ProtoHeader)ev.s1cheader;
        // Each packet gets its own ByteBuffer, so no buffer is shared between packets or handlers.
        // Some handlers take Object parameters and cast back, others take S1ProtoHeader and
        // ByteBuffer directly; the typed locals suit both forms unchanged.
        ByteBuffer pcb = new ByteBuffer((byte[])ev.s1cbody);

        if (pch.protoID == S1ProtoDef.ID_S1ProtoLoginAck)
        {
            // The login ack is the one server message whose handler also writes session state
            // (m_data.m_login_ack) besides forwarding to the client.
            S1_ClientLoginAck(pch, pcb);          // 客户端登录回复
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoHeartBeatAck)
        {
            S1_ClientHeartBeatAck(pch, pcb);   // 客户端心跳包回复
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoTeamInfoNotify)
        {
            S1_TeamInfo(pch, pcb);   // 队伍名称
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoTeamLogoNotify)
        {
            S1_TeamLogo(pch, pcb);   // 队伍Logo
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoTeamCampNotify)
        {
            S1_CampInfo(pch, pcb);   // 队伍阵营信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoNetworkInfoNotify)
        {
            S1_NetworkInfoNotify(pch, pcb);   // -通讯状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoTechnicalPauseInfoNotify)
        {
            S1_S1ProtoTechnicalPauseInfoNotify(pch, pcb);   // 技术暂停信息通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoMarkDetectResultAck)
        {
            S1_S1ProtoMarkDetectResultAck(pch, pcb);   // 标记识别结果回复
        }
        else if (pch.protoID == S1ProtoDef.ID_S1ProtoPushFeedbackAck)
        {
            S1_S1ProtoPushFeedbackAck(pch, pcb);   // 反馈数据推送回复
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientsServerBaseSync)
        {
            S1_ClientsServerBaseSync(pch, pcb);   // 机器人基本信息（机器人管理器维护的数据）
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientsServerSync)
        {
            S1_ClientsServerSync(pch, pcb);   // 服务器->客户端(全局数据)
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientsFirstSync)
        {
            S1_ClientsFirstSync(pch, pcb);   // 服务器->客户端(属性数据)
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRobotStatusNotify)
        {
            S1_S1BattleProto2022ClientsRobotStatus(pch, pcb);   // 机器人状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientCurrentProgress)
        {
            S1_ClientGameProgress(pch, pcb);   // 获取比赛进度
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientsRobotModuleErrorInfo)
        {
            // S1_ClientSyncRobotModuleErrorInfo is the only handler in this chain that turns the
            // ByteBuffer's bytes into the client struct without an S1 UnPack step.
            S1_ClientSyncRobotModuleErrorInfo(pch, pcb);   // 机器人上场检测结果信息通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientHitNotify)
        {
            S1_ClientHit(pch, pcb);     // 击打数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientResultDataInfo)
        {
            S1_ClientResultDataInfo(pch, pcb);     // 比赛结果
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProtoBuffAddNotify)
        {
            S1_BuffAdd(pch, pcb);     // Buff增加
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProtoBuffModifyNotify)
        {
            S1_BuffModify(pch, pcb);     // Buff修改
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProtoBuffDelNotify)
        {
            S1_BuffDel(pch, pcb);     // Buff删除
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ReLoginDataSync)
        {
            S1_ReLoginDataSync(pch, pcb);     // 断线重连数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022S2C_PowerStateNotify)
        {
            S1_PowerState(pch, pcb);     // 下发上电通知          
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientBuyBulletAck)
        {
            S1_ClientBuyBullet(pch, pcb);     // 兑换子弹回复        
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientEconomyNotify)
        {
            S1_EconomyNotify(pch, pcb);     // 信用点数据更新
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientShowMessage)
        {
            S1_ShowMessage(pch, pcb);     // 中文提示
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientTalentDataNotify)
        {
            S1_TalentData(pch, pcb);     // 性能体系-数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientSupplySync)
        {
            S1_SupplySync(pch, pcb);     // 兑换站信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientWarningNotify)
        {
            S1_Warning(pch, pcb);     // 哨兵机器人目标警戒提示
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientSHIELDDATA)
        {
            S1_SHIELDDATA(pch, pcb);     // 场地护盾识别
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022SiloDevStatusSyncData)
        {
            S1_SiloDevStatusSync(pch, pcb);     // 发射塔状态信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRobotDeathNotify)
        {
            S1_RobotDeath(pch, pcb);         // 机器人死亡通知
        }
        else if(pch.protoID == S1ProtoDef.ID_S1BattleProto2022EnergyStateChangeNotify)
        {
            S1_EnergyStatusChange(pch, pcb);         // 能量机关状态变化通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022EnergyStateSync)
        {
            S1_EnergyStateSync(pch, pcb);         // 能量机关状态同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProtoRFIDNotify)
        {
            S1_RFIDNotify(pch, pcb);         // RFID读卡通知
        }        
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientKickOffRobotNotify)
        {
            S1_KickOffRobot(pch, pcb);        // 0x0024
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022AirplaneStatusNotify)
        {
            S1_AirplaneStatusInfo(pch, pcb);        //推送Notify空中支援状态信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022RobotResurgenceNotify)
        {
            S1_RobotResurgenceNotify(pch, pcb);        // 机器人重新入场通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022GripperStateNotify)
        {
            S1_GripperState(pch, pcb);        // 机械爪状态通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientBaseRobotDevStatusSyncData)
        {
            S1_ClientBaseRobotDevStatusSync(pch, pcb);        // 基地机器人及设施数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientStatusSync)
        {
            S1_ClientStatusSync(pch, pcb);        // 设施状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientAllClientStatusSync)
        {
            S1_AllClientStatusSync(pch, pcb);        // 所有设施状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientOutpostDeviceStatusSync)
        {
            S1_OutpostDeviceStatusSync(pch, pcb);        // 前哨战机器人及设施数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify)
        {
            S1_SiloEnvDoor(pch, pcb);        // 弹药补给站门状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientMineralInfoSync)
        {
            S1_MineralInfoSync(pch, pcb);        //兑换站矿物信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientMineralExchangeNotify)
        {
            S1_MineralExchangeNotify(pch, pcb);        //矿物交换信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientFlycatStatusSync)
        {
            S1_FlycatStatusSyn(pch, pcb);        // 机器人安全系统状态信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRaderInfoToClient)
        {
            S1_RaderInfoToClient(pch, pcb);        // 机器人目标虚拟点状态信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022StuCommunicationByteData)
        {
            S1_StuCommunicationByteData(pch, pcb);        // 机器人之间通信（裁判系统转发）
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022MapClickInfoNotify)
        {
            S1_MapClickInfoNotify(pch, pcb);        //小地图点击信息通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientCheckInTimeStampNotify)
        {
            S1_CheckInTimeStampNotify(pch, pcb);        //机器人入场时间戳通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientExceptionRobotDataNotify)
        {
            S1_S1BattleProto2022ClientExceptionRobotDataNotify(pch, pcb);        //场上异常机器人信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientExceptionRecoverCardNotify)
        {
            S1_ExceptionRecoverCardNotify(pch, pcb);        //场上异常复活卡通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRecoverCardStatus)
        {
            S1_RecoverCardStatus(pch, pcb);        //场地上复活卡的状态
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientVtmSpeedSync)
        {
            S1_VtmSpeedSync(pch, pcb);        //图传速率同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientServerMapSync)
        {
            S1_ServerMapSync(pch, pcb);        //服务器->客户端(标记进度数据)
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientServerUIMessage)
        {
            S1_ServerUIMessage(pch, pcb);        // “界面通知”
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientWeaponFireNotify)
        {
            S1_WeaponFireNotify(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientExchangeProStateNotify)
        {
            S1_ExchangeProNotify(pch, pcb);        //韩信兑换小助手通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientHoldCenterPointCompleteNotify)
        {
            S1_BattleProto2022ClientHoldCenterPointCompleteNotify(pch, pcb);        //占领中心增益点完成
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientServerRobotsBattleInfoSync)
        {
            S1_BattleProto2023ClientServerRobotsBattleInfoSync(pch, pcb);        //战斗信息同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientTeamSupplyInfoSync)
        {
            S1_BattleProto2023ClientTeamSupplyInfoSync(pch, pcb);        //战队经济系统信息同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientBuyReviveAck)
        {
            S1_BattleProto2023ClientBuyReviveAck(pch, pcb);        //购买复活卡回复
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientGameSysUploadResultNotify)
        {
            S1_BattleProto2023ClientGameSysUploadResultNotify(pch, pcb);        //上传结果给游戏系统通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientTeamControlZoneInfoSync)
        {
            S1_BattleProto2023ClientTeamControlZoneInfoSync(pch, pcb);        //争夺度同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientGuardInPatrolInfoSync)
        {
            S1_BattleProto2023ClientGuardInPatrolInfoSync(pch, pcb);        //哨兵进入巡逻区同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientRobotPathPlanInfo)
        {
            S1_PathPlanInfoToClient(pch, pcb);        //机器人路径信息同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientSingleLadderRewardNotify)
        {
            S1_BattleProto2023ClientSingleLadderRewardNotify(pch, pcb);        //单城争夺机制奖励通知Notify
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientHitRuneInfoSync)
        {
            S1_BattleProto2023ClientHitRuneInfoSync(pch, pcb);        //是否激活中心增益点通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientHitRuneNotifySync)
        {
            S1_BattleProto2023ClientHitRuneNotifySync(pch, pcb);        //击打神符同步
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ExchangeProErrorInfoNotify)
        {
            S1_S1BattleProto2023ExchangeProErrorInfoNotify(pch, pcb);        //异常信息通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023BigRuneHitRecordNotify)
        {
            S1_S1BattleProto2023BigRuneHitRecordNotify(pch, pcb);        // 大符击打记录推送
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientBeAttackedDamageNotify)
        {
            S1_S1BattleProto2023ClientBeAttackedDamageNotify(pch, pcb);        // 受击打伤害详情通知
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023EnergyAngleReport)
        {
            S1_S1BattleProto2023EnergyAngleReport(pch, pcb);        // 大符机甲转动角度推送
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientRobotCustomMessage)
        {
            S1_RobotCustomMessageToClient(pch, pcb);    // 机器人自定义消息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientMapClickTransResult)
        {
            S1_MapClickTransResult(pch, pcb);
        }
        else if(pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRobotExpAddData)
        {
            S1_ExpAddDataNotify(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ExchangeProMineralValueSync)
        {
            S1_ExchangeProMineralValueSync(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientInitRuleParms)
        {
            S1_ClientInitRuleParms(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientGameSystemInfoNotify)
        {
            S1_GameSystemInfoNotify(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2024BRIRERELCamera2024Cfg)
        {
            S1_S1BattleProto2024RobotVTMSetting24(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2023ClientAirplaneCtrlReqResult)
        {
            S1_AirplaneCtrlReqResult(pch, pcb);
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022HeroDeployModeInfoNotify)
        {
            S1_HeroDeployModeInfoNotify(pch, pcb);      // 英雄部署模式信息通知
        }
        else if(pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientFortressGainPointInfo)
        {
            S1_ClientFortressGainPointInfo(pch, pcb);      // 前哨--空中增益点信息
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2022ClientRMUL2025Info)
        {
            S1_ClientRMUL2025Info(pch, pcb);      // 2025 赛形新增素材数据
        }
        else if (pch.protoID == S1ProtoDef.ID_S1BattleProto2024BRIRERELCameraInfoPush)
        {
            S1_BRIRERELCameraInfoPush(pch, pcb);      // 相机风扇转速和机芯温度推送
        }
        else if(pch.protoID == S1ProtoDef.ID_S1BattleProto2025EngineerWirelessChargingEnableSync)
        {
            S1_EngineerWirelessChargingEnableSync(pch, pcb); // 工程无线充电是否激活同步 
        }
    }

    /// <summary>
    /// Turns a client login into an S1 login request. Account and password are both built from
    /// user_id; tid and teamid are chosen from user_id by the ranges and single values below; the
    /// hash is taken from m_data. The request and the client id are stored in m_data before the
    /// send. Example: user_id 45 gives account and password "s0unit_client_45_45", tid 10008 and
    /// teamid 0.
    /// </summary>
    private void S0_ClientLoginReq(Object header, Object body)
    {
        ClientLoginReq cdata = (ClientLoginReq)body;

        // 构建协议包
        S1ProtoLoginReq proto = new S1ProtoLoginReq();

        // user_id fills both placeholders, so the account always reads s0unit_client_<id>_<id>,
        // and the password is set to this same string.
        proto.account = string.Format("s0unit_client_{0}_{1}", cdata.user_id, cdata.user_id);
        proto.version = cdata.client_version;
        proto.password = proto.account;

        // These are separate ifs rather than else-ifs, but the ranges and single ids listed never
        // overlap, so at most one block assigns tid and teamid. An id in none of them, such as
        // 100, keeps whatever values a new S1ProtoLoginReq holds.
        if (cdata.user_id >= 41 && cdata.user_id <= 47)
        {
            proto.tid = 10008;
            proto.teamid = 0;
        }
        // Ids 51 to 57 share tid 10008 with ids 41 to 47 and differ only in teamid, 1 here instead
        // of 0.
        if (cdata.user_id >= 51 && cdata.user_id <= 57)
        {
            proto.tid = 10008;
            proto.teamid = 1;
        }
        //工程0x3C 60
        if (cdata.user_id == 60)
        {
            // From here on every listed id gets teamid 2. Only tid changes between groups: 10006
            // for 60, 71 to 76 and 156 to 167; 10007 for 170 to 179; 10021 for 67 to 70; and 10022
            // for 143.
            proto.tid = 10006;
            proto.teamid = 2;
        }

        //哨兵
        if (cdata.user_id == 156)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 157)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 158)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 159)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 160)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 161)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 162)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 163)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 164)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 165)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 166)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 167)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        // Ids 71 to 76 get the same tid 10006 and teamid 2 as the group just above, even though
        // they sit in a separate list.
        if (cdata.user_id == 71)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 72)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 73)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 74)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 75)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }
        if (cdata.user_id == 76)
        {
            proto.tid = 10006;
            proto.teamid = 2;
        }

        //步兵
        if (cdata.user_id == 170)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 171)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 172)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 173)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 174)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 175)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 176)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 177)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 178)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }
        if (cdata.user_id == 179)
        {
            proto.tid = 10007;
            proto.teamid = 2;
        }

        //飞机
        if (cdata.user_id == 67)
        {
            proto.tid = 10021;
            proto.teamid = 2;
        }
        if (cdata.user_id == 68)
        {
            proto.tid = 10021;
            proto.teamid = 2;
        }
        if (cdata.user_id == 69)
        {
            proto.tid = 10021;
            proto.teamid = 2;
        }
        if (cdata.user_id == 70)
        {
            proto.tid = 10021;
            proto.teamid = 2;
        }

        //哨兵
        if (cdata.user_id == 143)
        {
            proto.tid = 10022;
            proto.teamid = 2;
        }
        // The hash is copied as-is from m_data.m_ip_hash; this handler never computes or sets it,
        // so it carries whatever the session stored there earlier.
        proto.hash = m_data.m_ip_hash;

        // 暂存登录请求
        m_data.m_login_req = proto;
        // The client id and type are stored before the request goes out, so they are already in
        // m_data when the login ack arrives; m_s0_type is always 0 when set from this path.
        m_data.m_s0_id = cdata.user_id;
        m_data.m_s0_type = 0;

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoLoginReq, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards a client heartbeat carrying only clientid; S1_ClientHeartBeatAck copies the
    /// server's s0clientid back into the client reply as clientid.
    /// </summary>
    private void S0_ClientHeartBeatReq(Object header, Object body)
    {
        ClientHeartBeatData cdata = (ClientHeartBeatData)body;

        // 构建协议包
        S1ProtoHeartBeatReq proto = new S1ProtoHeartBeatReq();
        proto.s0clientid = cdata.clientid;
        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoHeartBeatReq, proto, SendProtoType.esp_To_Server);
    }

    private void S0_GMClientCommand(Object header, Object body)
    {
        GameMangerCommand gm = (GameMangerCommand)body;

        // 构建协议包
        S1BattleProto2022ClientGMCommand proto = new S1BattleProto2022ClientGMCommand();

        // The buffer is one byte longer than gm.len and its last byte stays zero, so the decoded
        // string ends in a U+0000 character while proto.len keeps the original length. Example:
        // len 4 with the bytes of "kill" gives a 5-byte buffer, a 5-character string and proto.len
        // 4. A gm.len larger than gm.cmd makes Buffer.BlockCopy throw ArgumentException.
        byte[] cmd = new byte[gm.len + 1];
        Buffer.BlockCopy(gm.cmd, 0, cmd, 0, gm.len);
        proto.cmd = System.Text.Encoding.UTF8.GetString(cmd);
        proto.len = gm.len;
        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientGMCommand, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Copies controlCode, target and teamid unchanged into the S1 silo request; nothing is checked
    /// or translated on the way.
    /// </summary>
    private void S0_SiloEnvCtrReq(Object header, Object body)
    {
        SiloCtrlReq gm = (SiloCtrlReq)body;

        // 构建协议包
        S1BattleProto2022ClientSiloEnvCtrReq proto = new S1BattleProto2022ClientSiloEnvCtrReq();

        proto.controlCode = gm.controlCode;
        proto.target = gm.target;
        proto.teamid = gm.teamid;
        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientSiloEnvCtrReq, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Copies robotid and the fields 目标类型, 性能类型 and 是否设置副武器 unchanged into an S1 talent request for
    /// the server.
    /// </summary>
    private void S0_性能体系_设置性能类型(Object header, Object body)
    {
        C2S_性能体系_Req_设置性能类型 gm = (C2S_性能体系_Req_设置性能类型)body;

        // 构建协议包
        S1BattleProto2022ClientTalentDataReq proto = new S1BattleProto2022ClientTalentDataReq();

        proto.robotid = gm.robotid;
        proto.目标类型 = gm.目标类型;
        proto.性能类型 = gm.性能类型;
        proto.是否设置副武器 = gm.是否设置副武器;

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientTalentDataReq, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// The client fields 兑换类型 and 兑换数量 become type and count of the S1 buy request. The server's
    /// ack comes back through S1_ClientBuyBullet, which forwards only its result.
    /// </summary>
    private void S0_经济系统_兑换子弹(Object header, Object body)
    {
        C2S_经济系统_Req_兑换子弹 gm = (C2S_经济系统_Req_兑换子弹)body;

        // 构建协议包
        S1BattleProto2022ClientBuyBulletReq proto = new S1BattleProto2022ClientBuyBulletReq();

        proto.type = gm.兑换类型;
        proto.count = gm.兑换数量;

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientBuyBulletReq, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards custom controller bytes for a robot. RobotId and DataLen are set first, and the
    /// loop then appends gm.data entries to DataList for as many as proto.DataListLen reports.
    /// gm.data must hold at least that many bytes or the indexing throws IndexOutOfRangeException.
    /// </summary>
    private void S0_CustomCtrlData(object header, object body)
    {
        ClientCustomControlData gm = (ClientCustomControlData)body;

        S1BattleProto2022ClientCustomControlData proto = new S1BattleProto2022ClientCustomControlData();

        proto.RobotId = gm.robotid;
        proto.DataLen = gm.datalen;

        for (int i = 0; i < proto.DataListLen; i++)
        {
            proto.DataList.Add(gm.data[i]);
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientCustomControlData, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Passes robotid and controlCode to the server unchanged; no range or state check is made
    /// here.
    /// </summary>
    private void S0_AirplaneCtrl(Object header, Object body)
    {
        AirplaneCtrlReq gm = (AirplaneCtrlReq)body;

        // 构建协议包
        S1BattleProto2022ClientAirplaneCtrlReq proto = new S1BattleProto2022ClientAirplaneCtrlReq();

        proto.robotid = gm.robotid;
        proto.controlCode = gm.controlCode;

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientAirplaneCtrlReq, proto, SendProtoType.esp_To_Server);
    }

    /// <summary>
    /// Forwards robotId and type of a revive purchase; the ack handler
    /// S1_BattleProto2023ClientBuyReviveAck later sends robotId and type back to the client
    /// together with a result.
    /// </summary>
    private void S0_ClientBuyReviveReq(Object header, Object body)
    {
        ClientBuyReviveReq cdata = (ClientBuyReviveReq)body;

        // 构建协议包
        S1BattleProto2023ClientBuyReviveReq proto = new S1BattleProto2023ClientBuyReviveReq();

        proto.robotId = cdata.robotId;
        proto.type = cdata.type;

        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023ClientBuyReviveReq, proto, SendProtoType.esp_To_Server);
    }

    // 被函数调用,消息都是S1->Client

    private void S1_ClientLoginAck(Object header, Object body)
    {
        // Turns the server's login answer into the client's three-value result and keeps a
        // successful ack in m_data.m_login_ack. elrt_成功 sends 0, elrt_已经登录 sends 1, and every
        // other resultID sends 2. A failed login does not clear an ack stored earlier; it simply
        // leaves it in place.
        S1ProtoLoginAck proto = new S1ProtoLoginAck();
        ClientLoginAck cdata = new ClientLoginAck();

        // UnPack fills proto from the header and ByteBuffer handed over by ProcessS1Packet; nearly
        // every S1_ handler below opens with this same step before copying fields.
        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        if (proto.resultID == e_LoginAck_ResultType.elrt_成功)
        {
            m_data.m_login_ack = proto;     // 暂存客户端登录成功协议
        }

        // 构建协议
        if (proto.resultID == e_LoginAck_ResultType.elrt_成功)
        {
            cdata.result = 0;
        }
        else if (proto.resultID == e_LoginAck_ResultType.elrt_已经登录)
        {
            cdata.result = 1;
        }
        else
        {
            cdata.result = 2;
        }
        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.LoginClientAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientHeartBeatAck(Object header, Object body)
    {
        // Echoes the server's s0clientid back to the client as clientid, the value
        // S0_ClientHeartBeatReq sent up.
        S1ProtoHeartBeatAck proto = new S1ProtoHeartBeatAck();
        ClientHeartBeatDataAck cdata = new ClientHeartBeatDataAck();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.clientid = proto.s0clientid;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ClientHeartBeatAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_TeamInfo(Object header, Object body)
    {
        S1ProtoTeamInfoNotify proto = new S1ProtoTeamInfoNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        S0ProtoTeamInfoNotify cdata;
        cdata = new S0ProtoTeamInfoNotify();
        // The client struct carries a fixed 2000-byte field; the GB2312 bytes of the team text go
        // at the front and the rest stays zero. Example: text that encodes to 30 bytes fills bytes
        // 0 to 29 and leaves 30 to 1999 zero.
        cdata.data = new byte[2000];
        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.data);
        // Text over 2000 encoded bytes is logged through Shell.LogError_Debug and the method
        // returns before sending, so the client gets no team info for that packet.
        if (cdata.data.Length < buffer.Length)
        {
            string err = string.Format("[Client Translator] TeamInfo s0proto data length is oversize(2000)!!! nowsize:{0}", buffer.Length);
            Shell.LogError_Debug(LogType.Log_Other, 0, err);
            return;
        }
        Array.Copy(buffer, 0, cdata.data, 0, buffer.Length);
        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TeamNameAndLogoAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_TeamLogo(Object header, Object body)
    {
        // Follows the S1_TeamInfo pattern with a 15000-byte field but without its size check:
        // encoded data longer than 15000 bytes makes Array.Copy throw ArgumentException. dataLen
        // is copied from the proto, not counted from the encoded bytes, and teamid goes with it.
        S1ProtoTeamLogoNotify proto = new S1ProtoTeamLogoNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        S0ProtoTeamLogoNotify cdata;
        cdata = new S0ProtoTeamLogoNotify();
        cdata.data = new byte[15000];
        cdata.teamid = proto.teamid;
        cdata.dataLen = proto.dataLen;
        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.data);
        Array.Copy(buffer, 0, cdata.data, 0, buffer.Length);
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TeamLogoNotify, cdata, SendProtoType.esp_To_Client);    // 发送协议
    }

    private void S1_CampInfo(Object header, Object body)
    {
        // Encodes the camp text as GB2312 into a 15000-byte field; only that field is set, and
        // encoded text over 15000 bytes makes Array.Copy throw ArgumentException.
        S1ProtoTeamCampNotify proto = new S1ProtoTeamCampNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        S0ProtoTeamCampNotify cdata;
        cdata = new S0ProtoTeamCampNotify();
        cdata.data = new byte[15000];
        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.data);
        Array.Copy(buffer, 0, cdata.data, 0, buffer.Length);
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TeamCampNotify, cdata, SendProtoType.esp_To_Client);    // 发送协议
    }

    private void S1_NetworkInfoNotify(Object header, Object body)
    {
        // Copies robotid and twelve link figures one to one, including the PLR and delay fields;
        // no unit conversion happens, so the values reach the client just as the server sent them.
        S1ProtoNetworkInfoNotify proto = new S1ProtoNetworkInfoNotify();
        NetworkInfoNotify cdata = new NetworkInfoNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.robotid = proto.robotid;
        cdata.wifi_uplink_speed = proto.wifi_uplink_speed;
        cdata.wifi_downlink_speed = proto.wifi_downlink_speed;
        cdata.vt_uplink_speed = proto.vt_uplink_speed;
        cdata.vt_downlink_speed = proto.vt_downlink_speed;
        cdata.wifi_uplink_PLR = proto.wifi_uplink_PLR;
        cdata.wifi_downlink_PLR = proto.wifi_downlink_PLR;
        cdata.vt_uplink_PLR = proto.vt_uplink_PLR;
        cdata.vt_downlink_PLR = proto.vt_downlink_PLR;
        cdata.other_type = proto.other_type;
        cdata.other_PLR = proto.other_PLR;
        cdata.other_delay = proto.other_delay;
        cdata.delay = proto.delay;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.NetworkInfoNotify, cdata, SendProtoType.esp_To_Client);    // 发送协议
    }

    private void S1_ClientBaseRobotDevStatusSync(Object header, Object body)
    {
        BaseRobotDevStatusSyncData cdata;
        cdata = new BaseRobotDevStatusSyncData();

        S1BattleProto2022ClientBaseRobotDevStatusSyncData proto = new S1BattleProto2022ClientBaseRobotDevStatusSyncData();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // The list length is a byte, so at most 255 entries, and the client array is sized to
        // exactly that count. Each entry is built field by field because the S1 names differ from
        // the S0 names, for example DartTargetPosition becomes dartboard_position and
        // DartTargetIsInplace becomes dartboard_inplace.
        byte count = proto.BaseRobotDevStatusListLen;
        cdata.baseRobotDevStatus = new BaseRobotDevStatus[count];
        for (int i = 0; i < count; i++)
        {
            BaseRobotDevStatus temp = new BaseRobotDevStatus();
            temp.online = proto.BaseRobotDevStatusList[i].Online;
            temp.shell_status = proto.BaseRobotDevStatusList[i].ShellStatus;
            temp.dartboard_position = proto.BaseRobotDevStatusList[i].DartTargetPosition;
            temp.dartboard_inplace = proto.BaseRobotDevStatusList[i].DartTargetIsInplace;
            temp.base_shell_one_sensor_status = proto.BaseRobotDevStatusList[i].BaseShellOneSensorStatus;
            temp.base_shell_two_sensor_status = proto.BaseRobotDevStatusList[i].BaseShellTwoSensorStatus;
            temp.base_shell_three_sensor_status = proto.BaseRobotDevStatusList[i].BaseShellThreeSensorStatus;
            temp.base_dartboard_sensor_status = proto.BaseRobotDevStatusList[i].BaseDartboardSensorStatus;
            temp.base_shell_moto_one_block_status = proto.BaseRobotDevStatusList[i].BaseShellMotoOneBlockStatus;
            temp.base_shell_moto_one_online_status = proto.BaseRobotDevStatusList[i].BaseShellMotoOneOnlineStatus;
            temp.base_shell_moto_two_block_status = proto.BaseRobotDevStatusList[i].BaseShellMotoTwoBlockStatus;
            temp.base_shell_moto_two_online_status = proto.BaseRobotDevStatusList[i].BaseShellMotoTwoOnlineStatus;
            temp.base_shell_moto_three_block_status = proto.BaseRobotDevStatusList[i].BaseShellMotoThreeBlockStatus;
            temp.base_shell_moto_three_online_status = proto.BaseRobotDevStatusList[i].BaseShellMotoThreeOnlineStatus;
            temp.base_dartboard_moto_block_status = proto.BaseRobotDevStatusList[i].BaseDartboardMotoBlockStatus;
            temp.base_dartboard_moto_online_status = proto.BaseRobotDevStatusList[i].BaseDartboardMotoOnlineStatus;
            temp.base_shell_selfcheck_status = proto.BaseRobotDevStatusList[i].BaseShellSelfcheckStatus;
            temp.base_dartboard_selfcheck_status = proto.BaseRobotDevStatusList[i].BaseDartboardSelfcheckStatus;
            temp.base_dartboard_move_timeout = proto.BaseRobotDevStatusList[i].BaseDartboardMoveTimeout;
            temp.base_shell_open_timeout = proto.BaseRobotDevStatusList[i].BaseShellOpenTimeout;
            temp.base_shell_close_timeout = proto.BaseRobotDevStatusList[i].BaseShellCloseTimeout;
            temp.dart_board_ir_online = proto.BaseRobotDevStatusList[i].DartBoardIROnline;
            temp.dart_board_broken_err = proto.BaseRobotDevStatusList[i].DartBoard_BrokenErr;
            temp.ir_led_status_left = proto.BaseRobotDevStatusList[i].IRledStatusLeft;
            temp.ir_led_status_right = proto.BaseRobotDevStatusList[i].IRledStatusRight;
            temp.base_shell_moto_one_over_heat = proto.BaseRobotDevStatusList[i].BaseShellMotoOneOverHeat;
            temp.base_shell_moto_two_over_heat = proto.BaseRobotDevStatusList[i].BaseShellMotoTwoOverHeat;
            temp.base_shell_moto_three_over_heat = proto.BaseRobotDevStatusList[i].BaseShellMotoThreeOverHeat;
            temp.base_dartboard_moto_over_heat = proto.BaseRobotDevStatusList[i].BaseDartBoardMotoOverHeat;
            temp.base_shell_moto_one_over_current = proto.BaseRobotDevStatusList[i].BaseShellMotoOneOverCurrent;
            temp.base_shell_moto_two_over_current = proto.BaseRobotDevStatusList[i].BaseShellMotoTwoOverCurrent;
            temp.base_shell_moto_three_over_current = proto.BaseRobotDevStatusList[i].BaseShellMotoThreeOverCurrent;
            temp.base_dartboard_moto_over_current = proto.BaseRobotDevStatusList[i].BaseDartBoardMotoOverCurrent;
            temp.base_shell_moto_one_over_speed = proto.BaseRobotDevStatusList[i].BaseShellMotoOneOverSpeed;
            temp.base_shell_moto_two_over_speed = proto.BaseRobotDevStatusList[i].BaseShellMotoTwoOverSpeed;
            temp.base_shell_moto_three_over_speed = proto.BaseRobotDevStatusList[i].BaseShellMotoThreeOverSpeed;
            temp.base_dartboard_moto_over_speed = proto.BaseRobotDevStatusList[i].BaseDartBoardMotoOverSpeed;
            temp.ntp_timestamp_error = proto.BaseRobotDevStatusList[i].NtpTimeStampError;
            temp.dartboard_servo_error = proto.BaseRobotDevStatusList[i].DartboardServoError;
            temp.led_current_error = proto.BaseRobotDevStatusList[i].LedCurrentError;
            temp.dartboard_servo_errorcode = proto.BaseRobotDevStatusList[i].DartboardServoErrorcode;
            temp.heartbeat_loss_rate_error = proto.BaseRobotDevStatusList[i].HeartBeatLossRateError;
            cdata.baseRobotDevStatus[i] = temp;
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BaseRobotDevSyncAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientStatusSync(Object header, Object body)
    {
        // Forwards one client's status as clientID and status, unchanged.
        ClientStatusSync cdata;
        cdata = new ClientStatusSync();

        S1BattleProto2022ClientStatusSync proto = new S1BattleProto2022ClientStatusSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.clientID = proto.clientID;
        cdata.status = proto.status;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ClientStatus, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_AllClientStatusSync(Object header, Object body)
    {
        AllClientStatusSync cdata;
        cdata = new AllClientStatusSync();

        S1BattleProto2022ClientAllClientStatusSync proto = new S1BattleProto2022ClientAllClientStatusSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Exactly 14 status bytes are copied whatever the proto holds, so proto.status must have
        // at least 14 entries or the read throws IndexOutOfRangeException; the client array is
        // always 14 long.
        cdata.status = new byte[14];
        for (int i = 0; i < 14; i++)
        {
            cdata.status[i] = proto.status[i];
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.AllClientStatus, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_SiloEnvDoor(Object header, Object body)
    {
        // Copies DoorOpenCnt, DoorState and TeamID of the supply station door unchanged.
        SiloEnvDoorOpenCloseNotify cdata;
        cdata = new SiloEnvDoorOpenCloseNotify();

        S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify proto = new S1BattleProto2022ClientSiloEnvDoorOpenCloseNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.DoorOpenCnt = proto.DoorOpenCnt;
        cdata.DoorState = proto.DoorState;
        cdata.TeamID = proto.TeamID;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.SiloEnvDoorOpenCloseNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_OutpostDeviceStatusSync(Object header, Object body)
    {
        // Copies sixteen outpost device fields one to one, covering temperature, motor warnings,
        // IR and magnet states, timeouts and the heartbeat error.
        OutpostDeviceStatusSync cdata = new OutpostDeviceStatusSync();
        S1BattleProto2022ClientOutpostDeviceStatusSync proto = new S1BattleProto2022ClientOutpostDeviceStatusSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.robot_id = proto.robot_id;
        cdata.online = proto.online;
        cdata.status_code = proto.status_code;
        cdata.cur_temperature = proto.cur_temperature;
        cdata.temperature_warning = proto.temperature_warning;
        cdata.spin_speed_ratio = proto.spin_speed_ratio;
        cdata.motor_current_warning = proto.motor_current_warning;
        cdata.motor_online = proto.motor_online;
        cdata.motor_speedover_warning = proto.motor_speedover_warning;
        cdata.dart_board_ir_online = proto.dart_board_ir_online;
        cdata.dart_board_broken_err = proto.dart_board_broken_err;
        cdata.irled_status_left = proto.irled_status_left;
        cdata.irled_status_right = proto.irled_status_right;
        cdata.is_magnet_on = proto.is_magnet_on;
        cdata.action_timeout = proto.action_timeout;
        cdata.heartbeat_error = proto.heartbeat_error;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.OutpostDeviceNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientsServerBaseSync(Object header, Object body)
    {
        ServerBaseSync cdata = new ServerBaseSync();
        S1BattleProto2022ClientsServerBaseSync proto = new S1BattleProto2022ClientsServerBaseSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        //机器人基本信息数据
        Int32 base_count = proto.RobotsSyncDatasLen;
        cdata.robotsBaseSyncData = new RobotBaseDataSync[base_count];
        for (int i = 0; i < base_count; i++)
        {
            // Instead of field copies, each S1 entry is packed into a fresh ByteBuffer and
            // ProtoManager.ByteToStructure builds a RobotBaseDataSync from those bytes. This ties
            // the S0 struct to the S1 packing order, so a field added or moved on one side alone
            // changes what the client reads. The list length comes from RobotsSyncDatasLen while
            // the entries come from RobotsBaseSyncData.
            ByteBuffer devbuff = new ByteBuffer();
            proto.RobotsBaseSyncData[i].Pack(devbuff);
            RobotBaseDataSync temp = ProtoManager.ByteToStructure<RobotBaseDataSync>(devbuff.ToBytes());
            cdata.robotsBaseSyncData[i] = temp;
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ServerBaseSyncAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientsServerSync(Object header, Object body)
    {
        ServerSync cdata = new ServerSync();
        S1BattleProto2022ClientsServerSync proto = new S1BattleProto2022ClientsServerSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // The elapsed and remaining times and 中心增益点冷却时间, taken from CenterPointCoolTime, are plain
        // copies; the team and robot lists below use the pack-and-convert path of
        // S1_ClientsServerBaseSync.
        cdata.passTime = proto.PassTime;
        cdata.leftTime = proto.LeftTime;
        cdata.中心增益点冷却时间 = proto.CenterPointCoolTime;

        // TeamInfosLen and RobotsSyncDatasLen each size their own array, so an empty list gives a
        // zero-length array rather than null.
        Int32 teaminfo_count = proto.TeamInfosLen;
        cdata.teaminfo = new TeamInfo[teaminfo_count];
        for (int i = 0; i < teaminfo_count; i++)
        {
            ByteBuffer devbuff = new ByteBuffer();
            proto.TeamInfos[i].Pack(devbuff);
            TeamInfo temp = ProtoManager.ByteToStructure<TeamInfo>(devbuff.ToBytes());
            cdata.teaminfo[i] = temp;
        }

        Int32 robot_count = proto.RobotsSyncDatasLen;
        cdata.robotsSyncData = new RobotSyncData[robot_count];
        for (int i = 0; i < robot_count; i++)
        {
            ByteBuffer devbuff = new ByteBuffer();
            proto.RobotsSyncDatas[i].Pack(devbuff);
            RobotSyncData temp = ProtoManager.ByteToStructure<RobotSyncData>(devbuff.ToBytes());
            cdata.robotsSyncData[i] = temp;
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ServerSyncAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2022ClientsRobotStatus(Object header, Object body)
    {
        RobotStatusNotify cdata;
        cdata = new RobotStatusNotify();

        S1BattleProto2022ClientRobotStatusNotify proto = new S1BattleProto2022ClientRobotStatusNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Copies ten robot status fields one to one. The same RobotStatusNotify struct is also
        // produced inside S1_ClientsFirstSync, where it is built by pack-and-convert instead of
        // these field copies.
        cdata.robotUserId = proto.RobotUserId;
        cdata.connState = proto.ConnState;
        cdata.joinState = proto.JoinState;
        cdata.survivalState = proto.SurvivalState;
        cdata.deathSubState = proto.DeathSubState;
        cdata.wifiWeak = proto.WifiWeak;
        cdata.moduleOnline = proto.ModuleOnline;
        cdata.batteryLow = proto.BatteryLow;
        cdata.idConflict = proto.IdConflict;
        cdata.isCanReliveByClient = proto.IsCanReliveByClient;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotStatusNotifiy, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientsFirstSync(Object header, Object body)
    {
        FirstSync cdata;
        cdata = new FirstSync();

        S1BattleProto2022ClientsFirstSync proto = new S1BattleProto2022ClientsFirstSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // gameMode is a plain copy; the single BattleFirstData block below goes through the
        // pack-and-convert path into a BattleFirstData struct.
        cdata.gameMode = proto.GameMode;

        ByteBuffer devbuff = new ByteBuffer();
        proto.BattleFirstData.Pack(devbuff);
        cdata.battleFirstData = ProtoManager.ByteToStructure<BattleFirstData>(devbuff.ToBytes());

        // RobotsNum sizes both robotsFirstData and robotstatus, so proto.RobotStatus must hold at
        // least as many entries as RobotsFirstData; ClientNum sizes clinetStatus on its own.
        // devbuff is replaced by a new ByteBuffer for every entry, so packed bytes never pile up
        // across entries.
        int count = proto.RobotsNum;
        cdata.robotsFirstData = new RobotFirstData[count];
        for (int i = 0; i < count; i++)
        {
            devbuff = new ByteBuffer();
            proto.RobotsFirstData[i].Pack(devbuff);
            cdata.robotsFirstData[i] = ProtoManager.ByteToStructure<RobotFirstData>(devbuff.ToBytes());
        }

        int clientcount = proto.ClientNum;
        cdata.clinetStatus = new byte[clientcount];
        for (int i = 0; i < clientcount; ++i)
        {
            cdata.clinetStatus[i] = proto.ClientsStatus[i];
        }

        cdata.robotstatus = new RobotStatusNotify[count];
        for (int i = 0; i < count; ++i)
        {
            devbuff = new ByteBuffer();
            proto.RobotStatus[i].Pack(devbuff);
            cdata.robotstatus[i] = ProtoManager.ByteToStructure<RobotStatusNotify>(devbuff.ToBytes());
        }

        // courtYawOffset is copied last and is independent of the robot and client counts above.
        cdata.courtYawOffset = proto.CourtYawOffset;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.FirstSyncAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientGameProgress(Object header, Object body)
    {
        CurrentProgress cdata;
        cdata = new CurrentProgress();

        S1BattleProto2022ClientCurrentProgress proto = new S1BattleProto2022ClientCurrentProgress();
        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // The proto is unpacked and then packed again whole, and those bytes become the
        // CurrentProgress struct; the object created at the top of the method is replaced by this
        // conversion result.
        ByteBuffer devbuff = new ByteBuffer();
        proto.Pack(devbuff);
        cdata = ProtoManager.ByteToStructure<CurrentProgress>(devbuff.ToBytes());

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.CurGameProgressAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientSyncRobotModuleErrorInfo(Object header, Object body)
    {
        RobotModuleErrorInfo cdata;

        cdata = new RobotModuleErrorInfo();
        // No UnPack happens here: the header is unused, and the ByteBuffer's bytes are turned
        // straight into RobotModuleErrorInfo, so the wire body and the S0 struct must share one
        // layout. The new object made just above is replaced by this result.
        cdata = ProtoManager.ByteToStructure<RobotModuleErrorInfo>(((ByteBuffer)body).ToBytes());

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.SyncRobotModuleErrorInfo, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientHit(Object header, Object body)
    {
        HitNotify cdata = new HitNotify();
        S1BattleProto2022ClientHitNotify proto = new S1BattleProto2022ClientHitNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // 上发打击事件数据
        ByteBuffer buff = new ByteBuffer();
        proto.Pack(buff);
        cdata = ProtoManager.ByteToStructure<HitNotify>(buff.ToBytes());

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.HitNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientResultDataInfo(Object header, Object body)
    {
        ResultDataInfo cdata = new ResultDataInfo();
        S1BattleProto2022ClientResultDataInfo proto = new S1BattleProto2022ClientResultDataInfo();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.webGameId = proto.WebGameId;
        cdata.GameID = proto.GameID;
        cdata.gameOverReasonID = proto.GameOverReasonId;
        // Game-over reason bytes are copied into an array sized by GameOverReasonListLen; an empty
        // list gives a zero-length array.
        Int32 reasonCount = proto.GameOverReasonListLen;
        cdata.gameOverReason = new byte[reasonCount];
        for (int i = 0; i < reasonCount; i++)
        {
            cdata.gameOverReason[i] = proto.GameOverReason[i];
        }
        cdata.startTime = proto.StartTime;
        cdata.durationTime = proto.DurationTime;
        cdata.gameOrder = proto.GameOrder;
        cdata.total_round = proto.TotalRound;

        // Records are copied into an int array sized by RecordsListLen; the score, HP, warning,
        // hit and count fields that follow are one-to-one copies per side.
        Int32 recordCount = proto.RecordsListLen;
        cdata.records = new int[recordCount];
        for (int i = 0; i < recordCount; i++)
        {
            cdata.records[i] = proto.Records[i];
        }
        cdata.winner = proto.Winner;
        cdata.ScoreRed = proto.ScoreRed;
        cdata.ScoreBlue = proto.ScoreBlue;
        cdata.redCurrentHP = proto.RedCurrentHp;
        cdata.blueCurrentHP = proto.BlueCurrentHp;
        cdata.redTotalHP = proto.RedTotalHp;
        cdata.blueTotalHP = proto.BlueTotalHp;
        cdata.redWarning1 = proto.RedWarning1;
        cdata.redWarning2 = proto.RedWarning2;
        cdata.redWarning3 = proto.RedWarning3;
        cdata.blueWarning1 = proto.BlueWarning1;
        cdata.blueWarning2 = proto.BlueWarning2;
        cdata.blueWarning3 = proto.BlueWarning3;
        cdata.redHits = proto.RedHits;
        cdata.blueHits = proto.BlueHits;
        cdata.redRuneCount = proto.RedRuneCount;
        cdata.blueRuneCount = proto.BlueRuneCount;
        cdata.redKillCount = proto.RedKillCount;
        cdata.blueKillCount = proto.BlueKillCount;
        cdata.redDartHitCount = proto.RedDartHitCount;
        cdata.blueDartHitCount = proto.BlueDartHitCount;
        cdata.redShootSmallCount = proto.RedShootSmallCount;
        cdata.redShootBigCount = proto.RedShootBigCount;
        cdata.blueShootSmallCount = proto.BlueShootSmallCount;
        cdata.blueShootBigCount = proto.BlueShootBigCount;

        // The victory point pair per side and the guard lives, snipe, radar and call counts are
        // plain copies; none of these values is derived or checked here.
        cdata.redVictoryPoint = proto.redVictoryPoint;
        cdata.redVictoryPointMax = proto.redVictoryPointMax;
        cdata.blueVictoryPoint = proto.blueVictoryPoint;
        cdata.blueVictoryPointMax = proto.blueVictoryPointMax;
        cdata.redGuardLeftLives = proto.RedGuardLeftLives;
        cdata.blueGuardLeftLives = proto.BlueGuardLeftLives;
        cdata.guardFixedLives = proto.GuardFixedLives;
        cdata.redSnipeSuccCount = proto.RedSnipeSuccCount;
        cdata.redRadarBuffDoubleUsedCount = proto.RedRadarBuffDoubleUsedCount;
        cdata.redUavCallCount = proto.RedUavCallCount;
        cdata.blueSnipeSuccCount = proto.BlueSnipeSuccCount;
        cdata.blueRadarBuffDoubleUsedCount = proto.BlueRadarBuffDoubleUsedCount;
        cdata.blueUavCallCount = proto.BlueUavCallCount;

        // Per-robot results use the pack-and-convert path into RobotDataInfo, sized by RobotsNum.
        Int32 robotCount = proto.RobotsNum;
        cdata.RobotsInfo = new RobotDataInfo[robotCount];
        for (int i = 0; i < robotCount; i++)
        {
            ByteBuffer devbuff = new ByteBuffer();
            proto.RobotsInfos[i].Pack(devbuff);
            RobotDataInfo temp = ProtoManager.ByteToStructure<RobotDataInfo>(devbuff.ToBytes());
            cdata.RobotsInfo[i] = temp;
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ResultDataAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BuffAdd(Object header, Object body)
    {
        BuffDataSync cdata;
        cdata = new BuffDataSync();

        S1BattleProtoBuffAddNotify proto = new S1BattleProtoBuffAddNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // msg_params is a string on the S1 side and becomes GB2312 bytes for the client's fixed
        // 128-byte field; text over 128 bytes makes Array.Copy throw ArgumentException, and unused
        // bytes stay zero.
        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.msg_params);

        cdata.role_s0id = proto.player_uid;
        cdata.buff_uid = proto.buff_uid;
        cdata.buff_tid = proto.buff_tid;
        cdata.buff_level = proto.buff_level;
        cdata.buff_visible = proto.buff_visible;
        cdata.buff_max_time = proto.buff_max_time;
        cdata.buff_left_time = proto.buff_left_time;
        // operation tags the shared BuffDataSync message: 1 here for add, 2 in S1_BuffModify and 0
        // in S1_BuffDel. All three are sent under S0ProtoDef.BuffDataSync, so this value alone
        // lets the client tell them apart.
        cdata.operation = 1;
        cdata.msg_params = new byte[128];
        Array.Copy(buffer, cdata.msg_params, buffer.Length);

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BuffDataSync, cdata, SendProtoType.esp_To_Client);
    }

    /// <summary>
    /// Same copy as S1_BuffAdd except that operation is 2; when a field changes in one of these two
    /// handlers, the other needs the same change.
    /// </summary>
    private void S1_BuffModify(Object header, Object body)
    {
        BuffDataSync cdata;
        cdata = new BuffDataSync();

        S1BattleProtoBuffModifyNotify proto = new S1BattleProtoBuffModifyNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.msg_params);

        cdata.role_s0id = proto.player_uid;
        cdata.buff_uid = proto.buff_uid;
        cdata.buff_tid = proto.buff_tid;
        cdata.buff_level = proto.buff_level;
        cdata.buff_visible = proto.buff_visible;
        cdata.buff_max_time = proto.buff_max_time;
        cdata.buff_left_time = proto.buff_left_time;
        cdata.operation = 2;
        cdata.msg_params = new byte[128];
        Array.Copy(buffer, cdata.msg_params, buffer.Length);

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BuffDataSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BuffDel(Object header, Object body)
    {
        BuffDataSync cdata;
        cdata = new BuffDataSync();

        S1BattleProtoBuffDelNotify proto = new S1BattleProtoBuffDelNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // A delete carries only role_s0id and buff_uid with operation 0; tid, level, visibility,
        // times and msg_params stay at the struct's defaults.
        cdata.role_s0id = proto.player_uid;
        cdata.buff_uid = proto.buff_uid;
        cdata.operation = 0;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BuffDataSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ReLoginDataSync(Object header, Object body)
    {
        ReLoginDataSync cdata;
        cdata = new ReLoginDataSync();

        S1BattleProto2022ReLoginDataSync proto = new S1BattleProto2022ReLoginDataSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Clamping buff_count to 8 keeps the loop inside the eight-slot buffs array, and it
        // changes proto.buff_count itself. Example: a count of 11 copies the first 8 buffs; a
        // count of 3 fills slots 0 to 2 and leaves slots 3 to 7 default-valued.
        if (proto.buff_count > 8)
        {
            proto.buff_count = 8;
        }
        cdata.role_s0id = proto.role_s0id;
        cdata.buffs = new ReLoginBuff[8];
        for (int i = 0; i < proto.buff_count; ++i)
        {
            byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.buff_msg_params[i]);

            // The per-buff values come from parallel arrays (buff_uids, buff_tids, buff_levels and
            // so on), all read at the same index i, so each must hold at least buff_count entries.
            cdata.buffs[i].buff_uid = proto.buff_uids[i];
            cdata.buffs[i].buff_tid = proto.buff_tids[i];
            cdata.buffs[i].buff_level = proto.buff_levels[i];
            cdata.buffs[i].buff_visible = proto.buff_visibles[i];
            cdata.buffs[i].buff_max_time = proto.buff_max_time[i];
            cdata.buffs[i].buff_left_time = proto.buff_left_time[i];
            // Each buff text gets a 32-byte field; GB2312 text longer than 32 bytes makes
            // Array.Copy throw ArgumentException.
            cdata.buffs[i].buff_msg_params = new byte[32];

            Array.Copy(buffer, cdata.buffs[i].buff_msg_params, buffer.Length);
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ReLoginDataSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_PowerState(Object header, Object body)
    {
        S2C_设备上电状态_Notify cdata;      //客户端上电状态通知
        cdata = new S2C_设备上电状态_Notify();

        S1BattleProto2022S2C_PowerStateNotify proto = new S1BattleProto2022S2C_PowerStateNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // ChassisPowerState, GimbalPowerState and ShooterPowerState map onto 底盘通电状态, 云台通电状态 and
        // 发射机构通电状态 for the given clientid.
        cdata.clientid = proto.ClientId;
        cdata.底盘通电状态 = proto.ChassisPowerState;
        cdata.云台通电状态 = proto.GimbalPowerState;
        cdata.发射机构通电状态 = proto.ShooterPowerState;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.S2C_设备上电状态_Notify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientBuyBullet(object header, object body)
    {
        S2C_经济系统_Ack_兑换子弹 cdata;

        cdata = new S2C_经济系统_Ack_兑换子弹();

        S1BattleProto2022ClientBuyBulletAck proto = new S1BattleProto2022ClientBuyBulletAck();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Only result is forwarded to the client; the request's type and count are not sent back
        // in this ack.
        cdata.result = proto.result;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.S2C_经济系统_Ack_兑换子弹, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_EconomyNotify(object header, object body)
    {
        S2C_经济系统_Notify_数据 cdata;

        cdata = new S2C_经济系统_Notify_数据();

        S1BattleProto2022ClientEconomyNotify proto = new S1BattleProto2022ClientEconomyNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards the money value with its clientid and type unchanged.
        cdata.clientid = proto.clientid;
        cdata.type = proto.type;
        cdata.money = proto.money;

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.S2C_经济系统_Notify_数据, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ShowMessage(Object header, Object body)
    {
        ShowMessage cdata = new ShowMessage();
        S1BattleProto2022ClientShowMessage proto = new S1BattleProto2022ClientShowMessage();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // msg_params travels as GB2312 bytes in a 256-byte field; longer text makes Array.Copy
        // throw ArgumentException, and unused bytes stay zero. teamid, msg_type and msg_enum are
        // plain copies.
        byte[] buffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(proto.msg_params);

        cdata.teamid = proto.teamid;
        cdata.msg_type = proto.msg_type;
        cdata.msg_enum = proto.msg_enum;
        cdata.msg_params = new byte[256];
        Array.Copy(buffer, cdata.msg_params, buffer.Length);

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ShowMessage, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_TalentData(Object header, Object body)
    {
        S2C_性能体系_Notify_数据 cdata;

        cdata = new S2C_性能体系_Notify_数据();

        S1BattleProto2022ClientTalentDataNotify proto = new S1BattleProto2022ClientTalentDataNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Exactly three 性能体系_数据 entries are always sent, read from proto.data[0] to [2] with no
        // count check, so proto.data must hold at least three. Each entry is a new object filled
        // field by field.
        cdata.data = new 性能体系_数据[3];

        cdata.robotid = proto.robotid;
        cdata.isBalance = proto.isBalance;
        cdata.ctrlType = proto.ctrlType;
        cdata.isTempAutomaticCtrl = proto.isTempAutomaticCtrl;
        cdata.canChangeManualCtrl = proto.canChangeManualCtrl;

        for (int i = 0; i < 3; i++)
        {
            cdata.data[i] = new 性能体系_数据();
            cdata.data[i].性能类型 = proto.data[i].性能类型;
            cdata.data[i].性能等级 = proto.data[i].性能等级;
            cdata.data[i].血量上限 = proto.data[i].血量上限;
            cdata.data[i].底盘功率上限 = proto.data[i].底盘功率上限;
            cdata.data[i].枪口热量上限 = proto.data[i].枪口热量上限;
            cdata.data[i].枪口热量每秒冷却值 = proto.data[i].枪口热量每秒冷却值;
            cdata.data[i].射击初速度上限 = proto.data[i].射击初速度上限;
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.S2C_性能体系_Notify_数据, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_SupplySync(Object header, Object body)
    {
        SupplySync cdata = new SupplySync();
        S1BattleProto2022ClientSupplySync proto = new S1BattleProto2022ClientSupplySync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Scalar supply fields are copied one to one; the two lists below are sized by
        // ErrorCodeArrListLen and RfidRobotIdListLen, so an empty list gives a zero-length array,
        // not null.
        cdata.supplyId = proto.SupplyId;
        cdata.connect = proto.Connect;
        cdata.state = proto.State;

        cdata.usableBullets = proto.UsableBullets;
        cdata.usedBullets = proto.UsedBullets;
        cdata.readyBox = proto.ReadyBox;
        cdata.freedBox = proto.FreedBox;

        cdata.timespan = proto.Timespan;
        cdata.nextaddBullets = proto.NextaddBullets;
        cdata.makerRobotid = proto.MakerRobotid;
        cdata.makeBullets = proto.MakeBullets;

        cdata.errorCodeArr = new Int32[proto.ErrorCodeArrListLen];

        for (int i = 0; i < proto.ErrorCodeArrListLen; i++)
        {
            cdata.errorCodeArr[i] = proto.ErrorCodeArrList[i];
        }
        cdata.rfid_robotIdArr = new Int32[proto.RfidRobotIdListLen];

        for (int i = 0; i < proto.RfidRobotIdListLen; i++)
        {
            cdata.rfid_robotIdArr[i] = proto.RfidRobotIdList[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.UpdateSupplyDataSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_Warning(Object header, Object body)
    {
        WarningNotify cdata;        //哨兵机器人目标警戒提示
        cdata = new WarningNotify();

        S1BattleProto2022ClientWarningNotify proto = new S1BattleProto2022ClientWarningNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // The server's warningCount lands in the client's yellowWarningCount; the other six fields
        // keep their names.
        cdata.robotID = proto.robotID;
        cdata.type = proto.type;
        cdata.team = proto.team;
        cdata.hpChangePercent = proto.hpChangePercent;
        cdata.maskTimeSelf = proto.maskTimeSelf;
        cdata.maskTimeOthers = proto.maskTimeOthers;
        cdata.yellowWarningCount = proto.warningCount;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.WarningAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_SHIELDDATA(Object header, Object body)
    {
        SHIELDDATA cdata;
        cdata = new SHIELDDATA();

        S1BattleProto2022ClientSHIELDDATA proto = new S1BattleProto2022ClientSHIELDDATA();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards both shield flags, both shield values and shieldMax unchanged.
        cdata.redHasShield = proto.redHasShield;
        cdata.blueHasShield = proto.blueHasShield;
        cdata.redShield = proto.redShield;
        cdata.blueShield = proto.blueShield;
        cdata.shieldMax = proto.shieldMax;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ShieldData, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_SiloDevStatusSync(Object header, Object body)
    {
        SiloDevStatusSyncData cdata;

        cdata = new SiloDevStatusSyncData();
        // The client struct always has two silo slots, filled up to SiloDevStatusSyncDataListLen.
        // One entry leaves slot 1 default-valued, and a count above 2 makes the assignment throw
        // IndexOutOfRangeException.
        cdata.silotDevStatus = new SiloDevStatus[2];

        S1BattleProto2022SiloDevStatusSyncData proto = new S1BattleProto2022SiloDevStatusSyncData();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        for (int i = 0; i < proto.SiloDevStatusSyncDataListLen; i++)
        {
            S1BattleProto2022SiloDevStatus temp = proto.SiloDevStatusDataList[i];

            SiloDevStatus devStatus;
            devStatus = new SiloDevStatus();

            devStatus.online = temp.Online;
            devStatus.door_status = temp.DoorStatus;
            devStatus.floor_status = temp.FloorStatus;
            devStatus.speed = temp.Speed;
            devStatus.angle = temp.Angle;
            devStatus.target = temp.Target;
            devStatus.countdown_time = temp.CountdownTime;
            devStatus.shoot_check_countdown_time = temp.ShootCheckCountdownTime;
            devStatus.opened_time_count = temp.OpenedTimeCount;
            devStatus.is_detection_windows = temp.IsDetectionWindows;
            devStatus.missileCount = temp.MissileCount;
            devStatus.is_can_open = temp.IsCanOpen;
            devStatus.silo_cooldown = temp.SiloCooldown;
            devStatus.silo_error_code = temp.SiloErrorCode;
            devStatus.missile_hit_count = temp.MissileHitCount;

            devStatus.error_gate_sensor_up = temp.ErrorGateSensorUp;
            devStatus.error_gate_sensordown = temp.ErrorGateSensorDown;
            devStatus.error_baseboard_sensor = temp.ErrorBaseBoardSensor;
            devStatus.error_gate_sensorboth = temp.ErrorGateSensorBoth;
            devStatus.error_motor_broken = temp.ErrorMotorBroken;
            devStatus.error_brake_const_no = temp.ErrorBrakeConstNo;
            devStatus.error_brake_const_yes = temp.ErrorBrakeConstYes;
            devStatus.error_facing_obstacle = temp.ErrorFacingObstacle;
            devStatus.error_emergency_stop = temp.ErrorEmergencyStop;
            devStatus.error_motor_overheat = temp.ErrorMotorOverHeat;
            devStatus.error_close_overtime = temp.ErrorCloseOverTime;
            devStatus.error_open_overtime = temp.ErrorOpenOverTime;
            // Two names change here: OptionalHitTargets becomes canHitTarget and NextOpenCoolDown
            // becomes silo_gamecooldown; the camera error flags copy across by matching names.
            devStatus.canHitTarget = temp.OptionalHitTargets;
            devStatus.silo_gamecooldown = temp.NextOpenCoolDown;
            devStatus.cameras_frame_rate_error = temp.CamerasFrameRateError;
            devStatus.cameras_mark_error = temp.CamerasMarkError;
            devStatus.cameras_ofline_error = temp.CamerasOflineError;
            devStatus.cameras_over_heat_error = temp.CamerasOverHeatError;
            devStatus.cameras_timestam_error = temp.CamerasTimeStamError;
            //22新增字段
            devStatus.camersa_no_frame_error = temp.CamersaNoFrameError;
            devStatus.cameras_work_error = temp.CamerasWorkError;

            cdata.silotDevStatus[i] = devStatus;
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.SiloDevDataSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RobotDeath(Object header, Object body)
    {
        RobotDeathNotify cdata;        //机器人死亡Notify
        cdata = new RobotDeathNotify();

        S1BattleProto2022ClientRobotDeathNotify proto = new S1BattleProto2022ClientRobotDeathNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards victim, killer, reason, the first-blood flag and kill_count unchanged.
        cdata.robotid_death = proto.robotid_death;
        cdata.robotid_killer = proto.robotid_killer;
        cdata.deathReason = proto.deathReason;
        cdata.bFirstBlood = proto.bFirstBlood;
        cdata.kill_count = proto.kill_count;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotDeathNotify, cdata, SendProtoType.esp_To_Client);
    }

    /// <summary>
    /// Takes typed parameters, so UnPack needs no casts. RingSum, AtkBuffVal and the other
    /// capitalised S1 fields map one to one onto the client's field names.
    /// </summary>
    private void S1_EnergyStatusChange(S1ProtoHeader header, ByteBuffer body)
    {
        RuneNotify cdata = new RuneNotify();
        S1BattleProto2022EnergyStateChangeNotify proto = new S1BattleProto2022EnergyStateChangeNotify();

        proto.UnPack(header, body);

        cdata.runeId = proto.runeId;
        cdata.state = proto.state;
        cdata.ringSum = proto.RingSum;
        cdata.atkBuffVal = proto.AtkBuffVal;
        cdata.defBuffVal = proto.DefBuffVal;
        cdata.beforeState = proto.BeforeState;
        cdata.BaseDefBuffVal = proto.BaseDefBuffVal;
        cdata.OutpostDefBuffVal = proto.OutpostDefBuffVal;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RuneNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_EnergyStateSync(S1ProtoHeader header, ByteBuffer body)
    {
        // Copies sixteen rune sync fields, among them the five armor states armor0 to armor4; the
        // S1 rlogo_state becomes rlogostate.
        RuneSync cdata = new RuneSync();
        S1BattleProto2022EnergyStateSync proto = new S1BattleProto2022EnergyStateSync();

        proto.UnPack(header, body);

        cdata.runeId = proto.runeId;
        cdata.connect = proto.connect;
        cdata.state = proto.state;
        cdata.round = proto.round;
        cdata.time = proto.time;
        cdata.error = proto.error;
        cdata.armor0 = proto.armor0;
        cdata.armor1 = proto.armor1;
        cdata.armor2 = proto.armor2;
        cdata.armor3 = proto.armor3;
        cdata.armor4 = proto.armor4;
        cdata.rlogostate = proto.rlogo_state;
        cdata.motor = proto.motor;
        cdata.availble_countdown = proto.availble_countdown;
        cdata.bigRuneCouldCnt = proto.bigRuneCouldCnt;
        cdata.bigActivatingCountdown = proto.bigActivatingCountdown;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RuneSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RFIDNotify(Object header, Object body)
    {
        RFIDNotify cdata = new RFIDNotify();
        S1BattleProtoRFIDNotify proto = new S1BattleProtoRFIDNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // 上发RFID数据
        cdata.s0id = proto.s0id;
        cdata.flag = proto.flag;
        cdata.type = proto.type;
        cdata.area = proto.area;
        cdata.data0 = proto.data0;
        cdata.data1 = proto.data1;
        cdata.data2 = proto.data2;
        cdata.data3 = proto.data3;
        cdata.data4 = proto.data4;
        cdata.data5 = proto.data5;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RFIDNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_KickOffRobot(Object header, Object body)
    {
        KickOffRobotNotify cdata = new KickOffRobotNotify();
        S1BattleProto2022ClientKickOffRobotNotify proto = new S1BattleProto2022ClientKickOffRobotNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards RobotID and Reason of a kick-off unchanged.
        cdata.robotID = proto.RobotID;
        cdata.reason = proto.Reason;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.KickOffRobotNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_AirplaneStatusInfo(Object header, Object body)
    {
        AirplaneStatusNotify cdata = new AirplaneStatusNotify();
        S1BattleProto2022AirplaneStatusNotify proto = new S1BattleProto2022AirplaneStatusNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);
        // Copies fifteen air support status fields one to one, covering timers, costs, bullet
        // counts and damage.
        cdata.robotid = proto.robotid;
        cdata.isFire = proto.isFire;
        cdata.leftForbidTime = proto.leftForbidTime;
        cdata.autoPayForFireTime = proto.autoPayForFireTime;
        cdata.leftFreeFireTime = proto.leftFreeFireTime;
        cdata.canCallAirSupport = proto.canCallAirSupport;
        cdata.costForThisTime = proto.costForThisTime;
        cdata.curBullet = proto.curBullet;
        cdata.maxBullet = proto.maxBullet;
        cdata.usedSupportCount = proto.usedSupportCount;
        cdata.costPerSecond = proto.costPerSecond;
        cdata.dmg = proto.dmg;
        cdata.leftFireTimeToMax = proto.leftFireTimeToMax;
        cdata.oneSupportTimeMax = proto.oneSupportTimeMax;
        cdata.shooterOffLeftTime = proto.shooterOffLeftTime;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.AirplaneStatusInfo, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RobotResurgenceNotify(Object header, Object body)
    {
        RobotResurgenceNotify cdata;       //机器人重新入场通知Notify
        cdata = new RobotResurgenceNotify();

        S1BattleProto2022RobotResurgenceNotify proto = new S1BattleProto2022RobotResurgenceNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards only the robotId of the robot that re-entered.
        cdata.robotId = proto.robotId;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotResurgenceNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_GripperState(Object header, Object body)
    {
        GripperStateNotify cdata;       //机械爪转态通知Notify
        cdata = new GripperStateNotify();

        S1BattleProto2022GripperStateNotify proto = new S1BattleProto2022GripperStateNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // isConnect is a plain copy, and each of the three lists below goes into its own 5-byte
        // array filled up to its own length field. A shorter list leaves trailing zeros, and a
        // length above 5 throws IndexOutOfRangeException. GrippersStatesListLen bounds the copy
        // from GripperStates.
        cdata.isConnect = proto.IsConnect;

        byte[] tmpIsHaveMineral = new byte[5];
        for (int i = 0; i < proto.IsHasMineralsListLen; i++)
        {
            tmpIsHaveMineral[i] = proto.IsHasMineralsList[i];
        }
        cdata.isHasMinerals = tmpIsHaveMineral;

        byte[] tmpErrors = new byte[5];
        for (int i = 0; i < proto.ErrorsListLen; i++)
        {
            tmpErrors[i] = proto.ErrorsList[i];
        }
        cdata.errors = tmpErrors;

        byte[] tmpGrippers = new byte[5];
        for (int i = 0; i < proto.GrippersStatesListLen; i++)
        {
            tmpGrippers[i] = proto.GripperStates[i];
        }
        cdata.gripperStates = tmpGrippers;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.GripperStateNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_MineralInfoSync(Object header, Object body)
    {
        MineralInfoSync cdata;
        cdata = new MineralInfoSync();
        
        S1BattleProto2022ClientMineralInfoSync proto = new S1BattleProto2022ClientMineralInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.isRedConnect = proto.IsRedConnect;
        cdata.isBlueConnect = proto.IsBlueConnect;
        cdata.redGoldCount = proto.RedGoldCount;
        cdata.blueGoldCount = proto.BlueGoldCount;
        cdata.redSilverCount = proto.RedSilverCount;
        cdata.blueSilverCount = proto.BlueSilverCount;

        // The red and blue infrared lists are sized exactly by their length fields, unlike the
        // fixed five-slot gripper arrays; an empty list gives a zero-length array.
        byte[] tmpRedInfraredState = new byte[proto.RedInfraredStateListLen];
        for (int i = 0; i < proto.RedInfraredStateListLen; i++)
        {
            tmpRedInfraredState[i] = proto.RedInfraredState[i];
        }
        cdata.redInfraredState = tmpRedInfraredState;

        byte[] tmpBlueInfraredState = new byte[proto.BlueInfraredStateListLen];
        for (int i = 0; i < proto.BlueInfraredStateListLen; i++)
        {
            tmpBlueInfraredState[i] = proto.BlueInfraredState[i];
        }
        cdata.blueInfraredState = tmpBlueInfraredState;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MineralInfoSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_MineralExchangeNotify(Object header, Object body)
    {
        MineralExchangeNotify cdata;       //矿物交换通知Notify
        cdata = new MineralExchangeNotify();

        S1BattleProto2022ClientMineralExchangeNotify proto = new S1BattleProto2022ClientMineralExchangeNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards team, mineral type, value and level unchanged.
        cdata.teamId = proto.TeamId;
        cdata.mineralType = proto.MineralType;
        cdata.value = proto.Value;
        cdata.level = proto.Level;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MineralExchangeNotify, cdata, SendProtoType.esp_To_Client);
    }
    private void S1_FlycatStatusSyn(S1ProtoHeader header, ByteBuffer body)
    {
        FlycatStatusSync cdata;
        S1BattleProto2022ClientFlycatStatusSync proto = new S1BattleProto2022ClientFlycatStatusSync();

        proto.UnPack(header, body);

        // Thirteen fields are copied one to one, and the result is sent under
        // S0ProtoDef.SafetySync, not an id named after the S1 message.
        cdata = new FlycatStatusSync();
        cdata.team_id = proto.team_id;
        cdata.online = proto.online;
        cdata.sys_state = proto.sys_state;
        cdata.ctrl_state = proto.ctrl_state;
        cdata.work_state = proto.work_state;
        cdata.battery = proto.battery;
        cdata.motor_one_online_error = proto.motor_one_online_error;
        cdata.motor_two_online_error = proto.motor_two_online_error;
        cdata.motor_one_overheat_error = proto.motor_one_overheat_error;
        cdata.motor_two_overheat_error = proto.motor_two_overheat_error;
        cdata.low_battery_warning = proto.low_battery_warning;
        cdata.low_battery_warning_threshold = proto.low_battery_warning_threshold;
        cdata.battery_renew_threshold = proto.battery_renew_threshold;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.SafetySync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RaderInfoToClient(S1ProtoHeader header, ByteBuffer body)
    {
        RaderInfoToClient cdata;
        S1BattleProto2022ClientRaderInfoToClient proto = new S1BattleProto2022ClientRaderInfoToClient();

        proto.UnPack(header, body);

        // Forwards target position, target robot, the TorwardAngle value as torwardAngle, the
        // highlight and show flags and MarkProcess.
        cdata = new RaderInfoToClient();
        cdata.targetPosX = proto.TargetPosX;
        cdata.targetPosY = proto.TargetPosY;
        cdata.targetRobotID = proto.TargetRobotId;
        cdata.torwardAngle = proto.TorwardAngle;
        cdata.isHighLight = proto.IsHighLight;
        cdata.isShow = proto.IsShow;
        cdata.markProcess = proto.MarkProcess;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RaderInfoToClient, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_PathPlanInfoToClient(S1ProtoHeader header, ByteBuffer body)
    {
        RobotPathPlanInfo cdata;
        S1BattleProto2023ClientRobotPathPlanInfo proto = new S1BattleProto2023ClientRobotPathPlanInfo();

        proto.UnPack(header, body);

        cdata = new RobotPathPlanInfo();
        cdata.intention = proto.Intention;
        cdata.start_pos_x = proto.StartPosX;
        cdata.start_pos_y = proto.StartPosY;

        // OffsetXListNum sizes both offset arrays, so OffsetY must hold at least as many entries
        // as OffsetX. The result is the start point, the intention and these sbyte offset pairs.
        ushort count = proto.OffsetXListNum;
        cdata.offset_x = new sbyte[count];
        cdata.offset_y = new sbyte[count];
        for (int i = 0; i < count; i++)
        {
            cdata.offset_x[i] = proto.OffsetX[i];
            cdata.offset_y[i] = proto.OffsetY[i];
        }
        cdata.sender_id = proto.SenderID;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.PathPlanInfoToClient, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_StuCommunicationByteData(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022StuCommunicationByteData proto = new S1BattleProto2022StuCommunicationByteData();
        CommunicationByteData cdata = new CommunicationByteData();
        proto.UnPack(header, body);

        cdata.cmd = proto.Cmd;

        // The output has the same length as ByteDataList, but seven input bytes after the first
        // six are skipped. Bytes 0 to 5 stay in place, and output i for i from 6 to count minus 8
        // comes from input i plus 7. Example: count 20 copies 0 to 5, fills outputs 6 to 12 from
        // inputs 13 to 19, and leaves outputs 13 to 19 zero. A count below 6 makes the first loop
        // throw IndexOutOfRangeException.
        byte count = proto.ByteDataListLen;
        cdata.data = new byte[count];
        Int32 half = 6;
        for(int i = 0; i < half; ++i)
        {
            cdata.data[i] = proto.ByteDataList[i];
        }
        Int32 tail = 7;
        for (Int32 i = half; i < count - tail; ++i)
        {
            cdata.data[i] = proto.ByteDataList[i + tail];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ServerToClient, cdata, SendProtoType.esp_To_Client);
    }

    private void S0_MapClickInfo(object header, object body)
    {
        MapClickInfoNotify cdata = (MapClickInfoNotify)body;

        S1BattleProto2022MapClickInfoNotify proto = new S1BattleProto2022MapClickInfoNotify();

        proto.TeamId = cdata.teamid;
        proto.isSendAll = cdata.isSendAll;
        proto.mode = cdata.mode;
        proto.enemy_id = cdata.enemy_id;
        proto.ascii = cdata.ascii;
        proto.type = cdata.type;
        proto.screen_x = cdata.screen_x;
        proto.screen_y = cdata.screen_y;
        proto.map_x = cdata.map_x;
        proto.map_y = cdata.map_y;
        // Exactly seven robotid entries are appended to robotidList, so cdata.robotid must hold at
        // least seven. The reverse handler S1_MapClickInfoNotify writes into a seven-byte array
        // bounded by robotidListLen.
        for (int i = 0; i < 7; i++)
        {
            proto.robotidList.Add(cdata.robotid[i]);
        }
        
        // 发送协议
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022MapClickInfoNotify, proto, SendProtoType.esp_To_Server);
    }

    private void S0_VtmSpeedSync(object header, object body)
    {
        // Sends nine video link fields to the server. The server-to-client handler S1_VtmSpeedSync
        // copies back only the first five, clientid through current_tx_temperature.
        vtm_speed_sync cdata = (vtm_speed_sync)body;

        S1BattleProto2022ClientVtmSpeedSync proto = new S1BattleProto2022ClientVtmSpeedSync();

        proto.clientid = cdata.clientid;
        proto.current_freq = cdata.current_freq;
        proto.tx_connect = cdata.tx_connect;
        proto.current_speed_rate = cdata.current_speed_rate;
        proto.current_tx_temperature = cdata.current_tx_temperature;

        proto.version = cdata.version;
        proto.signal_quality = cdata.signal_quality;
        proto.current_real_speed_rate = cdata.current_real_speed_rate;
        proto.rc_version_2025 = cdata.rc_version_2025;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022ClientVtmSpeedSync, proto, SendProtoType.esp_To_Server);
    }

    private void S1_MapClickInfoNotify(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022MapClickInfoNotify proto = new S1BattleProto2022MapClickInfoNotify();
        MapClickInfoNotify cdata = new MapClickInfoNotify();

        proto.UnPack(header, body);

        cdata.teamid = proto.TeamId;
        cdata.isSendAll = proto.isSendAll;
        cdata.mode = proto.mode;
        cdata.enemy_id = proto.enemy_id;
        cdata.ascii = proto.ascii;
        cdata.type = proto.type;
        cdata.screen_x = proto.screen_x;
        cdata.screen_y = proto.screen_y;
        cdata.map_x = proto.map_x;
        cdata.map_y = proto.map_y;
        // Fills a seven-slot robotid array up to robotidListLen; a shorter list leaves trailing
        // zeros and a longer one throws IndexOutOfRangeException.
        cdata.robotid = new byte[7];
        for (int i = 0; i < (int)proto.robotidListLen; i++)
        {
            cdata.robotid[i] = proto.robotidList[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MapClickInfo, cdata, SendProtoType.esp_To_Client);    // 发送协议
    }

    private void S1_CheckInTimeStampNotify(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientCheckInTimeStampNotify proto_check = new S1BattleProto2022ClientCheckInTimeStampNotify();
        proto_check.UnPack(header, body);

        CheckInTimeStampNotifyData cdata = new CheckInTimeStampNotifyData();
        // The client always gets 22 uint slots, filled from robotidList up to robotidListLen.
        // Slots past the list stay zero, and more than 22 entries throws IndexOutOfRangeException.
        cdata.time = new uint[22];
        for(int i = 0; i < (int)proto_check.robotidListLen; ++i)
        {
            cdata.time[i] = proto_check.robotidList[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.CheckInTimeStampNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2022ClientExceptionRobotDataNotify(S1ProtoHeader header, ByteBuffer body)
    {
        // 上发机器人异常情况信息
        S1BattleProto2022ClientExceptionRobotDataNotify proto_exc = new S1BattleProto2022ClientExceptionRobotDataNotify();
        proto_exc.UnPack(header, body);

        // Each of the five lists goes into its own 22-slot array bounded by its own length field,
        // so the lists may differ in length and missing slots stay zero. A length above 22 throws
        // IndexOutOfRangeException.
        ExceptionRobotData cdata = new ExceptionRobotData();
        cdata.robotCapErrorList = new byte[22];
        for (int i = 0; i < (int)proto_exc.capErrListLen; ++i)
        {
            cdata.robotCapErrorList[i] = proto_exc.robotCapErrorList[i];
        }
        cdata.robotCapErrorList2 = new byte[22];
        for (int i = 0; i < (int)proto_exc.capErrListLen2; ++i)
        {
            cdata.robotCapErrorList2[i] = proto_exc.robotCapErrorList2[i];
        }
        cdata.capValueList = new UInt16[22];
        for (int i = 0; i < (int)proto_exc.capValueListLen; ++i)
        {
            cdata.capValueList[i] = proto_exc.capValueList[i];
        }
        cdata.capValueList2 = new UInt16[22];
        for (int i = 0; i < (int)proto_exc.capValueListLen2; ++i)
        {
            cdata.capValueList2[i] = proto_exc.capValueList2[i];
        }
        cdata.rfidDetectNotifyList = new byte[22];
        for (int i = 0; i < (int)proto_exc.RFIDDetectErrorListLen; ++i)
        {
            cdata.rfidDetectNotifyList[i] = proto_exc.RFIDDetectErrorList[i];
        }
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotException, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ExceptionRecoverCardNotify(S1ProtoHeader header, ByteBuffer body)
    {
        // 上发异常复活卡情况信息
        S1BattleProto2022ClientExceptionRecoverCardNotify proto_exc = new S1BattleProto2022ClientExceptionRecoverCardNotify();
        proto_exc.UnPack(header, body);

        ExceptionRecoverCardData cdata = new ExceptionRecoverCardData();
        // Forwards exception, teamid and robotid unchanged.
        cdata.exception = proto_exc.exception;
        cdata.teamid = proto_exc.teamid;
        cdata.robotid = proto_exc.robotid;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RecoverCardException, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RecoverCardStatus(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientRecoverCardStatus proto = new S1BattleProto2022ClientRecoverCardStatus();
        proto.UnPack(header, body);

        RecoverCardStatus cdata = new RecoverCardStatus();
        // Forwards the redcard and bluecard values unchanged.
        cdata.redcard = proto.redcard;
        cdata.bluecard = proto.bluecard;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RecoverCardStatus, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_VtmSpeedSync(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientVtmSpeedSync proto = new S1BattleProto2022ClientVtmSpeedSync();
        proto.UnPack(header, body);

        // Only five fields are copied. version, signal_quality, current_real_speed_rate and
        // rc_version_2025, which S0_VtmSpeedSync sends up, stay at their defaults in this client
        // struct.
        vtm_speed_sync cdata = new vtm_speed_sync();
        cdata.clientid = proto.clientid;
        cdata.current_freq = proto.current_freq;
        cdata.tx_connect = proto.tx_connect;
        cdata.current_speed_rate = proto.current_speed_rate;
        cdata.current_tx_temperature = proto.current_tx_temperature;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TuchuanSpeed, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ServerMapSync(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientServerMapSync proto = new S1BattleProto2022ClientServerMapSync();
        ServerMapSync cdata = new ServerMapSync();

        proto.UnPack(header, body);

        cdata.yaw_offset = proto.yaw_offset;
        cdata.anchor_mask = proto.anchor_mask;
        // Always converts exactly 22 robot map entries, reading proto.robotidList[0] to [21] with
        // no length check. Each entry carries joinstate, isAlive, x, y and yaw; yaw_offset and
        // anchor_mask are copied once for the whole map.
        cdata.MapData = new RobotMapData[22];

        for (int i = 0; i < 22; i++)
        {
            cdata.MapData[i] = new RobotMapData();
            cdata.MapData[i].joinstate = proto.robotidList[i].joinstate;
            cdata.MapData[i].isAlive = proto.robotidList[i].isAlive;
            cdata.MapData[i].x = proto.robotidList[i].x;
            cdata.MapData[i].y = proto.robotidList[i].y;
            cdata.MapData[i].yaw = proto.robotidList[i].yaw;
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ServerMapSync, cdata, SendProtoType.esp_To_Client);    // 发送协议
    }

    private void S1_ServerUIMessage(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientServerUIMessage proto = new S1BattleProto2022ClientServerUIMessage();
        ServerUIMessage cdata = new ServerUIMessage();

        proto.UnPack(header, body);

        // proto.msg is Base64 text. It is decoded into raw bytes, len records the decoded length,
        // and the bytes go at the front of a 256-byte field. Example: "AQID" decodes to bytes 1,
        // 2, 3 and sends len 3. Invalid Base64 makes Convert.FromBase64String throw
        // FormatException, and more than 256 decoded bytes makes Array.Copy throw
        // ArgumentException.
        byte[] rawdata = System.Convert.FromBase64String(proto.msg);

        cdata.msg = new byte[256];
        cdata.len = rawdata.Length;

        Array.Copy(rawdata, cdata.msg, rawdata.Length);

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MessageToServerUI, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_WeaponFireNotify(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientWeaponFireNotify proto = new S1BattleProto2022ClientWeaponFireNotify();
        WeaponFireNotify cdata = new WeaponFireNotify();

        proto.UnPack(header, body);

        // Forwards robotid, bullet_type, speed and angle of a shot unchanged.
        cdata.robotid = proto.robotid;
        cdata.bullet_type = proto.bullet_type;
        cdata.speed = proto.speed;
        cdata.angle = proto.angle;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.WeaponFire, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ExchangeProNotify(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2022ClientExchangeProStateNotify proto = new S1BattleProto2022ClientExchangeProStateNotify();
        ExchangeProState cdata = new ExchangeProState();

        proto.UnPack(header, body);

        // Copies twenty exchange station fields one to one, including the pose x, y, z, pitch,
        // roll and yaw.
        cdata.robot_id = proto.robot_id;
        cdata.is_online = proto.is_online;
        cdata.exchange_level = proto.exchange_level;
        cdata.IrState = proto.IrState;
        cdata.IR1 = proto.IR1;
        cdata.IR2 = proto.IR2;
        cdata.x = proto.x;
        cdata.y = proto.y;
        cdata.z = proto.z;
        cdata.pitch = proto.pitch;
        cdata.roll = proto.roll;
        cdata.yaw = proto.yaw;
        cdata.error_code = proto.error_code;
        cdata.gold_count = proto.gold_count;
        cdata.silver_count = proto.silver_count;
        cdata.state = proto.state;
        cdata.mineral_rfid_state = proto.mineral_rfid_state;
        cdata.coins_exchange = proto.coins_exchange;
        cdata.coins_add_rate = proto.coins_add_rate;
        cdata.engineer_level = proto.engineer_level;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ExchangeProStateNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2022ClientHoldCenterPointCompleteNotify(Object header, Object body)
    {
        HoldCenterPointCompleteNotify cdata;       //中心点占领完成通知
        cdata = new HoldCenterPointCompleteNotify();

        S1BattleProto2022ClientHoldCenterPointCompleteNotify proto = new S1BattleProto2022ClientHoldCenterPointCompleteNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards teamid and rewardExp unchanged.
        cdata.teamid = proto.teamid;
        cdata.rewardExp = proto.rewardExp;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.HoldCenterPointCompleteNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientServerRobotsBattleInfoSync(Object header, Object body)
    {
        ServerRobotsBattleInfoSync cdata = new ServerRobotsBattleInfoSync();
        S1BattleProto2023ClientServerRobotsBattleInfoSync proto = new S1BattleProto2023ClientServerRobotsBattleInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // RobotsNum is a byte, so at most 255 entries, each built through the pack-and-convert
        // path into RobotBattleInfo.
        byte count = proto.RobotsNum;
        cdata.robotsBattleInfoSyncDatas = new RobotBattleInfo[count];
        for (int i = 0; i < count; i++)
        {
            ByteBuffer devbuff = new ByteBuffer();
            proto.RobotsBattleInfoSyncDatas[i].Pack(devbuff);
            cdata.robotsBattleInfoSyncDatas[i] = ProtoManager.ByteToStructure<RobotBattleInfo>(devbuff.ToBytes());
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ServerRobotsBattleInfoSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientTeamSupplyInfoSync(Object header, Object body)
    {
        TeamSupplyInfoSync cdata = new TeamSupplyInfoSync();
        S1BattleProto2023ClientTeamSupplyInfoSync proto = new S1BattleProto2023ClientTeamSupplyInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Thirteen economy fields are copied; SmallBulletPackageBulletNum lands in the client
        // field named smallBulletPackegeBulletNum.
        cdata.teamid = proto.Teamid;
        cdata.exchangeBigBulletPackageCount = proto.ExchangeBigBulletPackageCount;
        cdata.exchangeSmallBulletPackageCount = proto.ExchangeSmallBulletPackageCount;
        cdata.exchangeRemoteHealCount = proto.ExchangeRemoteHealCount;
        cdata.sentryRemainRevivalCount = proto.SentryRemainRevivalCount;
        cdata.smallBulletPackageUnitPrice = proto.SmallBulletPackageUnitPrice;
        cdata.bigBulletPackageUnitPrice = proto.BigBulletPackageUnitPrice;
        cdata.bigBulletUnitPrice = proto.BigBulletUnitPrice;
        cdata.smallBulletUnitPrice = proto.SmallBulletUnitPrice;
        cdata.currentRemoteHealPrice = proto.CurrentRemoteHealPrice;
        cdata.sentryControlPrice = proto.SentryControlPrice;
        cdata.bigBulletPackageBulletNum = proto.BigBulletPackageBulletNum;
        cdata.smallBulletPackegeBulletNum = proto.SmallBulletPackageBulletNum;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TeamSupplyInfoSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientBuyReviveAck(Object header, Object body)
    {
        ClientBuyReviveAck cdata = new ClientBuyReviveAck();
        S1BattleProto2023ClientBuyReviveAck proto = new S1BattleProto2023ClientBuyReviveAck();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Sends robotId and type back with the server's result.
        cdata.robotId = proto.robotId;
        cdata.type = proto.type;
        cdata.result = proto.result;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ClientBuyReviveAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientGameSysUploadResultNotify(Object header, Object body)
    {
        GameResultUploadToGameSys cdata = new GameResultUploadToGameSys();
        S1BattleProto2023ClientGameSysUploadResultNotify proto = new S1BattleProto2023ClientGameSysUploadResultNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards only the upload result.
        cdata.result = proto.result;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.GameSysUploadResultNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientTeamControlZoneInfoSync(Object header, Object body)
    {
        TeamControlZoneInfoSync cdata = new TeamControlZoneInfoSync();
        S1BattleProto2023ClientTeamControlZoneInfoSync proto = new S1BattleProto2023ClientTeamControlZoneInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards eight control zone fields, the occupy rates, totals and outpost speeds for each
        // side, unchanged.
        cdata.isEffective = proto.IsEffective;
        cdata.redOccupyRate = proto.RedOccupyRate;
        cdata.blueOccupyRate = proto.BlueOccupyRate;
        cdata.isContention = proto.IsContention;
        cdata.redOccupyTotalTime = proto.RedOccupyTotalTime;
        cdata.blueOccupyTotalTime = proto.BlueOccupyTotalTime;
        cdata.redOutpostSpeed = proto.RedOutpostSpeed;
        cdata.blueOutpostSpeed = proto.BlueOutpostSpeed;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TeamControlZoneInfoSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientGuardInPatrolInfoSync(Object header, Object body)
    {
        GuardInPatrolAreaInfoSync cdata = new GuardInPatrolAreaInfoSync();
        S1BattleProto2023ClientGuardInPatrolInfoSync proto = new S1BattleProto2023ClientGuardInPatrolInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards the patrol area flags and the remaining time for RobotId unchanged.
        cdata.robotId = proto.RobotId;
        cdata.isCountDownActive = proto.IsCountDownActive;
        cdata.isLeavePatrolAreaTimeout = proto.IsLeavePatrolAreaTimeout;
        cdata.leavePatrolAreaLeftTime = proto.LeavePatrolAreaLeftTime;
        cdata.isCurrentInPatrolArea = proto.IsCurrentInPatrolArea;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.GuardInPatrolAreaInfoSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientSingleLadderRewardNotify(Object header, Object body)
    {
        SingleLadderRewardNotify cdata = new SingleLadderRewardNotify();
        S1BattleProto2023ClientSingleLadderRewardNotify proto = new S1BattleProto2023ClientSingleLadderRewardNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards teamid, damage and the two rewards unchanged.
        cdata.teamid = proto.Teamid;
        cdata.damage = proto.Damage;
        cdata.rewardExp = proto.RewardExp;
        cdata.rewardGold = proto.RewardGold;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.SingleLadderRewardNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientHitRuneInfoSync(Object header, Object body)
    {
        HitRuneInfoSync cdata = new HitRuneInfoSync();
        S1BattleProto2022ClientHitRuneInfoSync proto = new S1BattleProto2022ClientHitRuneInfoSync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        cdata.teamId = proto.TeamId;
        cdata.robotId = proto.RobotId;
        cdata.isCanHit = proto.IsCanHit;
        cdata.totalRingNumber = proto.TotalRingNumber;
        cdata.curTargetArm = proto.CurTargetArm;
        // ringNumber always has five slots and is filled up to ListCnt; a count above 5 throws
        // IndexOutOfRangeException. The scalar fields above are plain copies.
        cdata.ringNumber = new byte[5];
        for(int i = 0; i < proto.ListCnt; ++i)
        {
            cdata.ringNumber[i] = proto.RingNumber[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.HitRuneInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_BattleProto2023ClientHitRuneNotifySync(Object header, Object body)
    {
        HitRuneNotifySync cdata = new HitRuneNotifySync();
        S1BattleProto2022ClientHitRuneNotifySync proto = new S1BattleProto2022ClientHitRuneNotifySync();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards the current target and ring number with team, robot and the can-hit flag.
        cdata.teamId = proto.TeamId;
        cdata.robotId = proto.RobotId;
        cdata.isCanHit = proto.IsCanHit;
        cdata.curTarget = proto.CurTarget;
        cdata.curRingNumber = proto.CurRingNumber;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.HitRuneNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2023ExchangeProErrorInfoNotify(Object header, Object body)
    {
        // 上发韩信二代异常信息请求
        ExchangeProErrorInfoNotify cdata;
        S1BattleProto2023ExchangeProErrorInfoNotify proto = new S1BattleProto2023ExchangeProErrorInfoNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Copies eighteen fields one to one, covering the three IR states, the motor temperatures
        // and states, and both emergency flags.
        cdata = new ExchangeProErrorInfoNotify();
        cdata.TeamId = proto.TeamId;
        cdata.IsOnline = proto.IsOnline;
        cdata.RfidErrorCode = proto.RfidErrorCode;
        cdata.ArmErrorCode = proto.ArmErrorCode;
        cdata.RunningState = proto.RunningState;
        cdata.Ir1State = proto.Ir1State;
        cdata.Ir2State = proto.Ir2State;
        cdata.Ir3State = proto.Ir3State;
        cdata.IrErrorCode = proto.IrErrorCode;
        cdata.TempAlertVal = proto.TempAlertVal;
        cdata.TempRmMotorRoll = proto.TempRmMotorRoll;
        cdata.TempRmMotorPitch = proto.TempRmMotorPitch;
        cdata.TempRmMotorPush = proto.TempRmMotorPush;
        cdata.MotorRollState = proto.MotorRollState;
        cdata.MotorPitchState = proto.MotorPitchState;
        cdata.MotorPushState = proto.MotorPushState;
        cdata.IsSoftwareEmergencyState = proto.IsSoftwareEmergencyState;
        cdata.IsHardwareEmergencyState = proto.IsHardwareEmergencyState;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ExchangeProErrorInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S0BattleProto2023CustomControlDataLenInfo(object header, object body)
    {
        // Sends robotId, recvBPS302, recvBPS306 and gameLeftTime to the server unchanged.
        CustomControlDataLenInfo cdata = (CustomControlDataLenInfo)body;

        S1BattleProto2023CustomControlDataLenInfo proto = new S1BattleProto2023CustomControlDataLenInfo();
        proto.RobotId = cdata.robotId;
        proto.RecvBPS302 = cdata.recvBPS302;
        proto.RecvBPS306 = cdata.recvBPS306;
        proto.GameLeftTime = cdata.gameLeftTime;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2023CustomControlDataLenInfo, proto, SendProtoType.esp_To_Server);
    }
    
    private void S0_ClientNetworkInfoNotify(object header, object body)
    {
        // Only robotid and the two vt speeds go up. The server-to-client S1_NetworkInfoNotify
        // carries many more fields the other way.
        ClientNetworkInfoNotify cdata = (ClientNetworkInfoNotify)body;

        S1ProtoClientNetworkInfoNotify proto = new S1ProtoClientNetworkInfoNotify();
        proto.robotid = cdata.robotid;
        proto.vt_uplink_speed = cdata.vt_uplink_speed;
        proto.vt_downlink_speed = cdata.vt_downlink_speed;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoClientNetworkInfoNotify, proto, SendProtoType.esp_To_Server);
    }

    private void S0_ClientMarkDetectResult(object header, object body)
    {
        // Copies the marker detection result with exactly 16 entries of T44_c2m, so both arrays
        // must hold at least 16. S1_S1ProtoMarkDetectResultAck sends x, y, w, h, color, marker_id
        // and distance back to the client with a result.
        MarkDetectResult cdata = (MarkDetectResult)body;

        S1ProtoMarkDetectResult proto = new S1ProtoMarkDetectResult();
        proto.x = cdata.x;
        proto.y = cdata.y;
        proto.w = cdata.w;
        proto.h = cdata.h;
        proto.pitch = cdata.pitch;
        proto.yaw = cdata.yaw;
        proto.roll = cdata.roll;
        for (int i = 0; i < 16; ++i)
        {
            proto.T44_c2m[i] = cdata.T44_c2m[i];
        }
        proto.color = cdata.color;
        proto.marker_id = cdata.marker_id;
        proto.distance = cdata.distance;

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoMarkDetectResult, proto, SendProtoType.esp_To_Server);
    }

    private void S0_PushFeedBackData(object header, object body)
    {
        PushFeedBackData cdata = (PushFeedBackData)body;

        S1ProtoPushFeedback proto = new S1ProtoPushFeedback();
        proto.dataLen = cdata.dataLen;
        // Decodes the first dataLen bytes of cdata.data as GB2312 text. A dataLen larger than
        // cdata.data makes Array.Copy throw ArgumentException, and a dataLen of 0 sends an empty
        // string.
        byte[] temp = new byte[cdata.dataLen];
        Array.Copy(cdata.data, temp, cdata.dataLen);
        proto.data = System.Text.Encoding.GetEncoding("gb2312").GetString(temp);

        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoPushFeedback, proto, SendProtoType.esp_To_Server);
    }

    private void S1_S1BattleProto2023BigRuneHitRecordNotify(Object header, Object body)
    {
        BigRuneHitRecordNotify cdata = new BigRuneHitRecordNotify();
        S1BattleProto2023BigRuneHitRecordNotify proto = new S1BattleProto2023BigRuneHitRecordNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards rounds, useTime, the two record flags and betterTeamCnt unchanged.
        cdata.teamId = proto.teamId;
        cdata.rounds = proto.rounds;
        cdata.useTime = proto.useTime;
        cdata.isNewWR = proto.isNewWR;
        cdata.isNewTB = proto.isNewTB;
        cdata.betterTeamCnt = proto.betterTeamCnt;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BigRuneHitRecordNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1ProtoTechnicalPauseInfoNotify(Object header, Object body)
    {
        TechnicalPauseInfoNotify cdata;
        S1ProtoTechnicalPauseInfoNotify proto = new S1ProtoTechnicalPauseInfoNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Copies nine pause fields; the client struct uses camelCase forms of the S1 property
        // names.
        cdata = new TechnicalPauseInfoNotify();
        cdata.pauseSide = proto.PauseSide;
        cdata.pauseTimeType = proto.PauseTimeType;
        cdata.pausedDuration = proto.PausedDuration;
        cdata.blueLongPauseLeftCount = proto.BlueLongPauseLeftCount;
        cdata.blueShortPauseLeftCount = proto.BlueShortPauseLeftCount;
        cdata.redLongPauseLeftCount = proto.RedLongPauseLeftCount;
        cdata.redShortPauseLeftCount = proto.RedShortPauseLeftCount;
        cdata.shortPauseMax = proto.ShortPauseMax;
        cdata.longPauseMax = proto.LongPauseMax;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.TechnicalPauseInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1ProtoMarkDetectResultAck(Object header, Object body)
    {
        MarkDetectResultAck cdata;
        S1ProtoMarkDetectResultAck proto = new S1ProtoMarkDetectResultAck();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Builds the client ack from the server's detect reply. pitch, yaw, roll and the matrix
        // sent up by S0_ClientMarkDetectResult are not part of it.
        cdata = new MarkDetectResultAck();
        cdata.result = proto.result;
        cdata.x = proto.x;
        cdata.y = proto.y;
        cdata.w = proto.w;
        cdata.h = proto.h;
        cdata.color = proto.color;
        cdata.marker_id = proto.marker_id;
        cdata.distance = proto.distance;
        
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MarkDetectResultAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1ProtoPushFeedbackAck(Object header, Object body)
    {
        PushFeedBackDataAck cdata = new PushFeedBackDataAck();
        S1ProtoPushFeedbackAck proto = new S1ProtoPushFeedbackAck();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // resultID passes through as result unchanged, without the three-way remapping used in
        // S1_ClientLoginAck.
        cdata.result = proto.resultID;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.PushFeedBackDataAck, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2023ClientBeAttackedDamageNotify(Object header, Object body)
    {
        BeAttackedDamageNotify cdata = new BeAttackedDamageNotify();
        S1BattleProto2023ClientBeAttackedDamageNotify proto = new S1BattleProto2023ClientBeAttackedDamageNotify();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards the damage breakdown (total, armor and HP reductions) with current and max HP
        // unchanged.
        cdata.robotId = proto.RobotId;
        cdata.totalReduce = proto.TotalReduce;
        cdata.hpCurr = proto.HpCurr;
        cdata.hpMax = proto.HpMax;
        cdata.onHitType = proto.OnHitType;
        cdata.armorNumber = proto.ArmorNumber;
        cdata.armorReduce = proto.ArmorReduce;
        cdata.hpReduce = proto.HpReduce;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BeAttackedDamageNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2023EnergyAngleReport(Object header, Object body)
    {
        energy_angle_report cdata;
        S1BattleProto2023EnergyAngleReport proto = new S1BattleProto2023EnergyAngleReport();

        proto.UnPack((S1ProtoHeader)header, (ByteBuffer)body);

        // Forwards the timestamp in UnixTimeMs and RotateDeg, sent under
        // S0ProtoDef.EenrgyAngleReport.
        cdata = new energy_angle_report();
        cdata.unixTimeMs = proto.UnixTimeMs;
        cdata.rotateDeg = proto.RotateDeg;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.EenrgyAngleReport, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_RobotCustomMessageToClient(S1ProtoHeader header, ByteBuffer body)
    {
        CustomMessage cdata;
        S1BattleProto2023ClientRobotCustomMessage proto = new S1BattleProto2023ClientRobotCustomMessage();

        proto.UnPack(header, body);

        cdata = new CustomMessage();
        cdata.sender_id = proto.SenderId;
        cdata.receiver_id = proto.ReceiverId;

        // data is sized by DataLen, a ushort, so up to 65535 bytes are copied; proto.Data must
        // hold that many or the read throws IndexOutOfRangeException.
        ushort count = proto.DataLen;
        cdata.data = new byte[count];
        for (ushort i = 0; i < count; ++i)
        {
            cdata.data[i] = proto.Data[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotCustomMessage, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_MapClickTransResult(S1ProtoHeader header, ByteBuffer body)
    {
        MapClickTransResult cdata = new MapClickTransResult();
        S1BattleProto2022ClientMapClickTransResult proto = new S1BattleProto2022ClientMapClickTransResult();

        proto.UnPack(header, body);

        cdata.teamId = proto.TeamId;
        cdata.is_send_all = proto.IsSendAll;

        // sent_robots is sized exactly by ListCnt, a byte, so an empty list gives a zero-length
        // array; send_guard_fail and type are plain copies.
        byte count = proto.ListCnt;
        cdata.send_guard_fail = proto.SendGuardFail;
        cdata.sent_robots = new byte[count];
        cdata.type = proto.Type;
        for(int i = 0; i < count; ++i)
        {
            cdata.sent_robots[i] = proto.SentRobots[i];
        }

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.MapClickTransResult, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ExpAddDataNotify(S1ProtoHeader header, ByteBuffer body)
    {
        RobotExpAddData cdata = new RobotExpAddData();
        S1BattleProto2022ClientRobotExpAddData proto = new S1BattleProto2022ClientRobotExpAddData();

        proto.UnPack(header, body);

        // baseExp, extraExp and finalExp are copied as sent; no sum is computed or checked here.
        cdata.gotExpRobotS0Id = proto.gotExpRobotS0Id;
        cdata.sourceExpRobotS0Id = proto.sourceExpRobotS0Id;
        cdata.expReason = proto.expReason;
        cdata.baseExp = proto.baseExp;
        cdata.extraExp = proto.extraExp;
        cdata.finalExp = proto.finalExp;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RobotEXPNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ExchangeProMineralValueSync(S1ProtoHeader header, ByteBuffer body)
    {
        // 上发韩信二代当前载荷信息请求
        ExchangeProMineralValueSync cdata;
        S1BattleProto2023ExchangeProMineralValueSync proto = new S1BattleProto2023ExchangeProMineralValueSync();

        proto.UnPack(header, body);

        // Copies eleven mineral and punishment values one to one.
        cdata = new ExchangeProMineralValueSync();
        cdata.RobotId = proto.RobotId;
        cdata.CurUseTime = proto.CurUseTime;
        cdata.PunishTime = proto.PunishTime;
        cdata.PunishMaxTime = proto.PunishMaxTime;
        cdata.SilverCurValue = proto.SilverCurValue;
        cdata.SilverMaxValue = proto.SilverMaxValue;
        cdata.GoldCurValue = proto.GoldCurValue;
        cdata.GoldMaxValue = proto.GoldMaxValue;
        cdata.Level4TimeLimit = proto.Level4TimeLimit;
        cdata.Level4FirstMineralType = proto.Level4FirstMineralType;
        cdata.Level4SecondMineralType = proto.Level4SecondMineralType;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ExchangeProMineralValueSync, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientInitRuleParms(S1ProtoHeader header, ByteBuffer body)
    { 
        ClientInitRuleParms cdata = new ClientInitRuleParms();
        // The three rule tables always have five slots and are filled up to their own lengths;
        // shorter lists leave zeros, and more than five entries throws IndexOutOfRangeException.
        // OpenShellHpThredshold is a single value copied after them.
        cdata.goldMineralCoins = new UInt16[5];
        cdata.silverMineralCoins = new UInt16[5];
        cdata.exchangeMineralLevelThreshold = new UInt16[5];
        S1BattleProto2023ClientInitRuleParms proto = new S1BattleProto2023ClientInitRuleParms();

        proto.UnPack(header, body);

        for (int i=0;i<(int)proto.GoldMineralCoinsLen;++i)
        {
            cdata.goldMineralCoins[i] = proto.GoldMineralCoins[i];
        }
        for (int i = 0; i < (int)proto.SilverMineralCoinsLen; ++i)
        {
            cdata.silverMineralCoins[i] = proto.SilverMineralCoins[i];
        }
        for (int i = 0; i < (int)proto.MineralLevelThresholdLen; ++i)
        {
            cdata.exchangeMineralLevelThreshold[i] = proto.ExchangeMineralLevelThreshold[i];
        }
        cdata.OpenShellHpThredshold = proto.OpenShellHpThredshold;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.ClientInitRuleParms, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_HeroDeployModeInfoNotify(S1ProtoHeader header, ByteBuffer body)
    {
        HeroDeployModeInfoNotify cdata = new HeroDeployModeInfoNotify();
        S1BattleProto2022HeroDeployModeInfoNotify proto = new S1BattleProto2022HeroDeployModeInfoNotify();

        proto.UnPack(header, body);

        // Forwards seven deployment fields for robotid unchanged.
        cdata.robotid = proto.robotid;
        cdata.deployState = proto.deployState;
        cdata.canDeployment = proto.canDeployment;
        cdata.loadingTime = proto.loadingTime;
        cdata.loadingMaxTime = proto.loadingMaxTime;
        cdata.maxSnipeBullet = proto.maxSnipeBullet;
        cdata.snipeHitBullet = proto.snipeHitBullet;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.HeroDeployModeInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientFortressGainPointInfo(S1ProtoHeader header, ByteBuffer body)
    {
        FortressGainPointInfo cdata = new FortressGainPointInfo();
        S1BattleProto2022ClientFortressGainPointInfo proto = new S1BattleProto2022ClientFortressGainPointInfo();

        proto.UnPack(header, body);

        // Forwards nine fortress area fields for both sides unchanged.
        cdata.RedFortAreaBulletNum = proto.RedFortAreaBulletNum;
        cdata.BlueFortAreaBulletNum = proto.BlueFortAreaBulletNum;
        cdata.RedFortAreaInvasionProgress = proto.RedFortAreaInvasionProgress;
        cdata.BlueFortAreaInvasionProgress = proto.BlueFortAreaInvasionProgress;
        cdata.FortAreaInvasionProgressMax = proto.FortAreaInvasionProgressMax;
        cdata.RedFortAreaValidScope = proto.RedFortAreaValidScope;
        cdata.BlueFortAreaValidScope = proto.BlueFortAreaValidScope;
        cdata.RedFortAreaInvasionState = proto.RedFortAreaInvasionState;
        cdata.BlueFortAreaInvasionState = proto.BlueFortAreaInvasionState;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.FortressGainPointInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_ClientRMUL2025Info(S1ProtoHeader header, ByteBuffer body)
    {
        RMUL_2025_Info cdata = new RMUL_2025_Info();
        S1BattleProto2022ClientRMUL2025Info proto = new S1BattleProto2022ClientRMUL2025Info();

        proto.UnPack(header, body);

        // Forwards the occupying team and both sides' victory points and maxima unchanged.
        cdata.occupiedTeam = proto.occupiedTeam;
        cdata.redVictoryPoint = proto.redVictoryPoint;
        cdata.redVictoryPointMax = proto.redVictoryPointMax;
        cdata.blueVictoryPoint = proto.blueVictoryPoint;
        cdata.blueVictoryPointMax = proto.blueVictoryPointMax;

        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.RMUL_2025_Info, cdata, SendProtoType.esp_To_Client);

    }

    private void S1_AirplaneCtrlReqResult(S1ProtoHeader header, ByteBuffer body)
    {
        AirplaneCtrlReqResult cdata = new AirplaneCtrlReqResult();
        S1BattleProto2023ClientAirplaneCtrlReqResult proto = new S1BattleProto2023ClientAirplaneCtrlReqResult();

        proto.UnPack(header, body);
        // Forwards robotid, result and requestcode unchanged.
        cdata.robotid = proto.robotid;
        cdata.result = proto.result;
        cdata.requestcode = proto.requestcode;
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.AirplaneCtrlReqResult, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_GameSystemInfoNotify(S1ProtoHeader header, ByteBuffer body)
    {
        S1BattleProto2023ClientGameSystemInfoNotify proto = new S1BattleProto2023ClientGameSystemInfoNotify();

        proto.UnPack(header, body);

        GameSystemInfoNotify cdata = new GameSystemInfoNotify();
        // curMatchToken is UTF-8 encoded into a 256-byte field, while tokenLen is copied from the
        // proto rather than counted from the encoded bytes. More than 256 encoded bytes makes
        // Array.Copy throw ArgumentException.
        cdata.tokenLen = proto.tokenLen;
        cdata.curMatchToken = new byte[256];
        byte[] buffer = System.Text.Encoding.UTF8.GetBytes(proto.curMatchToken);
        Array.Copy(buffer, 0, cdata.curMatchToken, 0, buffer.Length);
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.GameSystemInfoNotify, cdata, SendProtoType.esp_To_Client);
    }

    private void S1_S1BattleProto2024RobotVTMSetting24(object header, object body)
    {
        S1ProtoHeader s1h = header as S1ProtoHeader;
        S1BattleProto2024BRIRERELCamera2024Cfg s1proto = new S1BattleProto2024BRIRERELCamera2024Cfg();
        s1proto.UnPack(s1h, body as ByteBuffer);
        
        // Fills three fixed 22-entry tables of brirerel_match_frequency_info_t through
        // ConvertMatchInfo. Index i is converted only while i is below s1proto.ListCnt0, and that
        // one count gates all three lists, so entries from ListCnt0 to 21 stay default-valued.
        brirerel_mc_camera2024_cfg_table_t s0data = new brirerel_mc_camera2024_cfg_table_t()
        {
            official_game = new brirerel_match_frequency_info_t[22],
            student_japan = new brirerel_match_frequency_info_t[22],
            reserve = new brirerel_match_frequency_info_t[22]
        };
        for (int i = 0; i < 22; ++i)
        {
            if (i < s1proto.ListCnt0)
            {
                s0data.official_game[i] = ConvertMatchInfo(s1proto.OfficialGame[i]);
            }
            if (i < s1proto.ListCnt0)
            {
                s0data.student_japan[i] = ConvertMatchInfo(s1proto.StudentJapan[i]);
            }
            if (i < s1proto.ListCnt0)
            {
                s0data.reserve[i] = ConvertMatchInfo(s1proto.Reserve[i]);
            }
        }

        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.BrirerelVTM24Setting, s0data, SendProtoType.esp_To_Client);
    }
    
    private void S1_BRIRERELCameraInfoPush(object header, object body)
    {
        S1ProtoHeader s1h = header as S1ProtoHeader;
        S1BattleProto2024BRIRERELCameraInfoPush s1proto = new S1BattleProto2024BRIRERELCameraInfoPush();
        s1proto.UnPack(s1h, body as ByteBuffer);

        // Copies FanSpeed and Temperature into the client struct through an object initializer.
        CameraInfoPush s0data = new CameraInfoPush()
        {
            FanSpeed = s1proto.FanSpeed,
            Temperature = s1proto.Temperature
        };
        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.CameraInfoPush, s0data, SendProtoType.esp_To_Client);
    }
    private void S1_EngineerWirelessChargingEnableSync(S1ProtoHeader header, ByteBuffer body)
    {
        EngineerWirelessChargingEnableSync s0data;
        S1BattleProto2025EngineerWirelessChargingEnableSync s1proto = new S1BattleProto2025EngineerWirelessChargingEnableSync();
        s1proto.UnPack(header, body);

        // Forwards RobotS0Id and WirelessChargingEnable, renamed to robotS0Id and
        // wirelessChargingEnable, unchanged.
        s0data = new EngineerWirelessChargingEnableSync();
        s0data.robotS0Id = s1proto.RobotS0Id;
        s0data.wirelessChargingEnable = s1proto.WirelessChargingEnable;
        // 发送协议
        AdapterSvrMgr.Instance.SendS0ClientProto(this, S0ProtoDef.EngineerWirelessChargingEnableSync, s0data, SendProtoType.esp_To_Client);
    }
}
