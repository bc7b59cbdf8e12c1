/*
 * Adapts the shared robot UDP handler to the video channel. On registration it sets the channel
 * type label and binds the existence check, lookup and add callbacks to the manager's
 * video-channel table.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using ICSharpCode.SharpZipLib;

public class S0RobotUdpVideoHandler : S0RobotUdpHandler
{
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        mChannelType = "udp_video";
        FuncExistChannel = key =>
        {
            return AdapterSvrMgr.Instance.ContainsKey_S0RobotUDP_Video(key);
        };

        
        FuncGetChannel = key =>
        {
            return AdapterSvrMgr.Instance.GetVal_S0RobotUDP_Video(key);
        };

        
        FuncAddChannel = (key, val) =>
        {
            return AdapterSvrMgr.Instance.Add_S0RobotUDP_Video(key,val,true);
        };
    }
}
