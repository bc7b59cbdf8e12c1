/*
 * Translates traffic between robots speaking the S0 protocol and a server speaking S1. Robot login
 * and config requests become S1 protos sent to the server, while S1 login acks, heartbeat acks and
 * queries become S0 messages sent back to the robot. A login request stores the outgoing request
 * and the robot id and type in m_data, and the login ack handler then reads the stored table
 * group. A successful ack stored in m_data.m_login_ack enables the speed and packet loss
 * publishing, which builds its keys from that id and type. The two Check_For_Duplicate_Packages
 * overloads reject repeated sequence numbers using per-key state in m_seqnums_dic,
 * m_seqnums_timestamp_dic and m_seqfilters_dic, and login progress times collect in
 * m_last_login_info_dic for LogRobotLoginInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DotNetty.Buffers;
using DotNetty.Transport.Channels;


/// <summary>
/// 2022联盟赛S0协议转换
/// </summary>
public partial class S0RobotTranslator : TranslatorVistor
{
    /// <summary>
    /// Derives a loss percentage for the Wi-Fi and video uplinks from the packet keys stored in the
    /// current window. The span from the smallest to the largest key is the expected count, and the
    /// number of stored entries is what arrived. Example: keys 10 through 19 with two missing give
    /// total 10, arrivals 8 and loss 0.2, stored as 20. Fewer than two packets yields
    /// ushort.MaxValue instead of a percentage.
    /// </summary>
    private void CalcPacketLossRate()
    {
        /// 计算上行 PLR
        if (m_data.m_wifi_uplink_packets.Count >= 2)
        {
            // Two full passes find the largest and smallest key, so the entries do not need to be
            // kept sorted.
            var max_item = m_data.m_wifi_uplink_packets.Aggregate((x, y) => x.Key > y.Key ? x : y);
            var min_item = m_data.m_wifi_uplink_packets.Aggregate((x, y) => x.Key < y.Key ? x : y);
            // The +1 makes the span inclusive, so keys 5 and 6 count as two expected packets; max
            // is never below min, so total is at least 1 and the division below cannot be by zero.
            var total_packets = (float)(max_item.Key - min_item.Key + 1);
            var arrivals = (float)(m_data.m_wifi_uplink_packets.Count);
            var loss = Math.Abs(total_packets - arrivals) / total_packets;
            // The cast truncates rather than rounds: a loss of 0.199 is stored as 19.
            m_data.m_wifi_uplink_PLR = (UInt16)(loss * 100);
        }
        else
        {
            // ushort.MaxValue marks too few samples, so a reader can tell it apart from a real
            // 0–100 value.
            m_data.m_wifi_uplink_PLR = ushort.MaxValue;
        }

        // / 计算图传 PLR
        if (m_data.m_video_uplink_packets.Count >= 2)
        {
            var max_item = m_data.m_video_uplink_packets.Aggregate((x, y) => x.Key > y.Key ? x : y);
            var min_item = m_data.m_video_uplink_packets.Aggregate((x, y) => x.Key < y.Key ? x : y);
            var total_packets = (float)(max_item.Key - min_item.Key + 1);
            var arrivals = (float)(m_data.m_video_uplink_packets.Count);
            var loss = Math.Abs(total_packets - arrivals) / total_packets;
            m_data.m_video_uplink_PLR = (UInt16)(loss * 100);
            // Returns early, so the fallback below only runs when fewer than two video packets
            // were stored.
            return;
        }

        m_data.m_video_uplink_PLR = ushort.MaxValue;
    }
    /// <summary>
    /// Publishes the four link speed counters under keys prefixed with "{robot id}_{robot type}",
    /// then zeroes them so the next call starts from zero. Nothing happens until a successful login
    /// ack has been stored.
    /// </summary>
    private void Set_RedisData_Of_Speed()
    {
        if (m_data.m_login_ack.resultID != e_LoginAck_ResultType.elrt_成功)
        {
            return;
        }

        // Example: robot id 3 of type 1 gives the prefix "3_1", so the Wi-Fi uplink key is
        // "3_1_wifi_uplink_speed".
        var sender_key = String.Format("{0}_{1}", m_data.m_s0_id, m_data.m_s0_type);
        var redis_key_wifi_up = String.Format("{0}_wifi_uplink_speed", sender_key);
        var redis_key_video_up = String.Format("{0}_video_uplink_speed", sender_key);
        var redis_key_wifi_down = String.Format("{0}_wifi_downlink_speed", sender_key);
        var redis_key_video_down = String.Format("{0}_video_downlink_speed", sender_key);
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_wifi_up, m_data.m_wifi_uplink_speed.ToString());
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_video_up, m_data.m_video_uplink_speed.ToString());
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_wifi_down, m_data.m_wifi_downlink_speed.ToString());
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_video_down, m_data.m_video_downlink_speed.ToString());

        // The reset runs only after all four writes; when the login gate returns early, the
        // counters keep their values.
        m_data.m_wifi_uplink_speed = 0;
        m_data.m_video_uplink_speed = 0;
        m_data.m_wifi_downlink_speed = 0;
        m_data.m_video_downlink_speed = 0;
    }

    /// <summary>
    /// Uses the same login gate and key prefix as Set_RedisData_Of_Speed. It computes the loss
    /// rates, publishes them, then clears the packet sets so each call measures a fresh window.
    /// </summary>
    private void Set_RedisData_Of_PLR()
    {
        if (m_data.m_login_ack.resultID != e_LoginAck_ResultType.elrt_成功)
        {
            return;
        }

        CalcPacketLossRate();

        var sender_key = String.Format("{0}_{1}", m_data.m_s0_id, m_data.m_s0_type);
        var redis_key_wifi_up = String.Format("{0}_wifi_uplink_PLR", sender_key);
        // The video key uses "vt" rather than "video", unlike the speed keys, so readers of these
        // keys must use this exact name.
        var redis_key_video_up = String.Format("{0}_vt_uplink_PLR", sender_key);
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_wifi_up, m_data.m_wifi_uplink_PLR.ToString());
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(redis_key_video_up, m_data.m_video_uplink_PLR.ToString());

        // Clearing the packet collections is what starts the next window; without it, the key span
        // and the counts would keep growing across calls.
        m_data.m_wifi_uplink_PLR = 0;
        m_data.m_video_uplink_PLR = 0;
        m_data.m_wifi_uplink_packets.Clear();
        m_data.m_video_uplink_packets.Clear();
    }
    /// <summary>
    /// Returns true when the packet's sequence number was already seen and the packet should be
    /// dropped. Robots without redundant-link support use a per-key queue of recent numbers with
    /// receive times, while redundant-link robots use a ProtoSeqNumFilter per key. channel_type
    /// only appears in log text.
    /// </summary>
    private bool Check_For_Duplicate_Packages(ProtoV1Header header , string channel_type)
    {
        // Packets from the front-end module are never treated as duplicates.
        if (header.sender.type == (byte)ModuleType.kModuleFrontEnd)
        {
            return false;
        }
        if (!AdapterSvrMgr.Instance.IsSupportRedundantLink(header.robot.type))
        {
            UInt16 seq = header.seqnum;
            String key = Retransmis.Instance.BuildPacketKey(header);
            // With millisecond timestamps, the 60000 threshold below is one minute.
            var time = Common.GetCurrTimeStamp(1); // 当前时间， 毫秒数
            if (m_seqnums_dic.ContainsKey(key))
            {
                Queue<Int32> seqs = m_seqnums_dic[key]; // 最近接收的 100 个包的 seqnum  队列

                // Both checks are needed. A number can still sit in the queue after trimming
                // removed its timestamp, and that case falls to the else branch and is accepted.
                if (seqs.Contains(seq) && m_seqnums_timestamp_dic[key].ContainsKey(seq))
                {
                    var old_time = m_seqnums_timestamp_dic[key][seq]; // 上一次收到 seq 的时间
                    // A repeat older than 60 s is accepted and its time refreshed. Example: seq 42
                    // at t=1000 and again at t=30000 is a duplicate; seen again at t=62000 it is
                    // accepted.
                    if ((time - old_time) >= 60000)
                    {
                        // Trimming runs before the enqueue and only when the count exceeds 100, so
                        // the queue settles at 101 entries. At 101 one is dequeued to reach 100,
                        // and the new number brings it back to 101.
                        if (seqs.Count > 100)
                        {
                            var del_seq = seqs.Dequeue();
                            m_seqnums_timestamp_dic[key].Remove(del_seq);
                        }

                        // The same number may now appear twice in the queue; dequeuing the older
                        // copy later removes the shared timestamp entry.
                        seqs.Enqueue(seq);
                        m_seqnums_timestamp_dic[key][seq] = time;

                        Logger.LogDebug(key + string.Format("_{0};已收到 update_time:{1}", seq, time));
                        return false;
                    }
                    else
                    {
                        Logger.LogDebug(key + string.Format("_{0}; 重复 nowTime:{1} oldTime:{2}", seq, time, old_time));
                        return true; // 重复包
                    }

                }
                else
                {
                    if (seqs.Count > 100)
                    {
                        var del_seq = seqs.Dequeue();
                        m_seqnums_timestamp_dic[key].Remove(del_seq);
                    }

                    seqs.Enqueue(seq);
                    m_seqnums_timestamp_dic[key][seq] = time;

                    Logger.LogDebug(key + string.Format("_{0};已收到 update_time:{1}", seq, time));
                    return false;
                }
            }
            else
            {
                // For the first packet with this key, both the queue and the timestamp map start
                // with this number, and it is never reported as a duplicate.
                var seqs = new Queue<Int32>();
                var seq_dic = new Dictionary<Int32, long>();

                seqs.Enqueue(seq);
                seq_dic.Add(seq, time);

                m_seqnums_dic[key] = seqs;
                m_seqnums_timestamp_dic[key] = seq_dic;
                return false;
            }
        }
        else
        {
            // Login request and login type packets always pass, so they never reach or update the
            // filter.
            if (header.protoid == S0ProtoDef.RobotLoginReq)
            {
                return false;
            }
            if (header.protoid == S0ProtoDef.RobotLoginType)
            {
                return false;
            }
            if (header.pack_type == (byte)SquenceType.PackageProto)
            {
                return false; // 对于双链路的飞镖命中，始终会返回1， 所以这里忽略序列号的验证，
            }
            UInt16 seq = header.seqnum;
            // The redundant-link key is built by a different method than BuildPacketKey, and this
            // path keeps its state only in m_seqfilters_dic.
            String key = Retransmis.Instance.BuildRedundantPacketKey(header);
            if (m_seqfilters_dic.ContainsKey(key))
            {
                var filter = m_seqfilters_dic[key];
                // RecordSequence returns false when the number is rejected; the negation makes
                // true mean duplicate.
                var is_duplicate = !filter.RecordSequence(seq);
                if (is_duplicate)
                {
                    Logger.LogDebug(string.Format("[v1 SEQUENCE DUPLICATE] ch:{0} Key:{1} Proto_ID:{2} Seq_Num:{3}  Ip_hash:{4}, uid:{5} robotid:{6} robottype:{7}  NSeq:{8}"
                            , channel_type, key, header.protoid, seq, m_data.m_ip_hash, m_data.m_uid, header.robot.id, header.robot.type, filter.NSeq));
                }
                else
                {
                    Logger.LogDebug(string.Format("[v1 SEQUENCE OK] Key:{0} ch:{1}  Proto_ID:{2} Seq_Num:{3} robotid:{4} robottype:{5} NSeq:{6}", key, channel_type, header.protoid, seq,
                        header.robot.id, header.robot.type, filter.NSeq));
                }
                return is_duplicate;
            }
            else
            {
                // The new filter is stored before recording, so even the first packet for a key
                // goes through RecordSequence and its result is returned.
                var filter = new ProtoSeqNumFilter();
                m_seqfilters_dic[key] = filter;
                var is_duplicate = !filter.RecordSequence(seq);
                if (is_duplicate)
                {
                    Logger.LogDebug(string.Format("[v1 Create SEQUENCE DUPLICATE] ch:{0}  Key:{1} Proto_ID:{2} Seq_Num:{3}  Ip_hash:{4}, uid:{5} robotid:{6} robottype:{7} NSeq:{8}",
                        channel_type, key, header.protoid, seq, m_data.m_ip_hash, m_data.m_uid, header.robot.id, header.robot.type, filter.NSeq));
                }
                else
                {
                    Logger.LogDebug(string.Format("[v1 Create SEQUENCE OK] ch:{0} Key:{1} Proto_ID:{2} Seq_Num:{3} robotid:{4} robottype:{5} NSeq:{6}"
                                   ,  channel_type, key, header.protoid, seq, header.robot.id, header.robot.type, filter.NSeq));
                }
                return is_duplicate;
            }
        }

    }



    /// <summary>
    /// V3 counterpart of the check above. Unlike V1, robots without redundant-link support are
    /// never filtered here. The SN code response and the query info result also always pass, each
    /// with a debug log.
    /// </summary>
    private bool Check_For_Duplicate_Packages(ProtoV3Header header, string channel_type)
    {
        if (header.sender.type == (byte)ModuleType.kModuleFrontEnd)
        {
            Logger.LogDebug(string.Format("[v3 CAP]: RobotId:{0}, ProtoId:{1}, Seq: {2};", header.robot.id, header.protoid, header.seqnum));
            return false;
        }

        // These query replies pass before the redundant-link check, so they never update any
        // filter.
        if(header.protoid ==S0ProtoDef.RobotSNCodes_Rsp || header.protoid == S0ProtoDef.QueryInfoResult)
        {
            Logger.LogDebug(string.Format("[v3 query data ack]: RobotId:{0}, ProtoId:{1}, Seq: {2}; modeultype:{3}", header.robot.id,
                header.protoid, header.seqnum, header.sender.type));
            return false;
        }
          
        if (AdapterSvrMgr.Instance.IsSupportRedundantLink(header.robot.type))
        {
            // 双链路机器人登录相关协议不做序号重复检查。
            if (header.protoid == S0ProtoDef.RobotLoginReq)
            {
                return false;
            }
            if (header.protoid == S0ProtoDef.RobotLoginType)
            {
                return false;
            }

            UInt16 seq = header.seqnum;
            // Shares m_seqfilters_dic with the V1 overload, so V1 and V3 packets that build the
            // same key feed one filter.
            String key = Retransmis.Instance.BuildRedundantPacketKey(header);
            if (m_seqfilters_dic.ContainsKey(key))
            {
                var filter = m_seqfilters_dic[key];
                var is_duplicate = !filter.RecordSequence(seq);
                if (is_duplicate)
                {
                    Logger.LogDebug(string.Format("[V3 SEQUENCE DUPLICATE] ch:{0}  Key:{1} Proto_ID:{2} Seq_Num:{3}  Ip_hash:{4}, uid:{5} robotid:{6} robottype:{7} NSeq:{8}",
                        channel_type, key, header.protoid, seq, m_data.m_ip_hash, m_data.m_uid, header.robot.id, header.robot.type, filter.NSeq));
                }
                else
                {
                    Logger.LogDebug(string.Format("[v3 SEQUENCE OK] ch:{0}  Key:{1} Proto_ID:{2} Seq_Num:{3} robotid:{4} robottype:{5} NSeq:{6}",
                        channel_type, key, header.protoid, seq, header.robot.id, header.robot.type, filter.NSeq));
                }
                return is_duplicate;
            }
            else
            {
                var filter = new ProtoSeqNumFilter();
                m_seqfilters_dic[key] = filter;
                var is_duplicate = !filter.RecordSequence(seq);
                if (is_duplicate)
                {
                    Logger.LogDebug(string.Format("[V3 CReate SEQUENCE DUPLICATE] ch:{0}  Key:{1} Proto_ID:{2} Seq_Num:{3}  Ip_hash:{4}, uid:{5} robotid:{6} robottype:{7} NSeq:{8}",
                       channel_type, key, header.protoid, seq, m_data.m_ip_hash, m_data.m_uid, header.robot.id, header.robot.type, filter.NSeq));
                }
                else
                {
                    Logger.LogDebug(string.Format("[v3 Create SEQUENCE OK] ch:{0}  Key:{1} Proto_ID:{2} Seq_Num:{3} robotid:{4} robottype:{5} NSeq:{6}",
                        channel_type, key, header.protoid, seq, header.robot.id, header.robot.type, filter.NSeq));
                }
                return is_duplicate;
            }
        }
        else
        {
            // No queue-based check runs here, unlike the V1 path.
            return false;
        }

    }

    /// <summary>
    /// Returns true only for robot types 35, 37, 40 and 48; the empty cases fall through to the
    /// break.
    /// </summary>
    bool IsSpecialEnv(byte robottype)
    {
        switch (robottype)
        {
            case 35:
            case 37:
            case 40:
            case 48:
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// Fills the account, table group and team for the special environment types. The account is
    /// replaced with the "s0unit_device_" form, overwriting the robot-style account the callers
    /// set. Pairs that match no branch, including every type 35 request, only change the account
    /// and leave tid and teamid as they were.
    /// </summary>
    void SetSpecialEnvTidAndTeamID(byte robottype, byte robotid, ref S1ProtoLoginReq req)
    {
        req.account = string.Format("s0unit_device_{0}_{1}", robotid, robottype);
        if (robotid == 1 && robottype == 37)
        {
            //哨兵血条
            req.tid = (uint)TableID.TableGroup_SentryBlood;
            req.teamid = 2; // 公共组伪造TeamID=2 
        }
        else if (robotid == 1 && robottype == 48)
        {
            //红方飞镖发射站
            req.tid = (uint)TableID.TableGroup_FlyingDartLaunch;
            req.teamid = 0;
            Logger.LogDebug("红方飞镖发射站请求登录。");
        }
        else if (robotid == 2 && robottype == 48)
        {
            //蓝方飞镖发射站
            req.tid = (uint)TableID.TableGroup_FlyingDartLaunch;
            req.teamid = 1;
            Logger.LogDebug("蓝方飞镖发射站请求登录。");
        }
        else if (robottype == 35)
        {
            //补给站 禁止登入
            Logger.LogDebug("[Supply]: 补给站禁止登录。");
        }
        else if (robotid == 1 && robottype == 40)
        {
            //增益点
            req.tid = (uint)TableID.TableGroup_BuffPoints;
            req.teamid = 0;
        }
        else if (robotid == 2 && robottype == 40)
        {
            //增益点
            req.tid = (uint)TableID.TableGroup_BuffPoints;
            req.teamid = 1;
        }

    }
    /// <summary>
    /// Maps robot id and type to a table group and team. Red robots use ids below 100, and the
    /// matching blue robot uses the same type with the id plus 100. Id 201 matches before any type
    /// is checked, and unmatched pairs leave tid and teamid unchanged. Example: id 103 with type 1
    /// gives Robot2 and team 1.
    /// </summary>
    void SetRobotTidAndTeamID(byte robottype, byte robotid, ref S1ProtoLoginReq req)
    {
        if (robotid == 201)
        {
            //场地交互物
            req.tid = (uint)TableID.TableGroup_TerrainsLocation;
            req.teamid = 2; // 公共组伪造TeamID=2 
        }
        else if (robotid == 1 && robottype == 2)
        {
            //红方大英雄
            req.tid = (uint)TableID.TableGroup_Robot0;
            req.teamid = 0;
        }
        else if (robotid == 101 && robottype == 2)
        {
            //蓝方大英雄
            req.tid = (uint)TableID.TableGroup_Robot0;
            req.teamid = 1;
        }
        else if (robotid == 2 && robottype == 3)
        {
            //红方工程机器人
            req.tid = (uint)TableID.TableGroup_Robot1;
            req.teamid = 0;
        }
        else if (robotid == 102 && robottype == 3)
        {
            //蓝方工程机器人
            req.tid = (uint)TableID.TableGroup_Robot1;
            req.teamid = 1;
        }
        else if (robottype == 1)
        {
            //红方蓝方步兵
            if (robotid == 3 || robotid == 4 || robotid == 5)
            {
                req.teamid = 0;
                req.tid = (uint)TableID.TableGroup_Robot2;
            }
            if (robotid == 103 || robotid == 104 || robotid == 105)
            {
                req.teamid = 1;
                req.tid = (uint)TableID.TableGroup_Robot2;
            }
        }
        else if (robotid == 10 && robottype == 128)
        {
            //红方空中
            req.tid = (uint)TableID.TableGroup_Robot3;
            req.teamid = 0;
        }
        else if (robotid == 110 && robottype == 128)
        {
            //蓝方空中
            req.tid = (uint)TableID.TableGroup_Robot3;
            req.teamid = 1;
        }
        else if (robotid == 6 && robottype == 5)
        {
            //红方哨兵
            req.tid = (uint)TableID.TableGroup_Robot4;
            req.teamid = 0;
        }
        else if (robotid == 106 && robottype == 5)
        {
            //蓝方哨兵
            req.tid = (uint)TableID.TableGroup_Robot4;
            req.teamid = 1;
        }
        else if (robotid == 7 && robottype == 4)
        {
            //红方飞镖
            req.tid = (uint)TableID.TableGroup_Robot5;
            req.teamid = 0;
        }
        else if (robotid == 107 && robottype == 4)
        {
            //蓝方飞镖
            req.tid = (uint)TableID.TableGroup_Robot5;
            req.teamid = 1;
        }
        else if (robotid == 8 && robottype == 6)
        {
            //红方雷达
            req.tid = (uint)TableID.TableGroup_Robot6;
            req.teamid = 0;
        }
        else if (robotid == 108 && robottype == 6)
        {
            //蓝方雷达
            req.tid = (uint)TableID.TableGroup_Robot6;
            req.teamid = 1;
        }
        else if (robotid == 9 && robottype == 7)
        {
            //红方哨兵
            req.tid = (uint)TableID.TableGroup_Robot7;
            req.teamid = 0;
        }
        else if (robotid == 109 && robottype == 7)
        {
            //蓝方哨兵
            req.tid = (uint)TableID.TableGroup_Robot7;
            req.teamid = 1;
        }
        else if (robotid == 11 && robottype == 8)
        {
            //红方步兵7
            req.tid = (uint)TableID.TableGroup_Robot8;
            req.teamid = 0;
        }
        else if (robotid == 111 && robottype == 8)
        {
            //蓝方步兵7
            req.tid = (uint)TableID.TableGroup_Robot8;
            req.teamid = 1;
        }
        else if (robotid == 12 && robottype == 65)
        {
            //红方步兵18mm
            req.tid = (uint)TableID.TableGroup_Robot9;
            req.teamid = 0;
        }
        else if (robotid == 112 && robottype == 65)
        {
            //蓝方步兵18mm
            req.tid = (uint)TableID.TableGroup_Robot9;
            req.teamid = 1;
        }
        else if (robotid == 13 && robottype == 67)
        {
            //红方步兵42mm
            req.tid = (uint)TableID.TableGroup_Robot10;
            req.teamid = 0;
        }
        else if (robotid == 113 && robottype == 67)
        {
            //蓝方步兵42mm
            req.tid = (uint)TableID.TableGroup_Robot10;
            req.teamid = 1;
        }

    }

    /// <summary>
    /// Dispatches by robot type to one of the two mapping methods, which write into the caller's
    /// request.
    /// </summary>
    void SetT_Tid_And_TeamID( byte robottype , byte robotid , ref S1ProtoLoginReq req)
    {
        if (IsSpecialEnv(robottype))
        {
            SetSpecialEnvTidAndTeamID(robottype ,robotid , ref req);
        }
        else
        {
            SetRobotTidAndTeamID( robottype , robotid , ref req);
        }
    }


    // Cap S0网关协议
    private void S0V1_RobotLoginReq(object header, object body)
    {
        // Builds the S1 login request from the robot id and type in the header and the identifier
        // in the body, then sends it to the server. It stores the request and the robot id and
        // type in m_data; S1_RobotLoginAck later reads m_login_req.tid, and the stats methods read
        // m_s0_id and m_s0_type.
        ProtoV1Header header2 = header as ProtoV1Header;
        RobotLoginReq req = body as RobotLoginReq;
        S1ProtoLoginReq s1_proto = new S1ProtoLoginReq();
        s1_proto.account = String.Format("s0unit_robot_{0}_{1}", header2.robot.id, header2.robot.type);
        // The password copies the robot-style account before SetT_Tid_And_TeamID runs. For special
        // environment types it therefore keeps the "s0unit_robot_" form while the account becomes
        // "s0unit_device_".
        s1_proto.password = s1_proto.account;
        s1_proto.hash = req.robotIdentifier;
        SetT_Tid_And_TeamID(header2.robot.type, header2.robot.id, ref s1_proto);
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoLoginReq, s1_proto, SendProtoType.esp_To_Server);

        // These fields are set after the mapping, so they hold the request as sent, including the
        // mapped tid and teamid.
        m_data.m_mac_hash = s1_proto.hash;
        m_data.m_login_req = s1_proto;
        m_data.m_s0_id = header2.robot.id;
        m_data.m_s0_type = header2.robot.type;
        var (ip, port, key) = GetVistorChannelInfo();
        Logger.LogInfo(string.Format("[LOGIN][V1]: account:{0}, uid:{1}, mac_hash:{2}, Ip_hash:{3}, ip:{4} port:{5} key:{6}  localTcpAddr:{7}", s1_proto.account ,
            m_data.m_uid , m_data.m_mac_hash, m_data.m_ip_hash , ip , port , key , m_data.GetServerChannel("tcp").LocalAddress));

        // This time appears as loginReq in LogRobotLoginInfo.
        m_last_login_info_dic["recv_robot_login_req"] = DateTime.Now;
        LogRobotLoginInfo();
    }

    // Cap S0网关协议
    private void S0V3_RobotLoginReq(object header, object body)
    {
        // Does the same conversion as the V1 handler, but records no login timestamp and does not
        // call LogRobotLoginInfo.
        ProtoV3Header header2 = header as ProtoV3Header;
        RobotLoginReq req = body as RobotLoginReq;
        S1ProtoLoginReq s1_proto = new S1ProtoLoginReq();
        s1_proto.account = String.Format("s0unit_robot_{0}_{1}", header2.robot.id, header2.robot.type);
        s1_proto.password = s1_proto.account;
        s1_proto.hash = req.robotIdentifier;
        SetT_Tid_And_TeamID(header2.robot.type, header2.robot.id, ref s1_proto);
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1ProtoLoginReq, s1_proto, SendProtoType.esp_To_Server);

        m_data.m_mac_hash = s1_proto.hash;
        m_data.m_login_req = s1_proto;
        m_data.m_s0_id = header2.robot.id;
        m_data.m_s0_type = header2.robot.type;

        var (ip, port, key) = GetVistorChannelInfo();
        Logger.LogInfo(string.Format("[LOGIN][V3]: account:{0}, Ip_hash:{1}, uid:{2} ip:{3} port:{4} key:{5} localTcpAddr:{6}", s1_proto.account , 
            m_data.m_ip_hash , m_data.m_uid , ip , port , key , m_data.GetServerChannel("tcp").LocalAddress));
    }

    // Proto 1 登录响应
    private void S1_RobotLoginAck(object header, object body)
    {
        // Unpacks the server's login ack, forwards the result to the robot and records the send
        // time.
        S1ProtoLoginAck rsp = new S1ProtoLoginAck();
        RobotLoginAck res = new RobotLoginAck();

        rsp.UnPack(header as S1ProtoHeader, body as ByteBuffer);


        // Only a successful ack is stored, which opens the gate in Set_RedisData_Of_Speed and
        // Set_RedisData_Of_PLR. A failed ack leaves any earlier value in place.
        if(rsp.resultID == e_LoginAck_ResultType.elrt_成功)
        {
            m_data.m_login_ack = rsp;
        }
        // Relies on the login request stored by the login request handlers; the table group chosen
        // there decides whether an extra EnvConnectACK goes out.
        uint login_req_tid = m_data.m_login_req.tid;
        if(login_req_tid == (uint)TableID.TableGroup_FlyingDartLaunch || login_req_tid == (uint)TableID.TableGroup_BuffPoints
            || login_req_tid == (uint)TableID.TableGroup_SentryBlood || login_req_tid == (uint)TableID.TableGroup_OtherPlayers)
        {
            // 如果是飞镖发射站、增益点、哨兵血条， 额外向单片机返回EnvConnectACK
            res.result = 1;
            // The same res object is reused: result is 1 for this send and is then overwritten for
            // the RobotLoginAck below.
            AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.EnvConnectACK, res,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder);
        }

        // Sent for every ack, successful or not, after the optional EnvConnectACK.
        res.result = (uint)rsp.resultID; // 0 登录成功, 1 已经登录
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.RobotLoginAck, res,
            SendProtoType.esp_To_Client, DecoderSelecType.V1_Decoder);

        var (ip, port, key) = GetVistorChannelInfo();
        Logger.LogInfo(string.Format("[LOGIN_ACK][V1] account:{0}, uid:{1}, mac_hash:{2}, Ip_hash:{3}, ip:{4} port:{5} key:{6}  localTcpAddr:{7}", m_data.m_login_req.account ,
            m_data.m_uid ,m_data.m_mac_hash, m_data.m_ip_hash , ip , port , key , m_data.GetServerChannel("tcp").LocalAddress ));

        m_last_login_info_dic["send_robot_login_ack"] = DateTime.Now;
        LogRobotLoginInfo();
    }

    // Proto 1  心跳响应 
    private void S1_RobotHeartBeatAck(S1ProtoHeader header, ByteBuffer body)
    {

        // Every heartbeat ack from the server is answered with a V3 NewHeartBeat_Rsp to the robot;
        // only the logging below is throttled.
        var req = new newheartbeat();
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.NewHeartBeat_Rsp, req,
                SendProtoType.esp_To_Client, DecoderSelecType.V3_Decoder);

        // logging
        var now = DateTime.Now;
        if (m_last_login_info_dic.ContainsKey("send_robot_last_heartbeat"))
        {
            var lastsend = m_last_login_info_dic["send_robot_last_heartbeat"];
            
            // The stored time is updated on every ack, so the gap is measured from the previous
            // ack, not the previous log line. Example: acks every 1 s never log after the first
            // one, while a 3 s pause logs once.
            if ((now - lastsend).TotalSeconds > 2.0)
            {
                Logger.LogInfo(string.Format("[HeartBeatAck] send heart beat Ack! ip_hash:{0} uid:{1}", m_data.m_ip_hash , m_data.m_uid));
                m_last_login_info_dic["send_robot_last_heartbeat"] = now;
                LogRobotLoginInfo();
            }
            else
            {
                m_last_login_info_dic["send_robot_last_heartbeat"] = now;
            }
        }
        else
        {
            Logger.LogInfo(string.Format("[HeartBeatAck] First send heart beat Ack! ip_hash:{0} uid:{1}", m_data.m_ip_hash, m_data.m_uid));
            m_last_login_info_dic["send_robot_last_heartbeat"] = now;
            LogRobotLoginInfo();
        }
    }

    // Proto 1  单片机查询 
    private void S1_RobotNetworkStatusReq(S1ProtoHeader header, ByteBuffer body)
    {
        // Forwards the server's query to the robot as a V3 RobotNetworkStatus_Req built from a
        // new, unfilled object.
        RobotNetworkStatus req = new RobotNetworkStatus();

        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.RobotNetworkStatus_Req, req,
                SendProtoType.esp_To_Client, DecoderSelecType.V3_Decoder);
    }

    // Proto 1  单片机查询 
    private void S1_RobotSNCodesReq(S1ProtoHeader header, ByteBuffer body)
    {
        RobotSNCodes req = new RobotSNCodes();

        // Unlike the other sends in this document, this one passes three extra arguments to
        // SendS0RobotProto.
        AdapterSvrMgr.Instance.SendS0RobotProto(this, S0ProtoDef.RobotSNCodes_Req, req,
                SendProtoType.esp_To_Client, DecoderSelecType.V3_Decoder , 0, 255, 255);
        Logger.LogInfo(string.Format("sn req S0Robot[{0}]", m_data.m_s0_id));
    }

    /// <summary>
    /// 单片机初始化系统参数
    /// </summary>
    private void S0V1_RobotConfigTabReq(object header, object body)
    {
        // Copies the robot's initial configuration into the S1 table proto and sends it to the
        // server.
        ProtoV1Header header2 = header as ProtoV1Header;
        // A direct cast, unlike the as casts elsewhere, so a body of another type throws
        // InvalidCastException here.
        RobotInitCfgTabReq req = (RobotInitCfgTabReq)body;
        S1BattleProto2022RobotInitCfgTab s1_proto = new S1BattleProto2022RobotInitCfgTab();
        s1_proto.Ext17MmSpeed = req.ext_17mm_speed;
        int length = req.res.Length;
        for (int i = 0; i < length; i++)
        {
            s1_proto.Res.Add(req.res[i]);
        }
        // ResCount matches the number of entries just copied into Res.
        s1_proto.ResCount = length;
        
        AdapterSvrMgr.Instance.SendS1Proto(this, S1ProtoDef.ID_S1BattleProto2022RobotInitCfgTab, s1_proto, SendProtoType.esp_To_Server);

        Logger.LogInfo(string.Format("[LOGIN][V1] RobotConfigTabReq robotid:{0} robottype:{1} {2}", header2.robot.id, header2.robot.type , m_data.GetServerChannel("tcp").LocalAddress));
        // Recorded as recvCfgReq for LogRobotLoginInfo; this handler does not print the summary
        // itself.
        m_last_login_info_dic["recv_robot_cfg_req"] = DateTime.Now;
    }

    /// <summary>
    /// Writes one line with the last time of each login and heartbeat step for this robot; any key
    /// never written prints as "Nothing".
    /// </summary>
    public void LogRobotLoginInfo()
    {
        string recv_robot_login_req = "Nothing";
        string send_robot_login_ack = "Nothing";
        string recv_robot_cfg_req = "Nothing";
        string send_robot_last_cfg = "Nothing";
        string recv_robot_last_heartbeat = "Nothing";
        string recv_robot_logintype = "Nothing";
        string send_robot_last_heartbeat = "Nothing";

        if (m_last_login_info_dic.ContainsKey("recv_robot_login_req"))
        {
            recv_robot_login_req = m_last_login_info_dic["recv_robot_login_req"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("send_robot_login_ack"))
        {
            send_robot_login_ack = m_last_login_info_dic["send_robot_login_ack"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("recv_robot_cfg_req"))
        {
            recv_robot_cfg_req = m_last_login_info_dic["recv_robot_cfg_req"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("send_robot_last_cfg"))
        {
            send_robot_last_cfg = m_last_login_info_dic["send_robot_last_cfg"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("recv_robot_last_heartbeat"))
        {
            recv_robot_last_heartbeat = m_last_login_info_dic["recv_robot_last_heartbeat"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("recv_robot_logintype"))
        {
            recv_robot_logintype = m_last_login_info_dic["recv_robot_logintype"].ToString();
        }
        if (m_last_login_info_dic.ContainsKey("send_robot_last_heartbeat"))
        {
            send_robot_last_heartbeat = m_last_login_info_dic["send_robot_last_heartbeat"].ToString();
        }

        // The arguments follow the placeholder order, not the declaration order: loginType ({5})
        // comes before recvCfgReq ({6}).
        Logger.LogInfo(string.Format("[Login Info] Robot:{0} hash:{1}, uid: {2} loginReq:{3} loginAck:{4} loginType:{5} recvCfgReq:{6} sendCfgAck:{7} recvHeartBeat:{8} sendHeartBeat:{9}" , 
            m_data.m_s0_id, m_data.m_ip_hash , m_data.m_uid , recv_robot_login_req , send_robot_login_ack , recv_robot_logintype  ,recv_robot_cfg_req , send_robot_last_cfg , recv_robot_last_heartbeat
            , send_robot_last_heartbeat));
    }
}
