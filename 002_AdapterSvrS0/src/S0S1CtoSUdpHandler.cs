/*
 * Decodes UDP datagrams arriving on a client S0 channel into receive events and posts them to the
 * adapter server. A datagram is dropped when its sender's hash equals a fixed value, when its
 * decoded body is null, or when the channel has no endpoint mapped in the manager.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using System.Net;

public class S0S1CtoSUdpHandler : ChannelHandlerAdapter {
    public override void ChannelRegistered(IChannelHandlerContext context) {
    }

    public override void ChannelRead(IChannelHandlerContext context, object message) {
        var packet = message as DatagramPacket;
        if (packet.Sender.GetHashCode() == -1630021378)
        {
            DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
            return;
        }

        // A null decode result skips posting and falls through to the final release.
        ToAdapterSvr_RecvProtoEvent clientProto = S1ProtoDecoder.Decode(packet.Content);
        if (clientProto != null) {
            if (clientProto.s1cbody == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }
            
            EndPoint ep = null;
            var currChannel = context.Channel;
            if (AdapterSvrMgr.Instance.ContainsVal_S0ClientUDP(currChannel))
                ep = AdapterSvrMgr.Instance.GetKey_S0ClientUDP(currChannel);

            if (ep == null) {
                DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
                return;
            }

            // The uid is the hash of the endpoint mapped to this channel, not the hash of the
            // datagram's sender.
            clientProto.uid = ep.GetHashCode();
            AdapterSvr.CurrInstance.PostEvent(-1, clientProto);
            var s1cHeader = clientProto.s1cheader as S1ProtoHeader;
            Common._Trace(string.Format("S0S1CtoSUdpHandler {0} Recv Packet {1}", packet.Sender, s1cHeader.protoID));
        }

        DotNetty.Common.Utilities.ReferenceCountUtil.Release(message);
    }
}
