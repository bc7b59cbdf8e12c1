using System.Net;
using DotNetty.Transport.Channels;

/// <summary>
/// A translator of a visitor (a client or robot): its uid and IP identify the device.
/// </summary>
public class TranslatorVistor : Translator
{
    public override void Init(int uid)
    {
        base.Init(uid);
        var ep = GetVistorEndPoint(out _);
        if (ep != null && ep.Address.IsIPv4MappedToIPv6)
            ep = new IPEndPoint(ep.Address.MapToIPv4(), ep.Port);
        // The IPv4 address read as a number.
        if (ep != null && ep.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            m_data.m_ip_hash = System.BitConverter.ToUInt32(ep.Address.GetAddressBytes(), 0);
    }

    /// <summary>
    /// The visitor's IP, port and link kind, of the first link it has.
    /// </summary>
    public (string ip, int port, string key) GetVistorChannelInfo()
    {
        var ep = GetVistorEndPoint(out string key);
        if (ep == null)
            return ("", 0, key);
        return (ep.Address.ToString(), ep.Port, key);
    }

    IPEndPoint GetVistorEndPoint(out string key)
    {
        key = "";
        foreach (var kv in m_data.VistorChannels)
        {
            key = kv.Key;
            var ch = kv.Value as IChannel;
            var ep = ch != null ? ch.RemoteAddress : kv.Value as EndPoint;
            if (ep is IPEndPoint ip)
                return ip;
        }
        return null;
    }

    /// <summary>
    /// One entry of the S1 2024 video-link pairing table as the S0 struct carries it.
    /// </summary>
    public static brirerel_match_frequency_info_t ConvertMatchInfo(S1BattleProto2024BRIRERELMatchFrqInfo info)
    {
        var s0 = new brirerel_match_frequency_info_t();
        s0.match_number = new byte[4];
        for (int i = 0; i < info.ListCnt && i < 4; i++)
            s0.match_number[i] = info.MatchNumber[i];
        s0.frequency_channel = info.FrequencyChannel;
        return s0;
    }
}
