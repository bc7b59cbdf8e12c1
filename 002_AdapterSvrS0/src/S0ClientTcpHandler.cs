/*
 * Reassembles client messages from a TCP stream and forwards each decoded message to the adapter
 * manager. Every read is appended to a per-channel buffer, which is then decoded repeatedly until
 * no complete frame is left. Each message is tagged with the channel's hash code as uid, recorded
 * as the last one received, and sent on. When the channel goes inactive, the buffer is freed and
 * the channel's registration is removed.
 */
using DotNetty.Buffers;
using System;
using DotNetty.Transport.Channels;
using DotNetty.Common.Utilities;

public class S0ClientTcpHandler : MyChannelHandlerAdapter
{
   private IByteBuffer m_buffer;
   public override void ChannelRegistered(IChannelHandlerContext context)
   {
       // Holds partial frames between reads; the decoder moves leftover bytes to the front of it
       // after each frame.
       m_buffer = Unpooled.Buffer(10240);
   }
   public override void ChannelRead(IChannelHandlerContext context, object message)
   {
        m_buffer.WriteBytes((IByteBuffer)message);
        ToAdapterSvr_RecvProtoEvent protoEvent = null;
        do
        {
            protoEvent = S0ProtoClientDecoder.Decode(m_buffer);
            if (protoEvent != null)
            {
                // A null body or an unregistered channel ends this pass, and any remaining
                // buffered bytes wait for the next read.
                if (protoEvent.s0cbody == null)
                {
                    break;
                }
                var channel = context.Channel;

                if (AdapterSvrMgr.Instance.GetVal_S0ClientTCP(channel) == null)
                {
                    break;
                }

                protoEvent.uid = channel.GetHashCode();
                LastRecvProtoInfo info = new LastRecvProtoInfo();
                AdapterSvrMgr.Instance.AddToLastRecvList(protoEvent.uid, info);
                AdapterSvrMgr.Instance.SendRecvProtoEvent(protoEvent.uid, protoEvent);
            }
        } while (protoEvent != null);

        // The incoming buffer can be released here because its bytes have already been copied into
        // m_buffer.
        ReferenceCountUtil.Release(message);
    }

    public override void ChannelInactive(IChannelHandlerContext context)
    {
        if (m_buffer != null)
        {
            m_buffer.Release();
            m_buffer = null;
        }

        var channel = context.Channel;
        if (AdapterSvrMgr.Instance.ContainsKey_S0ClientTCP(channel))
        {
            AdapterSvrMgr.Instance.Disconnect_S0ClientTCP(channel);
        }
        base.ChannelInactive(context);
    }

    public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0ClientTcpHandler Exception -_- {0}\n{1}", new object[] { exception.Message, exception.StackTrace });
        base.ExceptionCaught(context, exception);
    }

}
