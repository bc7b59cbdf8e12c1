/*
 * Receives S0-protocol client traffic over TCP and UDP, turns it into ToGameSvr events and posts
 * them to the current NewGateService under the kMessagePack event id. The TCP handler keeps one
 * growable byte buffer per channel. It appends each read to that buffer and lets
 * S0ProtoClientDecoder pull out as many complete packets as the buffer holds. On disconnect it
 * frees the buffer and posts a session-removal event. The UDP handler keys sessions by the hash of
 * the sender endpoint, registers unseen senders with NewGateMgr and decodes each datagram on its
 * own.
 */
using System;
using System.Diagnostics;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

public class S0ClientTcpHandler : ChannelHandlerAdapter
{
    IByteBuffer m_buffer;
    long m_timestamp;

    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        // Starts at 1024 bytes but grows as reads are appended. Unread bytes stay here between
        // reads, so a packet split across TCP segments is completed on a later read.
        m_buffer = Unpooled.Buffer(1024);
        m_timestamp = Common.GetCurrTimeStamp(1);
    }

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        // If more than 10 MB of unread bytes have piled up without forming a packet, they are all
        // dropped before the new data is appended, so the buffer cannot grow without limit.
        if (m_buffer.ReadableBytes > 10485760)//10MB
        {
            m_buffer.Clear();
            Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("S0Client Tcp {0} Clear buffer", this.GetHashCode())) ;
        }
        m_buffer.WriteBytes((IByteBuffer)message);
        ToGameSvr_RecvProtoEvent stGameSvrEvt = null;
        // The decoder returns null once the buffer holds less than a full header or packet, which
        // ends the loop and leaves the partial bytes for the next read.
        do
        {
            stGameSvrEvt = S0ProtoClientDecoder.Decode(m_buffer);
            if (stGameSvrEvt != null)
            {
                if (stGameSvrEvt.s0cbody == null)
                {
                    break;
                }
                // The session key is the hash of the channel id, which matches the value
                // ChannelInactive uses to find the session.
                stGameSvrEvt.network_session = context.Channel.Id.GetHashCode();
                // The counter is a shared static, and channels may read on different threads, so
                // the increment has to be atomic.
                System.Threading.Interlocked.Increment(ref Common.g_recv_packets_count);

                NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
            }
        }
        while (stGameSvrEvt != null);
        // WriteBytes has already copied the inbound bytes into m_buffer, so the pooled message is
        // released here to drop its reference count.
        ReferenceCountUtil.Release(message);
    }

    public override void ChannelInactive(IChannelHandlerContext context)
    {
        if (m_buffer != null)
        {
            m_buffer.Release();
            // Clearing the field keeps a repeated inactive notification from releasing the same
            // buffer twice.
            m_buffer = null;
        }
        int network_session = context.Channel.Id.GetHashCode();
        context.Channel.CloseAsync();
        // A removal event is posted only when the manager still holds this session.
        if (NewGateMgr.Instance.ContainsKey_S0TCP(network_session))
        {
            NewGateMgr.Instance.Remove_S0TCP(network_session);
            ToGameSvr_RemoveSessionEvent stGameSvrEvt = new ToGameSvr_RemoveSessionEvent();
            stGameSvrEvt.network_session = network_session;
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
        }
        base.ChannelInactive(context);
    }

    public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1ClientTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
        base.ExceptionCaught(context, exception);
    }
}

public class S0ClientUdpHandler : ChannelHandlerAdapter
{
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
    }

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        DatagramPacket packet = message as DatagramPacket;
        // UDP has no connection, so the sender endpoint's hash serves as the session key for every
        // datagram from that address.
        int addr_hash = packet.Sender.GetHashCode();
        // Datagrams whose sender hashes to this fixed value are released and ignored.
        if (addr_hash == -1630021378)
        {
            ReferenceCountUtil.Release(message);
            return;
        }
        // The first datagram from an unknown sender registers it and posts an add-session event,
        // which is queued ahead of the receive event for the same datagram.
        if (!NewGateMgr.Instance.ContainsKey_S0UDP(addr_hash))
        {
            NewGateMgr.Instance.Add_S0UDP(addr_hash, packet.Sender);
            ToGameSvr_AddSessionEvent stGameSvrEvt = new ToGameSvr_AddSessionEvent();
            stGameSvrEvt.network_session = addr_hash;
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt);
        }
        // Each datagram is decoded directly from its own content with no buffering, so a packet
        // has to arrive whole in one datagram.
        ToGameSvr_RecvProtoEvent stGameSvrEvt2 = S0ProtoClientDecoder.Decode(packet.Content);
        if (stGameSvrEvt2 != null)
        {
            if (stGameSvrEvt2.s0cbody == null)
            {
                ReferenceCountUtil.Release(message);
                return;
            }
            stGameSvrEvt2.network_session = addr_hash;
            System.Threading.Interlocked.Increment(ref Common.g_recv_packets_count);
            NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, stGameSvrEvt2);
        }
        ReferenceCountUtil.Release(message);
    }
}
