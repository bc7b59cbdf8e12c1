/*
 * Turns a TCP stream into protocol messages and posts each one to the adapter server with the uid
 * of the translator bound to the channel. Reads are appended to a per-channel buffer that the
 * decoder consumes message by message. When the channel goes inactive, the buffer is released, and
 * if a translator exists, a removal event carrying its uid and the context is posted.
 */
using System;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;


// Server
public class S0S1RtoSTcpHandler : MyChannelHandlerAdapter
{
    IByteBuffer m_buffer;
    //
    // 总结: 　　当第一次创建Channel时被调用。需要在ChannelRead方法运行前添加新的ChannelHandler时调用。
    //
    // 参数:
    //   context:
    //     上下文对象
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        // Accumulates bytes across reads until ChannelInactive releases it.
        m_buffer = Unpooled.Buffer(10240);
    }

    //
    // 总结: 　　用于处理接收的数据的，该方法将会在接收数据时被调用。
    //
    // 参数:
    //   context:
    //     上下文对象
    //
    //   message:
    //     接收到的消息(默认强制类型为IByteBuffer)
    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        this.m_buffer.WriteBytes((IByteBuffer)message);
        ToAdapterSvr_RecvProtoEvent ev = null;
        do
        {
            // Decoding repeats until Decode returns null, so each whole message in the buffer is
            // handled in one read.
            ev = S1ProtoDecoder.Decode(m_buffer);
            if (ev != null)
            {
                if (ev.s1cbody == null)
                    break;
                var channel = context.Channel;
                var translator = AdapterSvrMgr.Instance.getTranslator_From_ChannelServerTcp(channel);
                // Without a translator, the decoded message is dropped and the loop goes on to the
                // next one, unlike a message with no body, which stops the loop.
                if (translator != null)
                {
                    ev.uid = translator.m_data.m_uid;
                    AdapterSvr.CurrInstance.PostEvent(-1, ev);
                }
            }
        }
        while (ev != null);
        // The incoming buffer is released after being copied into m_buffer.
        ReferenceCountUtil.Release(message);
    }


    //
    // 总结: 　　当服务器端与客户端断开时被调用。
    //
    // 参数:
    //   context:
    //     上下文对象
    public override void ChannelInactive(IChannelHandlerContext context)
    {
        if (this.m_buffer != null)
        {
            this.m_buffer.Release();
            this.m_buffer = null;
        }

        Translator t = AdapterSvrMgr.Instance.getTranslator_From_ChannelServerTcp(context.Channel);
        if (t != null)
        {
            ToAdapterSvr_DelTranslatorEvent ev = new ToAdapterSvr_DelTranslatorEvent();
            ev.uid = t.m_data.m_uid;
            ev.context = context;
            AdapterSvr.CurrInstance.PostEvent(-1, ev);
            Logger.LogInfo(string.Format("[S0RobotToServerTCP] TCP Channel Inactive:  uid:{0}", t.m_data.m_uid));
        }
        base.ChannelInactive(context);
    }

    public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0S1RtoSTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
        base.ExceptionCaught(context, exception);
    }
}
