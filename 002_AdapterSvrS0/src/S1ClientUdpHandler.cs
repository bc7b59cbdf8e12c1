/*
 * Receives S1 client datagrams over UDP. For a sender address AdapterSvrMgr does not yet know, it
 * opens a TCP connection to the configured server address. When that connection initializes,
 * ServerConnectContext records the sender-to-channel pairing and adds an S1S1CtoSTcpHandler. It
 * also posts an event registering an S1ClientTranslator bound to both ends. Each datagram is
 * decoded and forwarded only when it has a body and GetVal_S1ClientUDP returns a channel for its
 * sender, which depends on the asynchronous connect having initialized.
 */
using System.Net;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

public class S1ClientUdpHandler : MyChannelHandlerAdapter
{

    //当激活时
    #region ChannelRegistered
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
    }
    #endregion
    //当有数据的时候
    #region ChannelRead
    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        var connect_context = new ServerConnectContext();
        connect_context.packet = message as DatagramPacket;
        var packet = connect_context.packet;
        var remote_addr = packet.Sender;
        var remote_hash = remote_addr.GetHashCode();

        if(remote_hash == -1630021378)
        {
            ReferenceCountUtil.Release(message);
            return;
        }

        if (AdapterSvrMgr.Instance.ContainsKey_S1ClientUDP(remote_addr) == false)
        {
            AdapterSvrMgr.Instance.AddToWarmList(remote_hash);

            var remote_ep = AdapterSvrMgr.Instance.m_server_addr;

            var bootstrap = new Bootstrap();
            bootstrap.Group(MyChannelHandlerAdapter.smNettyGroup)
                .Channel<TcpSocketChannel>()
                .Option(ChannelOption.TcpNodelay, true)
                .Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default)
                .Handler(new ActionChannelInitializer<ISocketChannel>(connect_context.InitServerChannel));

            // The connect is not awaited, so several datagrams from a new sender can each start
            // one; InitServerChannel closes any extra channel once a pairing exists.
            bootstrap.ConnectAsync(remote_ep);
        }

        // Only one message is decoded per datagram, and no bytes are carried over between
        // datagrams.
        var decodeProto = S1ProtoDecoder.Decode(packet.Content);

        if (decodeProto != null)
        {
            if (decodeProto.s1cbody == null)
            {
                ReferenceCountUtil.Release(message);
                return;
            }

            {
                if (AdapterSvrMgr.Instance.GetVal_S1ClientUDP(remote_addr) == null)
                {
                    ReferenceCountUtil.Release(message);
                    return;
                }
            }
            decodeProto.uid = remote_addr.GetHashCode();

            var last_recv_proto_info = new LastRecvProtoInfo();
            AdapterSvrMgr.Instance.AddToLastRecvList(decodeProto.uid, last_recv_proto_info);

            AdapterSvrMgr.Instance.SendRecvProtoEvent(decodeProto.uid, decodeProto);
        }

        // Every return path releases the datagram exactly once.
        ReferenceCountUtil.Release(message);
    }
    #endregion

    private sealed class ServerConnectContext
    {
        public DatagramPacket packet;

        internal void InitServerChannel(ISocketChannel channel_server)
        {
            // Guards against a duplicate pairing when several connects for the same sender
            // complete.
            if (AdapterSvrMgr.Instance.ContainsKey_S1ClientUDP(packet.Sender) == true)
            {
                Shell.LogError_Debug(LogType.Log_Other, 0, "[S1Client Udp Handler Error] EndPoint 已经建立tcp连接，无需重复建立");
                channel_server.CloseAsync();
                return;
            }

            var num = AdapterSvrMgr.Instance.Add_S1ClientUDP(packet.Sender, channel_server, false);

            Common._Trace(string.Format("\r\n+ S1 Client UdpTcp Count {0}", num));

            channel_server.Pipeline.AddLast(new S1S1CtoSTcpHandler());

            var cmd = new ToAdapterSvr_AddTranslatorEvent();
            var user = new S1ClientTranslator();
            cmd.user = user;

            // Init receives the sender hash, the same value ChannelRead uses as the uid for this
            // sender.
            user.m_data.SetVistorChannel("udp_wifi", packet.Sender);
            user.m_data.SetServerChannel("tcp", channel_server);

            user.Init(packet.Sender.GetHashCode());

            AdapterSvr.CurrInstance.PostEvent(-1, cmd);
        }
    }
}
