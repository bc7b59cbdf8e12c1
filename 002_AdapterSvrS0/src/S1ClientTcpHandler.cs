/*
 * Receives an S1 client's TCP byte stream, appends it to a per-channel buffer and decodes as many
 * protocol messages as it holds. Each decoded message gets the channel's hash code as its uid. A
 * fresh LastRecvProtoInfo is recorded for that uid, and the message is raised as an event through
 * AdapterSvrMgr. The buffer is created on registration and released on inactivity, so ChannelRead
 * relies on ChannelRegistered having run first. On disconnect, the client-to-server pairing held
 * by AdapterSvrMgr is removed and both channels are closed.
 */
using System;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;


public class S1ClientTcpHandler : MyChannelHandlerAdapter
{
    //缓冲区（用于解决tcp流式分包）
    private IByteBuffer m_buffer;

    //当激活时
    #region ChannelRegistered
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        // 10240 is only the initial capacity of this unpooled buffer.
        m_buffer = Unpooled.Buffer(10240);
    }
    #endregion
    //当有数据的时候
    #region ChannelRead
    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        m_buffer.WriteBytes((IByteBuffer)message);

        ToAdapterSvr_RecvProtoEvent decodeProto = null;

        while (true)
        {
            // The loop ends when the decoder returns null, so one read can yield several messages.
            decodeProto = S1ProtoDecoder.Decode(m_buffer);

            if (decodeProto == null)
            {
                break;
            }
            else
            {
                // A message with no body, or a client with no paired server channel, ends decoding
                // for the rest of this read.
                if (decodeProto.s1cbody == null){
                    break;
                }
                var Client_TCP_Channel = context.Channel;
                if(AdapterSvrMgr.Instance.GetVal_S1ClientTCP(Client_TCP_Channel) == null)
                {
                    break;
                }
                // The uid is the channel hash, so every message from one connection shares it.
                decodeProto.uid = Client_TCP_Channel.GetHashCode();

                var last_recv_proto_info = new LastRecvProtoInfo();
                AdapterSvrMgr.Instance.AddToLastRecvList(decodeProto.uid, last_recv_proto_info);

                //发送事件(设备发过来的协议)
                AdapterSvrMgr.Instance.SendRecvProtoEvent(decodeProto.uid, decodeProto);
            }
        }

        // The incoming buffer can be released here because its bytes were already copied into
        // m_buffer.
        ReferenceCountUtil.Release(message);
    }
    #endregion
    //当连接断开时
    #region ChannelInactive
    public override void ChannelInactive(IChannelHandlerContext context)
    {
        // The null check keeps a repeated inactive call from releasing the buffer twice.
        if (m_buffer != null)
        {
            m_buffer.Release();
            m_buffer = null;
        }

        var client_channel = context.Channel;
        IChannel server_channel = null;

        if (AdapterSvrMgr.Instance.ContainsKey_S1ClientTCP(client_channel) == true)
        {
            server_channel = AdapterSvrMgr.Instance.GetVal_S1ClientTCP(client_channel);

            // The count returned by the removal is what gets traced below.
            var SvrTCPCount = AdapterSvrMgr.Instance.Remove_S1ClientTCP(client_channel);

            if (client_channel != null) { client_channel.CloseAsync(); }
            if (server_channel != null) { server_channel.CloseAsync(); }

            Common._Trace(string.Format("- S1 Client TcpTcp Count {0} (A)", SvrTCPCount));
        }

        base.ChannelInactive(context);
    }
    #endregion
    //当异常时
    #region ErrorEvent
    public override void ExceptionCaught(IChannelHandlerContext context, System.Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1ClientTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
        base.ExceptionCaught(context, exception);
    }
    #endregion
}
