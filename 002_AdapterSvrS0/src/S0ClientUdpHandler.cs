/*
 * Receives client datagrams and makes sure each sending endpoint has a matching TCP connection to
 * the server before its messages are forwarded. An unknown sender is put on the warm list, and an
 * asynchronous TCP connect is started for it. When that connection's channel is initialized, the
 * endpoint and channel are registered together, a translator linking them is created, and an
 * add-translator event is posted. Each datagram is then decoded on its own and, if the endpoint is
 * registered, forwarded with the endpoint's hash code as uid.
 */
using DotNetty.Buffers;
using System;
using System.Net;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels.Sockets;
using DotNetty.Transport.Channels;
using DotNetty.Common.Utilities;

/// <summary>
/// 客户端发来的UDP数据都在这边处理
/// </summary>
public class S0ClientUdpHandler : MyChannelHandlerAdapter
{
    public override void ChannelRegistered(IChannelHandlerContext context)
   {
   }
    public override void ChannelRead(IChannelHandlerContext context, object message)
    {
        var packet = message as DatagramPacket;

        // 过滤掉由webscocket实现代理转发传来的udp数据
        if (packet.Sender.GetHashCode() == -1630021378)
        {
            ReferenceCountUtil.Release(message);
            return;
        }

        // Each datagram from a sender that is not yet registered starts its own connect, so
        // several connects can be in flight for one endpoint.
        if (!AdapterSvrMgr.Instance.ContainsKey_S0ClientUDP(packet.Sender))
        {
            // 在未知列表中
            AdapterSvrMgr.Instance.AddToWarmList(packet.Sender.GetHashCode());

            //发起异步连接操作
            Bootstrap bootstrap = new Bootstrap();
            bootstrap.Group(smNettyGroup);
            bootstrap.Channel<TcpSocketChannel>();
            bootstrap.Option(ChannelOption.TcpNodelay, true);
            //设置心跳
            bootstrap.Option(ChannelOption.SoKeepalive, true);
            bootstrap.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);

            bootstrap.Handler(new ActionChannelInitializer<ISocketChannel>(channel_server =>
            {
                //检测是否已经连接服务器
                if (AdapterSvrMgr.Instance.ContainsKey_S0ClientUDP(packet.Sender))
                {
                    Shell.LogError_Debug(LogType.Log_Other, 0, String.Format("[S0Client Udp Handler Error] EndPoint 已经建立tcp连接，无需重复建立"));
                    channel_server.CloseAsync();
                    return;
                }

                int count = AdapterSvrMgr.Instance.Add_S0ClientUDP(packet.Sender, channel_server, false);
                Common._Trace(String.Format("\r\n+ S0 Client UdpTcp Count {0}", count));


                // Traffic that comes back from the server on this channel is handled by
                // S0S1CtoSTcpHandler.
                channel_server.Pipeline.AddLast(new S0S1CtoSTcpHandler());

                //通知AdapterSvr增加新用户
                ToAdapterSvr_AddTranslatorEvent ev = new ToAdapterSvr_AddTranslatorEvent();

                S0ClientTranslator udpTrans = new S0ClientTranslator();
                ev.user = udpTrans;
                udpTrans.m_data.SetVistorChannel("udp_wifi", packet.Sender);
                udpTrans.m_data.SetServerChannel("tcp", channel_server);

                // The translator is keyed by the sender's hash code, which is the same value later
                // used as uid for that sender's messages.
                udpTrans.Init(packet.Sender.GetHashCode());
                AdapterSvr.CurrInstance.PostEvent(-1, ev);
            }));

            // 发起异步连接请求
            bootstrap.ConnectAsync(AdapterSvrMgr.Instance.m_server_addr);
        }

        // Only one message is decoded per datagram; any bytes after it are released together with
        // the packet.
        ToAdapterSvr_RecvProtoEvent protoEvent = S0ProtoClientDecoder.Decode(packet.Content);
        if (protoEvent != null)
        {
            if (protoEvent.s0cbody == null)
            {
                ReferenceCountUtil.Release(message);
                return;
            }

            var iPEndPoint = packet.Sender;

            if (AdapterSvrMgr.Instance.GetVal_S0ClientUDP(iPEndPoint) == null)
            {
                ReferenceCountUtil.Release(message);
                return;
            }

            protoEvent.uid =  iPEndPoint.GetHashCode();
            LastRecvProtoInfo info = new LastRecvProtoInfo();
            AdapterSvrMgr.Instance.AddToLastRecvList(protoEvent.uid,info);
            AdapterSvrMgr.Instance.SendRecvProtoEvent(protoEvent.uid, protoEvent);
        }
        // Each return path from this method releases the datagram exactly once.
        ReferenceCountUtil.Release(message);
    }

}
