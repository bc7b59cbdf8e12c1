using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

/// <summary>
/// The adapter's state shared by the network threads and the adapter service: the network
/// handler, the UDP server channels, the pairings of each client or robot link with its link to
/// SelvaVel, the translators by uid, and the sending of protos on those links.
/// </summary>
public class AdapterSvrMgr
{
    static AdapterSvrMgr s_instance = new AdapterSvrMgr();
    public static AdapterSvrMgr Instance { get { return s_instance; } }

    public NetworkingInitHandler m_network_handler;

    /// <summary>
    /// SelvaVel's S1 gate, which every client and robot link is forwarded to: this machine's port
    /// Common.S1_TCP_PORT_CLIENT unless set before Init.
    /// </summary>
    public IPEndPoint m_server_addr = new IPEndPoint(IPAddress.Loopback, Common.S1_TCP_PORT_CLIENT);

    public IChannel m_S0ClientUDP_ServerChannel;
    public IChannel m_S1ClientUDP_ServerChannel;
    public ConcurrentDictionary<string, IChannel> m_S0RobotUDP_ServerChannels = new ConcurrentDictionary<string, IChannel>();

    /// <summary>
    /// A one-to-one pairing of visitor links (keys) with their links to SelvaVel (values).
    /// </summary>
    public class Links<K, V> where K : class where V : class
    {
        readonly ConcurrentDictionary<K, V> m_k2v = new ConcurrentDictionary<K, V>();
        readonly ConcurrentDictionary<V, K> m_v2k = new ConcurrentDictionary<V, K>();

        public bool ContainsKey(K key) { return key != null && m_k2v.ContainsKey(key); }
        public bool ContainsVal(V val) { return val != null && m_v2k.ContainsKey(val); }
        public V GetVal(K key) { return key != null && m_k2v.TryGetValue(key, out var v) ? v : null; }
        public K GetKey(V val) { return val != null && m_v2k.TryGetValue(val, out var k) ? k : null; }
        public int Count { get { return m_k2v.Count; } }

        // An existing pairing of the key is kept unless replace is set.
        public int Add(K key, V val, bool replace = false)
        {
            if (ContainsKey(key) && !replace) return Count;
            Remove(key);
            m_k2v[key] = val;
            m_v2k[val] = key;
            return Count;
        }

        public int Remove(K key)
        {
            if (key != null && m_k2v.TryRemove(key, out var v))
                m_v2k.TryRemove(v, out _);
            return Count;
        }

        // Drops the pairing and closes both channels.
        public int Disconnect(K key)
        {
            var v = GetVal(key);
            Remove(key);
            (key as IChannel)?.CloseAsync();
            (v as IChannel)?.CloseAsync();
            return Count;
        }
    }

    public Links<IChannel, IChannel> S0ClientTCP = new Links<IChannel, IChannel>();
    public Links<EndPoint, IChannel> S0ClientUDP = new Links<EndPoint, IChannel>();
    public Links<IChannel, IChannel> S0RobotTCP = new Links<IChannel, IChannel>();
    public Links<EndPoint, IChannel> S0RobotUDP_Wifi = new Links<EndPoint, IChannel>();
    public Links<EndPoint, IChannel> S0RobotUDP_Video = new Links<EndPoint, IChannel>();
    public Links<IChannel, IChannel> S1ClientTCP = new Links<IChannel, IChannel>();
    public Links<EndPoint, IChannel> S1ClientUDP = new Links<EndPoint, IChannel>();

    public bool ContainsKey_S0ClientTCP(IChannel k) { return S0ClientTCP.ContainsKey(k); }
    public IChannel GetKey_S0ClientTCP(IChannel v) { return S0ClientTCP.GetKey(v); }
    public IChannel GetVal_S0ClientTCP(IChannel k) { return S0ClientTCP.GetVal(k); }
    public int Add_S0ClientTCP(IChannel k, IChannel v) { return S0ClientTCP.Add(k, v); }
    public int Remove_S0ClientTCP(IChannel k) { return S0ClientTCP.Remove(k); }
    public int Count_S0ClientTCP() { return S0ClientTCP.Count; }
    public int Disconnect_S0ClientTCP(IChannel k) { return S0ClientTCP.Disconnect(k); }

