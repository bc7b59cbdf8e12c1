/*
 * Sets up four listeners on one shared DotNetty event-loop group, a TCP server and a UDP socket
 * each for S0 and S1, and then opens Redis. Each accepted TCP connection gets its protocol handler
 * and is registered with NewGateMgr under the hash of its channel id. That same hash is posted to
 * the game service as a new session. Each UDP socket is registered once as the shared channel of
 * its protocol. Bound channels are kept for CloseNetworking. One semaphore serialises connecting,
 * publishing and setting, and when the connection could not be created, publish and set return
 * without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DotNetty.Buffers;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using StackExchange.Redis;

/// <summary>
/// The server's networking: binds the S0 and S1 client ports (Common.S0_TCP_PORT_CLIENT ...) with
/// the gate's handlers, registers each channel with NewGateMgr and tells the game service of each
/// new TCP session; holds the Redis connection (127.0.0.1:6379) for publish and set.
/// </summary>
public class NetworkingInitHandler
{
    /// <summary>
    /// Static, so every instance and all four bindings share the same event-loop threads.
    /// </summary>
    static IEventLoopGroup smNettyGroup = new MultithreadEventLoopGroup();
    ConnectionMultiplexer redis_connection = null;
    /// <summary>
    /// Count 1: only one of InitRedis, RedisPublish or RedisSet touches redis_connection at a time.
    /// </summary>
    SemaphoreSlim m_LockRedisConnection = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Only successful binds are added, so a port that failed to bind has nothing to close later.
    /// </summary>
    List<IChannel> m_channels = new List<IChannel>();

    public void InitNetworking()
    {
        // A port that fails to bind is logged and skipped; the remaining listeners and Redis still
        // start.
        InitTcp(Common.S0_TCP_PORT_CLIENT, "S0 Client TCP", OnS0ClientTcpAccepted);
        InitUdp(Common.S0_UDP_PORT_CLIENT, "S0 Client UDP", OnS0ClientUdpInitComplete);
        InitTcp(Common.S1_TCP_PORT_CLIENT, "S1 Client TCP", OnS1ClientTcpAccepted);
        InitUdp(Common.S1_UDP_PORT_CLIENT, "S1 Client UDP", OnS1ClientUdpInitComplete);

        InitRedis();
    }

    void InitTcp(int port, string name, Action<ISocketChannel> accepted)
    {
        try
        {
            var b = new ServerBootstrap();
            b.Group(smNettyGroup);
            b.Channel<TcpServerSocketChannel>();
            b.Option(ChannelOption.TcpNodelay, true);
            // 解码器从数组头部读取，使用非池化缓冲区
            b.ChildOption(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            // The initializer calls the accept callback once for each new connection, before any
            // data arrives on it.
            b.ChildHandler(new ActionChannelInitializer<ISocketChannel>(accepted));
            // Result blocks until the bind finishes. A bind failure surfaces as an
            // AggregateException, which GetBaseException below unwraps to the socket error.
            m_channels.Add(b.BindAsync(port).Result);
            Shell.LogInfo_Debug(LogType.Log_Other, 0, name + " Listen in " + port);
        }
        catch (Exception ex)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, name + " Listen in " + port + " failed: " + ex.GetBaseException().Message);
        }
    }

    void InitUdp(int port, string name, Action<IChannel> init)
    {
        try
        {
            var b = new Bootstrap();
            b.Group(smNettyGroup);
            b.Channel<SocketDatagramChannel>();
            b.Option(ChannelOption.SoBroadcast, true);
            b.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            // A datagram socket is one channel for all peers, so this callback runs once, at bind,
            // not once per sender.
            b.Handler(new ActionChannelInitializer<IChannel>(init));
            m_channels.Add(b.BindAsync(port).Result);
            Shell.LogInfo_Debug(LogType.Log_Other, 0, name + " Listen in " + port);
        }
        catch (Exception ex)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, name + " Listen in " + port + " failed: " + ex.GetBaseException().Message);
        }
    }

    // 关闭监听端口与Redis连接
    public void CloseNetworking()
    {
        foreach (var channel in m_channels)
        {
            // Waiting on each close shuts the listeners down one after another before Redis is
            // disposed.
            channel.CloseAsync().Wait();
        }
        m_channels.Clear();
        if (redis_connection != null)
        {
            redis_connection.Dispose();
        }
    }

    void InitRedis()
    {
        m_LockRedisConnection.Wait();
        try
        {
            var config = new ConfigurationOptions();
            config.EndPoints.Add("127.0.0.1:6379");
            // The server may have just started Redis itself (NewGateMgr.StartThirdService), so
            // the connection keeps retrying instead of failing at once.
            config.AbortOnConnectFail = false;
            // With AbortOnConnectFail off, Connect returns even when Redis is unreachable, so
            // IsConnected false is logged as pending rather than thrown.
            redis_connection = ConnectionMultiplexer.Connect(config);
            Shell.LogSuc_Debug(LogType.Log_Other, 0, "Redis connection " + (redis_connection.IsConnected ? "success" : "pending"));
        }
        catch (Exception ex)
        {
            // After an exception redis_connection stays null, so RedisPublish and RedisSet return
            // at their null check.
            Shell.LogError_Debug(LogType.Log_Other, 0, "Redis connection exception : {0}", ex.Message);
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    public void RedisPublish(string channel_name, string data)
    {
        m_LockRedisConnection.Wait();
        try
        {
            // Returning inside try still runs the finally, so the semaphore is released.
            if (redis_connection == null) return;
            // The returned task is not awaited, so the lock covers only issuing the publish; a
            // failure of the send itself lands on the task, not in this catch.
            redis_connection.GetSubscriber().PublishAsync(RedisChannel.Literal(channel_name), data);
        }
        catch (Exception ex)
        {
            Shell.LogWarning_Debug(LogType.Log_Other, 0, "Redis Publish exception {0}", ex.GetType().ToString());
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    // 写入hash "robomaster" 的字段key
    public void RedisSet(string key, string val)
    {
        m_LockRedisConnection.Wait();
        try
        {
            if (redis_connection == null) return;
            // Also not awaited, so the same applies: this catch only sees errors raised while
            // starting the call.
            redis_connection.GetDatabase().HashSetAsync("robomaster", key, val);
        }
        catch (Exception ex)
        {
            Shell.LogWarning_Debug(LogType.Log_Other, 0, "Redis Set exception {0}", ex.GetType().ToString());
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    void OnS0ClientTcpAccepted(ISocketChannel channel)
    {
        channel.Pipeline.AddLast(new S0ClientTcpHandler());
        // The hash of the channel id is both the gate's key and the session id posted below, which
        // lets the gate and the game service name the connection by one number.
        NewGateMgr.Instance.Add_S0TCP(channel.Id.GetHashCode(), channel);
        PostAddSession(channel.Id.GetHashCode());
    }

    void OnS1ClientTcpAccepted(ISocketChannel channel)
    {
        channel.Pipeline.AddLast(new S1ClientTcpHandler());
        NewGateMgr.Instance.Add_S1TCP(channel.Id.GetHashCode(), channel);
        PostAddSession(channel.Id.GetHashCode());
    }

    void OnS0ClientUdpInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S0ClientUdpHandler());
        // The one UDP channel serves every S0 UDP peer, so it is stored once instead of per
        // session.
        NewGateMgr.Instance.Set_S0UDPChannel(channel);
    }

    void OnS1ClientUdpInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S1ClientUdpHandler());
        NewGateMgr.Instance.Set_S1UDPChannel(channel);
    }

    void PostAddSession(int network_session)
    {
        ToGameSvr_AddSessionEvent ev = new ToGameSvr_AddSessionEvent();
        ev.network_session = network_session;
        // kMessagePack is the game service's slot in ServiceManager.m_svcArr, so the new session
        // goes to the game service.
        NewGateService.CurrInstance.PostEvent((int)EventDef.kMessagePack, ev);
    }
}
