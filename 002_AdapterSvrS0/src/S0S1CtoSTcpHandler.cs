/*
 * Turns a client TCP stream into protocol messages and posts each one to the adapter server,
 * tagged with the client's uid. Each read is appended to a per-channel buffer that the decoder
 * consumes one message at a time. The client key is looked up first in the client TCP table, then
 * in the client UDP table. When the channel goes inactive, the buffer is released and a
 * translator-removal event is posted.
 */
using System;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using ICSharpCode.SharpZipLib.Tar;


    public class S0S1CtoSTcpHandler : MyChannelHandlerAdapter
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
            // Holds bytes across reads so that a message split over several reads can still be
            // decoded; ChannelInactive releases it.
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
                // The loop repeats until Decode returns null, so several messages arriving in one
                // read are each posted.
                ev = S1ProtoDecoder.Decode(m_buffer);
                if (ev != null)
                {
                    if (ev.s1cbody == null)
                        break;
                  
                    object uid = null;
                    var channel = context.Channel;
                    do
                    {
                        uid = AdapterSvrMgr.Instance.GetKey_S0ClientTCP(channel);
                        if (uid != null)
                            break;
                        uid = AdapterSvrMgr.Instance.GetKey_S0ClientUDP(channel);
                        if (uid != null)
                            break;

                    } while (false);

                    // A message with no body, or a channel found in neither table, stops
                    // processing for the rest of this read.
                    if (uid == null)
                        break;

                    // The posted uid is the hash code of the table key, not the key itself.
                    ev.uid = uid.GetHashCode();
                    AdapterSvr.CurrInstance.PostEvent(-1, ev);
                }
            }
            while (ev != null);
            // The incoming buffer is released once its bytes have been copied into m_buffer.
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

            // The uid for the removal event comes from the translator bound to this channel, and
            // the context is passed along with it.
            Translator t = AdapterSvrMgr.Instance.getTranslator_From_ChannelServerTcp(context.Channel);
            if (t != null)
            {
                ToAdapterSvr_DelTranslatorEvent ev = new ToAdapterSvr_DelTranslatorEvent();
                ev.uid = t.m_data.m_uid;
                ev.context = context;
                AdapterSvr.CurrInstance.PostEvent(-1, ev);
                Logger.LogInfo(string.Format("[ClientToServerTCP] TCP Channel Inactive:  uid:{0}", t.m_data.m_uid));
            }
            base.ChannelInactive(context);
        }

        public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
        {
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0S1CtoSTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
            base.ExceptionCaught(context, exception);
        }
    }