    public bool ContainsKey_S0ClientUDP(EndPoint k) { return S0ClientUDP.ContainsKey(k); }
    public bool ContainsVal_S0ClientUDP(IChannel v) { return S0ClientUDP.ContainsVal(v); }
    public EndPoint GetKey_S0ClientUDP(IChannel v) { return S0ClientUDP.GetKey(v); }
    public IChannel GetVal_S0ClientUDP(EndPoint k) { return S0ClientUDP.GetVal(k); }
    public int Add_S0ClientUDP(EndPoint k, IChannel v, bool replace) { return S0ClientUDP.Add(k, v, replace); }
    public int Remove_S0ClientUDP(EndPoint k) { return S0ClientUDP.Remove(k); }
    public int Count_S0ClientUDP() { return S0ClientUDP.Count; }

    public bool ContainsKey_S0RobotTCP(IChannel k) { return S0RobotTCP.ContainsKey(k); }
    public IChannel GetKey_S0RobotTCP(IChannel v) { return S0RobotTCP.GetKey(v); }
    public IChannel GetVal_S0RobotTCP(IChannel k) { return S0RobotTCP.GetVal(k); }
    public int Add_S0RobotTCP(IChannel k, IChannel v) { return S0RobotTCP.Add(k, v); }
    public int Remove_S0RobotTCP(IChannel k) { return S0RobotTCP.Remove(k); }
    public int Count_S0RobotTCP() { return S0RobotTCP.Count; }
    public int Disconnect_S0RobotTCP(IChannel k) { return S0RobotTCP.Disconnect(k); }

    public bool ContainsKey_S0RobotUDP_Wifi(EndPoint k) { return S0RobotUDP_Wifi.ContainsKey(k); }
    public EndPoint GetKey_S0RobotUDP_Wifi(IChannel v) { return S0RobotUDP_Wifi.GetKey(v); }
    public IChannel GetVal_S0RobotUDP_Wifi(EndPoint k) { return S0RobotUDP_Wifi.GetVal(k); }
    public int Add_S0RobotUDP_Wifi(EndPoint k, IChannel v, bool replace) { return S0RobotUDP_Wifi.Add(k, v, replace); }
    public int Remove_S0RobotUDP_Wifi(EndPoint k) { return S0RobotUDP_Wifi.Remove(k); }
    public int Count_S0RobotUDP_Wifi() { return S0RobotUDP_Wifi.Count; }

    public bool ContainsKey_S0RobotUDP_Video(EndPoint k) { return S0RobotUDP_Video.ContainsKey(k); }
    public IChannel GetVal_S0RobotUDP_Video(EndPoint k) { return S0RobotUDP_Video.GetVal(k); }
    public int Add_S0RobotUDP_Video(EndPoint k, IChannel v, bool replace) { return S0RobotUDP_Video.Add(k, v, replace); }

    // A robot's server link may be paired with its wifi link, its video link, or both.
    public bool ContainsVal_S0RobotUDP(IChannel v) { return S0RobotUDP_Wifi.ContainsVal(v) || S0RobotUDP_Video.ContainsVal(v); }
    public EndPoint GetKey_S0RobotUDP(IChannel v) { return S0RobotUDP_Wifi.GetKey(v) ?? S0RobotUDP_Video.GetKey(v); }

    public bool ContainsKey_S1ClientTCP(IChannel k) { return S1ClientTCP.ContainsKey(k); }
    public IChannel GetKey_S1ClientTCP(IChannel v) { return S1ClientTCP.GetKey(v); }
    public IChannel GetVal_S1ClientTCP(IChannel k) { return S1ClientTCP.GetVal(k); }
    public int Add_S1ClientTCP(IChannel k, IChannel v) { return S1ClientTCP.Add(k, v); }
    public int Remove_S1ClientTCP(IChannel k) { return S1ClientTCP.Remove(k); }

    public bool ContainsKey_S1ClientUDP(EndPoint k) { return S1ClientUDP.ContainsKey(k); }
    public bool ContainsVal_S1ClientUDP(IChannel v) { return S1ClientUDP.ContainsVal(v); }
    public EndPoint GetKey_S1ClientUDP(IChannel v) { return S1ClientUDP.GetKey(v); }
    public IChannel GetVal_S1ClientUDP(EndPoint k) { return S1ClientUDP.GetVal(k); }
    public int Add_S1ClientUDP(EndPoint k, IChannel v, bool replace) { return S1ClientUDP.Add(k, v, replace); }
    public int Remove_S1ClientUDP(EndPoint k) { return S1ClientUDP.Remove(k); }

    /// <summary>
    /// Senders whose first packet started a connect to SelvaVel, by endpoint hash, with the time
    /// it started.
    /// </summary>
    ConcurrentDictionary<int, long> m_warm_list = new ConcurrentDictionary<int, long>();
    ConcurrentDictionary<long, LastRecvProtoInfo> m_last_recv = new ConcurrentDictionary<long, LastRecvProtoInfo>();

