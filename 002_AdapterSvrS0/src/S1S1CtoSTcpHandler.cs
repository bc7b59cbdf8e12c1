/*
 * Turns an S1 client TCP stream into protocol messages and posts each one to the adapter server,
 * tagged with a uid derived from the client key. Reads are appended to a per-channel buffer that
 * the decoder drains one message at a time. The key is looked up in the S1 client TCP table, then
 * the S1 client UDP table. On disconnect, the buffer is released and a translator-removal event is
 * posted, with no log line.
 */
using System;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using ICSharpCode.SharpZipLib.Tar;


    public class S1S1CtoSTcpHandler : MyChannelHandlerAdapter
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
            // Keeps partial messages between reads; it is released in ChannelInactive.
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
                // Repeats until Decode returns null, so every message already in the buffer is
                // posted during this read.
                ev = S1ProtoDecoder.Decode(m_buffer);
                if (ev != null)
                {
                    if (ev.s1cbody == null)
                        break;

                    object uid = null;
                    var channel = context.Channel;
                    do
                    {
                        uid = AdapterSvrMgr.Instance.GetKey_S1ClientTCP(channel);
                        if (uid != null)
                            break;
                        uid = AdapterSvrMgr.Instance.GetKey_S1ClientUDP(channel);
                        if (uid != null)
                            break;

                    } while (false);

                    // A message with no body, or a channel missing from both S1 tables, ends
                    // processing for this read.
                    if (uid == null)
                        break;

                    // The uid is the key's hash code rather than the key object.
                    ev.uid = uid.GetHashCode();
                    AdapterSvr.CurrInstance.PostEvent(-1, ev);
                }
            }
            while (ev != null);
            // Released after its bytes have been appended to m_buffer.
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
            // the context is posted with it.
            Translator t = AdapterSvrMgr.Instance.getTranslator_From_ChannelServerTcp(context.Channel);
            if (t != null)
            {
                ToAdapterSvr_DelTranslatorEvent ev = new ToAdapterSvr_DelTranslatorEvent();
                ev.uid = t.m_data.m_uid;
                ev.context = context;
                AdapterSvr.CurrInstance.PostEvent(-1, ev);
            }
            base.ChannelInactive(context);
        }

        public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
        {
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1S1CtoSTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);
            base.ExceptionCaught(context, exception);
        }
    }
