/*
 * Adapts the shared robot UDP handler to the wifi channel. On registration it sets the type label
 * and points the existence check, lookup and add callbacks at the manager's wifi-channel table.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Channels;
using ICSharpCode.SharpZipLib;

public class S0RobotUdpWifiHandler : S0RobotUdpHandler
{
    public override void ChannelRegistered(IChannelHandlerContext context)
    {
        mChannelType = "udp_wifi";
        FuncExistChannel = key =>
        {
            return AdapterSvrMgr.Instance.ContainsKey_S0RobotUDP_Wifi(key);
        };


        FuncGetChannel = key =>
        {
            return AdapterSvrMgr.Instance.GetVal_S0RobotUDP_Wifi(key);
        };


        FuncAddChannel = (key,val) =>
        {
            return AdapterSvrMgr.Instance.Add_S0RobotUDP_Wifi(key, val, true);
        };
    }
}