    public void AddToWarmList(int hash) { m_warm_list[hash] = Common.GetCurrTimeStamp(1); }
    public void AddToLastRecvList(long uid, LastRecvProtoInfo info) { m_last_recv[uid] = info; }
    public LastRecvProtoInfo GetLastRecv(long uid) { return m_last_recv.TryGetValue(uid, out var info) ? info : null; }

    /// <summary>
    /// The translators by uid; added and removed on the adapter service's thread.
    /// </summary>
    public ConcurrentDictionary<long, Translator> m_translators = new ConcurrentDictionary<long, Translator>();

    public void Init()
    {
        m_network_handler = new NetworkingInitHandler();
        m_network_handler.InitNetworking();
    }

    // A proto received from a client or robot goes to the adapter service, which hands it to the
    // link's translator.
    public void SendRecvProtoEvent(long uid, ToAdapterSvr_RecvProtoEvent ev)
    {
        ev.uid = uid;
        ev.from_vistor = true;
        AdapterSvr.CurrInstance.PostEvent(-1, ev);
    }

    public Translator getTranslator_From_ChannelServerTcp(IChannel channel)
    {
        foreach (var t in m_translators.Values)
        {
            if (t.m_data.GetServerChannel("tcp") == channel)
                return t;
        }
        return null;
    }

    // The translators of one device (S0 id and type) whose login got the given result.
    public List<Translator> getTranslator_From_S0Id_S0Type_LoginAck(byte s0Id, byte s0Type, e_LoginAck_ResultType result)
    {
        var list = new List<Translator>();
        foreach (var t in m_translators.Values)
        {
            if (t.m_data.m_s0_id == s0Id && t.m_data.m_s0_type == s0Type && t.m_data.m_login_ack.resultID == result)
                list.Add(t);
        }
        return list;
    }

    public void UpdateTranslators()
    {
        foreach (var t in m_translators.Values)
        {
            t.Update();
        }
    }

    /// <summary>
    /// Packs an S1 proto under its header and sends it to SelvaVel or to the translator's client.
    /// </summary>
    public void SendS1Proto(Translator t, int protoId, S1ProtoBase proto, SendProtoType st = SendProtoType.esp_To_Server)
    {
        var body = new ByteBuffer();
        proto.Pack(body);

        var ev = new ToAdapterSvr_SendProtoEvent();
        ev.st = st;
        ev.uid = t.m_data.m_uid;
        ev.s1cheader = new S1ProtoHeader() { protoID = (ushort)protoId };
        ev.s1cbody = body.ToBytes();
        SendProto(ev);
    }

    /// <summary>
    /// Robot types that log in as battle robots (TableGroup_Robot0..10 in S0RobotTranslator's login):
    /// their packets may come over more than one link at once.
    /// </summary>
    static readonly HashSet<byte> s_redundant_link_types = new HashSet<byte>() { 1, 2, 3, 4, 5, 6, 7, 8, 65, 67, 128 };
    public bool IsSupportRedundantLink(byte robotType) { return s_redundant_link_types.Contains(robotType); }

    /// <summary>
    /// Sends an S0 proto to the translator's robot, addressed to the robot last heard on its links.
    /// </summary>
    public void SendS0RobotProto(Translator t, int protoId, object body, SendProtoType st, DecoderSelecType dt, byte ackType = 0, byte receiverType = 1, byte receiverId = 0)
    {
        __SendS0RobotProto(t, protoId, body, GetLastRecv(t.m_data.m_uid) ?? new LastRecvProtoInfo(), st, dt, ackType, receiverType, receiverId);
    }

