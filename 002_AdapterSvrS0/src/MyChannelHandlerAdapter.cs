/*
 * Base handler that gives every derived channel handler one shared static multithreaded DotNetty
 * event loop group.
 */
using DotNetty.Buffers;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;

public class MyChannelHandlerAdapter : ChannelHandlerAdapter
{
    protected static MultithreadEventLoopGroup smNettyGroup = new MultithreadEventLoopGroup();
}
