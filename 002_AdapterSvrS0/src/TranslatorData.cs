using System.Collections.Concurrent;
using System.Collections.Generic;
using DotNetty.Transport.Channels;

/// <summary>
/// What a translator knows of its link: the uid (hash of the client's channel or endpoint), the S0
/// identity and login of the device, its links by kind ("tcp", "udp_wifi", "udp_video") on the
/// visitor's side and on SelvaVel's side, when each last received, and the link figures.
/// </summary>
public class TranslatorData
{
    public long m_uid;
    public int m_s0_id;
    public byte m_s0_type;
    public long m_ip_hash;
    public long m_mac_hash;
    public S1ProtoLoginReq m_login_req;
    public S1ProtoLoginAck m_login_ack = new S1ProtoLoginAck() { resultID = (e_LoginAck_ResultType)(-1) };

    public Dictionary<string, long> m_vistor_timestamps = new Dictionary<string, long>();
    public Dictionary<string, long> m_server_timestamps = new Dictionary<string, long>();

    public Dictionary<ushort, bool> m_wifi_uplink_packets = new Dictionary<ushort, bool>();
    public Dictionary<ushort, bool> m_video_uplink_packets = new Dictionary<ushort, bool>();
    public uint m_wifi_uplink_speed;
    public uint m_video_uplink_speed;
    public uint m_wifi_downlink_speed;
    public uint m_video_downlink_speed;
    public ushort m_wifi_uplink_PLR;
    public ushort m_video_uplink_PLR;

    // The visitor's links are channels (TCP) or endpoints (UDP); SelvaVel's are TCP channels. A
    // robot's UDP link may join from a network thread while the adapter service reads them.
    ConcurrentDictionary<string, object> m_vistor_channels = new ConcurrentDictionary<string, object>();
    Dictionary<string, IChannel> m_server_channels = new Dictionary<string, IChannel>();

    public void SetVistorChannel(string type, object channel) { m_vistor_channels[type] = channel; }
    public IEnumerable<KeyValuePair<string, object>> VistorChannels { get { return m_vistor_channels; } }

    public void SetServerChannel(string type, IChannel channel) { m_server_channels[type] = channel; }
    public IChannel GetServerChannel(string type) { return m_server_channels.TryGetValue(type, out var ch) ? ch : null; }
}
