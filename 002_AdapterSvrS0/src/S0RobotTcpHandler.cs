/*
 * Per-connection TCP handler for robot links. It appends each incoming chunk to an accumulation
 * buffer and pulls as many V1 or V3 frames from it as it can. For each frame it records the
 * sender's robot type and id under the channel's hash code and forwards the event to
 * AdapterSvrMgr. When the channel goes inactive it releases the buffer and disconnects the channel
 * from the manager.
 */
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;

public class S0RobotTcpHandler : MyChannelHandlerAdapter
{
    /// <summary>
    /// Created in ChannelRegistered, filled and decoded in ChannelRead and released in
    /// ChannelInactive; partial frames wait here between reads.
    /// </summary>
    IByteBuffer m_buffer;

    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        // An unpooled heap buffer with an initial capacity of 10240 bytes, whose backing array the
        // decoders read directly.
        m_buffer = Unpooled.Buffer(10240);
    }

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        m_buffer.WriteBytes((IByteBuffer)message);

        ToAdapterSvr_RecvProtoEvent evt = null;

        //一次一直读直到协议读完
        do
        {
            // V3 is tried only when V1 returns null.
            evt = S0ProtoRobotDecoder.DecodeV1(m_buffer);

            if (evt == null)
            {
                evt = S0ProtoRobotDecoder.DecodeV3(m_buffer);
            }

            if (evt != null)
            {
                if (evt.s0rbody == null)
                    break;

                IChannel key = context.Channel;

                // Events are forwarded only while the manager has this channel registered;
                // otherwise the loop stops and the remaining bytes stay in the buffer.
                var serverChannel = AdapterSvrMgr.Instance.GetVal_S0RobotTCP(key);

                if (serverChannel == null)
                    break;

                // The channel's hash code serves as the uid for both the last-received list and
                // event dispatch.
                evt.uid = key.GetHashCode();

                //用于设定UID对应上的机器人类型，如果C端发来的包不符合以前规定的规则，就需要建立对应关系，设定对应上的UID，大地图截流器取UID对应的机器人类型处理
                if ((DecoderSelecType)evt.s0rptype == DecoderSelecType.V1_Decoder)
                {
                    var info = new LastRecvProtoInfo();

                    var header = evt.s0rheader as ProtoV1Header;

                    info.robot_type = header.robot.type;
                    info.robot_id = header.robot.id;

                    AdapterSvrMgr.Instance.AddToLastRecvList(evt.uid, info); 
                }
                else if ((DecoderSelecType)evt.s0rptype == DecoderSelecType.V3_Decoder)
                {
                    var info = new LastRecvProtoInfo();

                    var header = evt.s0rheader as ProtoV3Header;

                    info.robot_type = header.robot.type;
                    info.robot_id = header.robot.id;

                    AdapterSvrMgr.Instance.AddToLastRecvList(evt.uid, info);
                }

                AdapterSvrMgr.Instance.SendRecvProtoEvent(evt.uid, evt);
            }

        } while (evt != null);

        // The inbound message is released once its bytes have been copied into m_buffer.
        ReferenceCountUtil.Release(message);
    }

    public override void ChannelInactive(IChannelHandlerContext context)
    {
        if (m_buffer != null)
        {
            m_buffer.Release();
            m_buffer = null;
        }

        IChannel key = context.Channel;

        if (AdapterSvrMgr.Instance.ContainsKey_S0RobotTCP(key))
        {
            //所有连接的断开首先调用这里
            AdapterSvrMgr.Instance.Disconnect_S0RobotTCP(key);
        }

        base.ChannelInactive(context);
    }

    public override void ExceptionCaught(IChannelHandlerContext context, System.Exception exception)
    {
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0RobotTcpHandler Exception -_- {0}\n{1}", exception.Message, exception.StackTrace);

        base.ExceptionCaught(context, exception);
    }
}
