using DotNetty.Transport.Channels;

/// <summary>
/// An S1 client speaks SelvaVel's own protocol: its frames pass to the server unchanged and the
/// server's frames back to it.
/// </summary>
public class S1ClientTranslator : TranslatorVistor
{
    public override void Release(object param)
    {
        base.Release(param);

        // param is the context of the server link that closed: drop the client's pairing with it
        // and close a TCP client, so that a UDP client's next packet opens a new link.
        var it = param as IChannelHandlerContext;
        if (it == null) return;

        IChannel tcp = AdapterSvrMgr.Instance.GetKey_S1ClientTCP(it.Channel);
        if (tcp != null)
        {
            AdapterSvrMgr.Instance.Remove_S1ClientTCP(tcp);
            tcp.CloseAsync();
        }
        System.Net.EndPoint udp = AdapterSvrMgr.Instance.GetKey_S1ClientUDP(it.Channel);
        if (udp != null)
            AdapterSvrMgr.Instance.Remove_S1ClientUDP(udp);
    }

    protected override void ProcessS1Packet(ToAdapterSvr_RecvProtoEvent ev)
    {
        var send = new ToAdapterSvr_SendProtoEvent();
        send.uid = m_data.m_uid;
        send.s1cheader = ev.s1cheader;
        send.s1cbody = ev.s1cbody;
        send.st = ev.from_vistor ? SendProtoType.esp_To_Server : SendProtoType.esp_To_Client;
        AdapterSvrMgr.Instance.SendProto(send);
    }
}
