using System;
using System.Net;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

/// <summary>
/// A robot's UDP link (Wi-Fi or video; the subclass names the kind and its registry). Each
/// datagram holds one V1 or V3 frame. A sender seen for the first time joins the translator of the
/// same robot that has logged in on another link, so that both links feed one translator and its
/// duplicate filter; a robot with no such translator gets its own link to SelvaVel.
/// </summary>
public class S0RobotUdpHandler : MyChannelHandlerAdapter
{
    protected string mChannelType;
    protected Func<EndPoint, bool> FuncExistChannel;
    protected Func<EndPoint, IChannel> FuncGetChannel;
    protected Func<EndPoint, IChannel, int> FuncAddChannel;

    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        var packet = message as DatagramPacket;
        var len = (uint)packet.Content.ReadableBytes;

        var evt = S0ProtoRobotDecoder.DecodeV1(packet.Content);
        if (evt == null)
            evt = S0ProtoRobotDecoder.DecodeV3(packet.Content);

        if (evt != null && evt.s0rbody != null)
        {
            var sender = packet.Sender;
            if (!FuncExistChannel(sender))
                JoinRobot(sender, evt);

            var server = FuncGetChannel(sender);
            var t = server == null ? null : AdapterSvrMgr.Instance.getTranslator_From_ChannelServerTcp(server);
            if (t != null)
            {
                var robot = RobotOf(evt);
                AdapterSvrMgr.Instance.AddToLastRecvList(t.m_data.m_uid, new LastRecvProtoInfo() { robot_type = robot.type, robot_id = robot.id });
                evt.channel_type = mChannelType;
                evt.datalen = len;
                AdapterSvrMgr.Instance.SendRecvProtoEvent(t.m_data.m_uid, evt);
            }
        }
        ReferenceCountUtil.Release(message);
    }

    static robot_property_t RobotOf(ToAdapterSvr_RecvProtoEvent evt)
    {
        return evt.s0rheader is ProtoV1Header v1 ? v1.robot : ((ProtoV3Header)evt.s0rheader).robot;
    }

    void JoinRobot(EndPoint sender, ToAdapterSvr_RecvProtoEvent evt)
    {
        var robot = RobotOf(evt);
        foreach (var t in AdapterSvrMgr.Instance.getTranslator_From_S0Id_S0Type_LoginAck(robot.id, robot.type, e_LoginAck_ResultType.elrt_成功))
        {
            FuncAddChannel(sender, t.m_data.GetServerChannel("tcp"));
            t.m_data.SetVistorChannel(mChannelType, sender);
            return;
        }

        // No logged-in translator of this robot: connect to SelvaVel as the TCP accept does.
        AdapterSvrMgr.Instance.AddToWarmList(sender.GetHashCode());
        var bootstrap = new Bootstrap();
        bootstrap.Group(smNettyGroup);
        bootstrap.Channel<TcpSocketChannel>();
        bootstrap.Option(ChannelOption.TcpNodelay, true);
        bootstrap.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
        bootstrap.Handler(new ActionChannelInitializer<ISocketChannel>(channel_server =>
        {
            if (FuncExistChannel(sender))
            {
                channel_server.CloseAsync();
                return;
            }
            channel_server.Pipeline.AddLast(new S0S1RtoSTcpHandler());
            int count = FuncAddChannel(sender, channel_server);
            Common._Trace(String.Format("\r\n+ S0 Robot Udp({0})Tcp Count {1}", mChannelType, count));

            var cmd = new ToAdapterSvr_AddTranslatorEvent();
            var user = new S0RobotTranslator();
            cmd.user = user;
            user.m_data.SetVistorChannel(mChannelType, sender);
            user.m_data.SetServerChannel("tcp", channel_server);
            user.Init(sender.GetHashCode());
            AdapterSvr.CurrInstance.PostEvent(-1, cmd);
        }));
        bootstrap.ConnectAsync(AdapterSvrMgr.Instance.m_server_addr);
    }
}