    /// <summary>
    /// Frames an S0 robot proto: a V1 or V3 header (0x5A and CRC8; the robot of info, the receiver,
    /// the translator's next sequence number, the robot's command id), the body, the CRC16 of both.
    /// It goes on every link of the robot: its TCP channel, its UDP endpoints through the robot UDP
    /// channels (counted in the downlink figures).
    /// </summary>
    public void __SendS0RobotProto(Translator t, int protoId, object body, LastRecvProtoInfo info, SendProtoType st, DecoderSelecType dt, byte ackType, byte receiverType, byte receiverId)
    {
        var data = ProtoManager.StructToBytes(body);
        var robot = new robot_property_t() { type = info.robot_type, id = info.robot_id };
        var receiver = new module_propert_t() { type = receiverType, id = receiverId };
        ushort seq = ProtoSeqNumManager.Instance.GetSeqNum((int)t.m_data.m_uid);
        ushort cmd = (ushort)RobotProtoIDConvertor.GetRobotCmdID(protoId);
        // The header's CRC8 covers the bytes before it: the last byte of a V3 header, byte 3 of a V1 header.
        byte[] head = dt == DecoderSelecType.V3_Decoder
            ? ProtoManager.StructToBytes(new ProtoV3Header() { flag = 0x5A, datalen = (ushort)data.Length, seqnum = seq, robot = robot, receiver = receiver, protoid = cmd })
            : ProtoManager.StructToBytes(new ProtoV1Header() { flag = 0x5A, datalen = (ushort)data.Length, robot = robot, receiver = receiver, seqnum = seq, ack_type = ackType, protoid = cmd });
        int crc8At = dt == DecoderSelecType.V3_Decoder ? head.Length - 1 : 3;
        head[crc8At] = CRCCheck.GetCRC8(head, 0, crc8At);
        var frame = new byte[head.Length + data.Length + 2];
        head.CopyTo(frame, 0);
        data.CopyTo(frame, head.Length);
        System.BitConverter.GetBytes(CRCCheck.GetCRC16(frame, 0, head.Length + data.Length)).CopyTo(frame, head.Length + data.Length);

        foreach (var kv in t.m_data.VistorChannels)
        {
            if (kv.Value is IChannel link)
                link.WriteAndFlushAsync(Unpooled.WrappedBuffer(frame));
            else if (kv.Value is EndPoint ep && m_S0RobotUDP_ServerChannels.TryGetValue(kv.Key, out var udp))
            {
                udp.WriteAndFlushAsync(new DatagramPacket(Unpooled.WrappedBuffer(frame), ep));
                if (kv.Key == "udp_wifi")
                    t.m_data.m_wifi_downlink_speed += (uint)frame.Length;
                else if (kv.Key == "udp_video")
                    t.m_data.m_video_downlink_speed += (uint)frame.Length;
            }
        }
    }

    /// <summary>
    /// Sends an S0 client struct under its 0xF1 header to the translator's client: its TCP
    /// channel, or its UDP endpoint through the S0 client UDP channel.
    /// </summary>
    public void SendS0ClientProto(Translator t, int protoId, object body, SendProtoType st)
    {
        var bytes = ProtoManager.StructToBytes(body);
        var header = new ProtoClientHeader() { prefix = 0xF1, protoid = (ushort)protoId, datalen = (ushort)bytes.Length };
        var frame = new List<byte>(ProtoManager.StructToBytes(header));
        frame.AddRange(bytes);

        foreach (var kv in t.m_data.VistorChannels)
        {
            if (kv.Value is IChannel client)
                client.WriteAndFlushAsync(Unpooled.WrappedBuffer(frame.ToArray()));
            else if (kv.Value is EndPoint ep && m_S0ClientUDP_ServerChannel != null)
                m_S0ClientUDP_ServerChannel.WriteAndFlushAsync(new DatagramPacket(Unpooled.WrappedBuffer(frame.ToArray()), ep));
            return;
        }
    }

    /// <summary>
    /// Sends an S1 frame (12-byte header, then body) on the link the event names: the translator's
    /// TCP link to SelvaVel, or its client's TCP channel or UDP endpoint.
    /// </summary>
    public void SendProto(ToAdapterSvr_SendProtoEvent ev)
    {
        Translator t;
        if (!m_translators.TryGetValue(ev.uid, out t) || ev.s1cheader == null)
            return;

        var header = (S1ProtoHeader)ev.s1cheader;
        var body = (byte[])ev.s1cbody ?? new byte[0];
        var frame = new ByteBuffer();
        header.dataLen = (uint)body.Length;
        header.Pack(frame);
        frame.WriteBytes(body);
        var bytes = frame.ToBytes();

        if (ev.st == SendProtoType.esp_To_Server)
        {
            var server = t.m_data.GetServerChannel("tcp");
            if (server != null)
                server.WriteAndFlushAsync(Unpooled.WrappedBuffer(bytes));
            return;
        }

        foreach (var kv in t.m_data.VistorChannels)
        {
            if (kv.Value is IChannel client)
                client.WriteAndFlushAsync(Unpooled.WrappedBuffer(bytes));
            else if (kv.Value is EndPoint ep && m_S1ClientUDP_ServerChannel != null)
                m_S1ClientUDP_ServerChannel.WriteAndFlushAsync(new DatagramPacket(Unpooled.WrappedBuffer(bytes), ep));
            return;
        }
    }
}
