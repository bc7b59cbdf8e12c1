/*
 * Pairs an optional UDP endpoint and TCP channel for one session and derives an integer key,
 * rebuilt whenever either is set. The TCP channel id's hash overrides the endpoint hash. If both
 * are null or hash to zero, the key keeps its previous value, which is 0 for a new item.
 */
using System.Net;

using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Groups;
using DotNetty.Buffers;
using DotNetty.Transport.Channels.Sockets;

public class S1SessionItem
{
    private int keyVal;
    private EndPoint udpSocket;
    private IChannel tcpSocket;
    public int Key { get { return keyVal; } }
    public EndPoint UDPSocket { get { return udpSocket; } set { udpSocket = value; BuildKey(); } }
    public IChannel TCPSocket { get { return tcpSocket; } set { tcpSocket = value; BuildKey(); } }

    public S1SessionItem(EndPoint udpSocket = null, IChannel tcpSocket = null)
    {
        this.udpSocket = udpSocket;
        this.tcpSocket = tcpSocket;
            
        BuildKey();
    }

    private void BuildKey()
    {
        int keyUDP = udpSocket == null ? 0 : udpSocket.GetHashCode();
        if (keyUDP != 0)
        {
            keyVal = keyUDP;
        }
        int keyTCP = tcpSocket == null ? 0 : tcpSocket.Id.GetHashCode();
        if (keyTCP != 0)
        {
            keyVal = keyTCP;
        }
    }
}
