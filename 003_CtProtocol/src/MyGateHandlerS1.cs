/*
 * Receives S1-protocol client traffic and turns it into ToGameSvr events that are posted to the
 * current NewGateService. The TCP handler buffers reads per channel and repeatedly calls
 * S1ProtoClientDecoder until no full packet remains. It logs registration, the first read and each
 * login request so that connection progress can be followed. On disconnect it frees the buffer,
 * unregisters the session from NewGateMgr and posts a removal event. The UDP handler treats each
 * datagram as one packet and creates a session, keyed by the sender endpoint's hash, the first
 * time that sender is seen.
 */
using System;
using System.Runtime.InteropServices;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

public class S1ClientTcpHandler : ChannelHandlerAdapter
{
    IByteBuffer m_buffer;
    long m_timestamp;
    /// <summary>
    /// Set on the first read so that the "Read OK" line is logged once per channel rather than on
    /// every read.
    /// </summary>
    bool m_recv_data_ok = false;

    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        Shell.LogWarning_Debug(LogType.Log_Other, 0, $"S1Client Tcp id_hash:{context.Channel.Id.GetHashCode()} remote_ip:{context.Channel.RemoteAddress.ToString()} Channel Register!!");
        // S1ProtoClientDecoder reads the header from the start of this buffer's backing array. The
        // decoder keeps unread bytes at the front by clearing the buffer and rewriting any
        // leftover after each packet.
        m_buffer = Unpooled.Buffer(1024);
        m_timestamp = Common.GetCurrTimeStamp(1);
    }

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        if (m_recv_data_ok == false)
        {
            m_recv_data_ok = true;
            Shell.LogWarning_Debug(LogType.Log_Other, 0, $"S1Client Tcp id_hash:{context.Channel.Id.GetHashCode()} remote_ip:{context.Channel.RemoteAddress.ToString()} Channel Read OK!!");
        }

        // Once more than 10 MB of unread bytes are held, they are discarded before the new read is
        // appended.
        if (m_buffer.ReadableBytes > 10485760)//10MB
        {
            m_buffer.Clear();
            Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("S1Client Tcp {0} Clear buffer", context.Channel.Id.GetHashCode()));
        }


        m_buffer.WriteBytes((IByteBuffer)message);
        ToGameSvr_RecvProtoEvent stGameSvrEvt = null;
        // Each pass removes one complete packet from m_buffer. A null result means too few bytes,
        // or an oversized packet that the decoder has already cleared, and it stops the loop.
        do
        {
            stGameSvrEvt = S1ProtoClientDecoder.Decode(m_buffer);
            if (stGameSvrEvt != null)
            {
                // The loop stops on a bodyless event, and any bytes still in m_buffer wait for the
                // next read.
                if (stGameSvrEvt.s1cbody == null)
                {
                    Shell.LogWarning_Debug(LogType.Log_Other, 0, $"S1Client Tcp {context.Channel.Id.GetHashCode()} illegal packet");
                    break;
                }
                if (stGameSvrEvt.s1cheader != null)
                {
                    // Login requests are logged with the remote address. The event is still posted
                    // like any other packet.
                    if (((S1ProtoHeader)stGameSvrEvt.s1cheader).protoID == S1ProtoDef.ID_S1ProtoLoginReq)
                    {
                        Shell.LogWarning_Debug(LogType.Log_Other, 0, $"S1Client Tcp remote addr:{context.Channel.RemoteAddress.ToString()} login packet recv");
                    }
                }
                // The channel id's hash is the session key, and ChannelInactive computes the same
                // value to unregister the session.
                stGameSvrEvt.network_session = context.Channel.Id.GetHashCode();
                System.Threading.Interlocked.Increment(ref Common.g_recv_packets_count);
                NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
            }
        }
        while (stGameSvrEvt != null);
        // The inbound buffer's bytes were copied into m_buffer, so its reference is released here.
        ReferenceCountUtil.Release(message);
    }

    public override void ChannelInactive(IChannelHandlerContext context)
    {
        if (m_buffer != null)
        {
            m_buffer.Release();
            // Nulling the field makes a second inactive notification skip the release.
            m_buffer = null;
        }
        int _network_session = context.Channel.Id.GetHashCode();
        context.Channel.CloseAsync();
        // The removal event is posted only if the manager still holds this session id.
        if (NewGateMgr.Instance.ContainsKey_S1TCP(_network_session))
        {
            NewGateMgr.Instance.Remove_S1TCP(_network_session);
            ToGameSvr_RemoveSessionEvent stGameSvrEvt = new ToGameSvr_RemoveSessionEvent();
            stGameSvrEvt.network_session = _network_session;
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
        }
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1Client Inactive session: {0}", _network_session);
        base.ChannelInactive(context);
    }

    public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1ClientTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
        base.ExceptionCaught(context, exception);
    }
}

public class S1ClientUdpHandler : ChannelHandlerAdapter
{

    IByteBuffer m_buffer;
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        m_buffer = Unpooled.Buffer(10240);
    }

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        DatagramPacket packet = message as DatagramPacket;
        // The sender endpoint's hash is the UDP session key for every datagram from that address.
        int _addr_hash = packet.Sender.GetHashCode();
        // Datagrams from a sender whose hash equals this fixed value are released and dropped.
        if (_addr_hash == -1630021378)
        {
            ReferenceCountUtil.Release(message);
            return;
        }
        // An unseen sender is added to the manager, and an add-session event is posted before its
        // first packet event.
        if (!NewGateMgr.Instance.ContainsKey_S1UDP(_addr_hash))
        {
            NewGateMgr.Instance.Add_S1UDP(_addr_hash, packet.Sender);
            ToGameSvr_AddSessionEvent stGameSvrEvt = new ToGameSvr_AddSessionEvent();
            stGameSvrEvt.network_session = _addr_hash;
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
        }
        // Each datagram's content is decoded on its own, so a packet must fit in a single
        // datagram.
        ToGameSvr_RecvProtoEvent stGameSvrEvt2 = S1ProtoClientDecoder.Decode(packet.Content);
        if (stGameSvrEvt2 != null)
        {
            if (stGameSvrEvt2.s1cbody == null)
            {
                ReferenceCountUtil.Release(message);
                return;
            }
            stGameSvrEvt2.network_session = _addr_hash;
            System.Threading.Interlocked.Increment(ref Common.g_recv_packets_count);
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt2);
        }
        // Every path out of this method releases the datagram once, and this release covers both
        // decoded and undecoded packets.
        ReferenceCountUtil.Release(message);
    }
}
