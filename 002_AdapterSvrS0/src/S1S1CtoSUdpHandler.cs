/*
 * Decodes datagrams received on an S1 client UDP channel and posts them to the adapter server as
 * receive events, taking the uid from the manager's S1 client mapping. Filtering and release run
 * in the same order as in the S0 handlers: sender-hash check, decode, body check, then endpoint
 * lookup.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using System.Net;

public class S1S1CtoSUdpHandler : ChannelHandlerAdapter {
    public override void ChannelRegistered(IChannelHandlerContext context) {
    }

    public override void ChannelRead(IChannelHandlerContext context, object message) {
        var packet = message as DatagramPacket;
        if (packet.Sender.GetHashCode() == -1630021378)
        {
            DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
            return;
        }

        ToAdapterSvr_RecvProtoEvent clientProto = S1ProtoDecoder.Decode(packet.Content);
        if (clientProto != null) {
            // A decoded event with no body is discarded rather than posted.
            if (clientProto.s1cbody == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }

            EndPoint ep = null;
            var currChannel = context.Channel;
            if (AdapterSvrMgr.Instance.ContainsVal_S1ClientUDP(currChannel))
                ep = AdapterSvrMgr.Instance.GetKey_S1ClientUDP(currChannel);

            // A channel that is absent from the S1 client mapping yields no endpoint, so its
            // datagrams are dropped.
            if (ep == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }

            clientProto.uid = ep.GetHashCode();
            AdapterSvr.CurrInstance.PostEvent(-1, clientProto);
            var s1cHeader = clientProto.s1cheader as S1ProtoHeader;
            Common._Trace(string.Format("S1S1Server UDP {0} Recv Packet {1}", packet.Sender, s1cHeader.protoID));
        }

        DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
    }
}
