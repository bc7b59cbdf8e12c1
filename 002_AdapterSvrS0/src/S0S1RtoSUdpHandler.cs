/*
 * Follows the same flow as the client S0 handler, but looks up the channel's endpoint in the
 * manager's robot S0 UDP mapping, so only channels registered there produce events.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using System.Net;

public class S0S1RtoSUdpHandler : ChannelHandlerAdapter {
    public override void ChannelRegistered(IChannelHandlerContext context) {
    }

    public override void ChannelRead(IChannelHandlerContext context, object message) {
        var packet = message as DatagramPacket;
        if (packet.Sender.GetHashCode() == -1630021378)
        {
            // Each return path releases the datagram exactly once, because DotNetty leaves freeing
            // a reference-counted message to the handler that consumes it.
            DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
            return;
        }

        ToAdapterSvr_RecvProtoEvent clientProto = S1ProtoDecoder.Decode(packet.Content);
        if (clientProto != null) {
            if (clientProto.s1cbody == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }

            EndPoint ep = null;
            var currChannel = context.Channel;
            if (AdapterSvrMgr.Instance.ContainsVal_S0RobotUDP(currChannel))
                ep = AdapterSvrMgr.Instance.GetKey_S0RobotUDP(currChannel);

            if (ep == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }

            // The event is posted with the mapped endpoint's hash as its uid, while the trace
            // below logs the datagram's actual sender next to the protocol id.
            clientProto.uid = ep.GetHashCode();
            AdapterSvr.CurrInstance.PostEvent(-1, clientProto);
            var s1cHeader = clientProto.s1cheader as S1ProtoHeader;
            Common._Trace(string.Format("S0S1RtoSUdpHandler {0} Recv Packet {1}", packet.Sender, s1cHeader.protoID));
        }

        DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
    }
}
