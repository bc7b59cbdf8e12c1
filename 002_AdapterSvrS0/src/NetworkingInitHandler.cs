/*
 * Sets up the adapter's network endpoints and its Redis access. InitNetworking opens TCP listeners
 * and UDP channels for S0 clients, S0 robots and S1 clients, then connects to a local Redis and
 * creates a raw UDP socket. For each accepted TCP visitor it opens a matching outbound TCP
 * connection to AdapterSvrMgr.Instance.m_server_addr. It records the visitor/server channel pair
 * in AdapterSvrMgr and posts a translator-add event to AdapterSvr.CurrInstance. The Redis helpers
 * share one connection and take turns through a one-slot semaphore.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Utils;
using NLog;
using DotNetty.Buffers;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using StackExchange.Redis;

public class NetworkingInitHandler
{
    /// <summary>
    /// One static event loop group runs every listener, UDP channel and outbound connection created
    /// here, across all instances of this class.
    /// </summary>
    static IEventLoopGroup smNettyGroup = new MultithreadEventLoopGroup();
    /// <summary>
    /// Stays null until InitRedis succeeds, and stays null if that connect throws. The Redis
    /// helpers check for null, so after a failed connect they return without doing anything.
    /// </summary>
    ConnectionMultiplexer redis_connection = null;
    /// <summary>
    /// A semaphore with one slot, used as a lock so only one caller at a time uses
    /// redis_connection, including during InitRedis.
    /// </summary>
    SemaphoreSlim m_LockRedisConnection = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Created by InitMirrorUdp as an IPv4 UDP socket and not bound here; it is public so other
    /// code can use it.
    /// </summary>
    public Socket _udpSocket;

    public NetworkingInitHandler()
    {
    }

    /// <summary>
    /// TCP listeners come first and each blocks until bound, while the UDP binds are only started.
    /// Redis and the mirror socket are set up last, so a failed listener bind is printed and
    /// startup still continues.
    /// </summary>
    public void InitNetworking()
    {
        InitS0ClientTcp();
        InitS0ClientUdp();

        InitS0RobotTcp();
        InitS0RobotUdpWifi();
        InitS0RobotUdpVideo();

        InitS1ClientTcp();
        InitS1ClientUdp();

        InitRedis();
        InitMirrorUdp();
    }

    /// <summary>
    /// Listener for S0 clients; every accepted connection goes to OnS0ClientTcpAccepted on a loop
    /// thread of smNettyGroup.
    /// </summary>
    void InitS0ClientTcp()
    {
        try
        {
            var b = new ServerBootstrap();
            b.Group(smNettyGroup);
            b.Channel<TcpServerSocketChannel>();
            // Option applies to the listening channel, while ChildOption on the next line applies
            // to each accepted connection, which gets unpooled buffers.
            b.Option(ChannelOption.TcpNodelay, true);
            b.ChildOption(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            b.ChildHandler(new ActionChannelInitializer<ISocketChannel>(OnS0ClientTcpAccepted));

            int port = 15862;
            var boundTask = b.BindAsync(port);
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0 Client TCP AdapterSvr Listen in " + port, new object[] { });
            // Waiting makes a bind failure, such as a port already in use, throw here, where the
            // catch below prints it.
            boundTask.Wait();
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }
    /// <summary>
    /// Same listener setup as InitS0ClientTcp, but on the S1 client port, with accepted connections
    /// routed to OnS1ClientTcpAccepted.
    /// </summary>
    void InitS1ClientTcp()
    {
        try
        {
            var b = new ServerBootstrap();
            b.Group(smNettyGroup);
            b.Channel<TcpServerSocketChannel>();
            b.Option(ChannelOption.TcpNodelay, true);
            b.ChildOption(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            b.ChildHandler(new ActionChannelInitializer<ISocketChannel>(OnS1ClientTcpAccepted));

            int port = 64998;
            var boundTask = b.BindAsync(port);
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1 Client TCP AdapterSvr Listen in " + port, new object[] { });
            boundTask.Wait();
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }

    /// <summary>
    /// Robot listener; accepted robot connections go to OnS0RobotTcpAccepted, which pairs them
    /// differently from the client paths.
    /// </summary>
    void InitS0RobotTcp()
    {
        try
        {
            var b = new ServerBootstrap();
            b.Group(smNettyGroup);
            b.Channel<TcpServerSocketChannel>();
            b.Option(ChannelOption.TcpNodelay, true);
            b.ChildOption(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            b.ChildHandler(new ActionChannelInitializer<ISocketChannel>(OnS0RobotTcpAccepted));

            int port = 15861;
            var boundTask = b.BindAsync(port);
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0 Robot  TCP AdapterSvr Listen in " + port, new object[] { });
            boundTask.Wait();
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }

    /// <summary>
    /// Unlike the TCP listeners, the bind task is not waited on, so this returns at once. The
    /// channel reaches AdapterSvrMgr only when OnS0ClientUdpInitComplete runs for it.
    /// </summary>
    void InitS0ClientUdp()
    {
        try
        {
            var b = new Bootstrap();
            b.Group(smNettyGroup);
            b.Channel<SocketDatagramChannel>();
            // SO_BROADCAST lets the datagram socket send to broadcast addresses as well as unicast
            // ones.
            b.Option(ChannelOption.SoBroadcast, true);
            b.Handler(new ActionChannelInitializer<IChannel>(OnS0ClientUdpInitComplete));

            int port = 15863;
            b.BindAsync(port); // 开绑定端口,允许接收广播数据
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0 Client UDP AdapterSvr Listen in " + port, new object[] { });
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }

    /// <summary>
    /// UDP channel for robot Wi-Fi traffic; its initializer stores the channel under "udp_wifi".
    /// </summary>
    void InitS0RobotUdpWifi()
    {
        try
        {
            var b = new Bootstrap();
            b.Group(smNettyGroup);
            b.Channel<SocketDatagramChannel>();
            b.Option(ChannelOption.SoBroadcast, true);
            b.Handler(new ActionChannelInitializer<IChannel>(OnS0RobotUdpWifiInitComplete));

            int port = 62101;
            b.BindAsync(port); // 开绑定端口,允许接收广播数据
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0 Robot  UDP_Wifi AdapterSvr Listen in " + port, new object[] { });
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }

    /// <summary>
    /// UDP channel for robot video traffic; its initializer stores the channel under "udp_video" in
    /// the same dictionary as the Wi-Fi channel.
    /// </summary>
    void InitS0RobotUdpVideo()
    {
        try
        {
            var b = new Bootstrap();
            b.Group(smNettyGroup);
            b.Channel<SocketDatagramChannel>();
            b.Option(ChannelOption.SoBroadcast, true);
            b.Handler(new ActionChannelInitializer<IChannel>(OnS0RobotUdpVideoInitComplete));

            int port = 62102;
            b.BindAsync(port); // 开绑定端口,允许接收广播数据
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S0 Robot  UDP_Video AdapterSvr Listen in " + port, new object[] { });
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }
    
    /// <summary>
    /// Same pattern for S1 clients; OnS1ClientUdpInitComplete stores the channel in
    /// m_S1ClientUDP_ServerChannel.
    /// </summary>
    void InitS1ClientUdp()
    {
        try
        {
            var b = new Bootstrap();
            b.Group(smNettyGroup);
            b.Channel<SocketDatagramChannel>();
            b.Option(ChannelOption.SoBroadcast, true);
            b.Handler(new ActionChannelInitializer<IChannel>(OnS1ClientUdpInitComplete));

            int port = 64999;
            b.BindAsync(port); // 开绑定端口,允许接收广播数据
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "S1 Client UDP AdapterSvr Listen in " + port, new object[] { });
        }
        catch (Exception ex)
        {
            ex.PrintException();
        }
    }

    /// <summary>
    /// Connects synchronously to Redis on localhost. A failure is logged and leaves
    /// redis_connection null, so the process keeps running without Redis.
    /// </summary>
    void InitRedis()
    {
        m_LockRedisConnection.Wait();
        try
        {
            var config = new ConfigurationOptions();
            config.EndPoints.Add("127.0.0.1:6379");
            // StackExchange.Redis reads SyncTimeout in milliseconds, so synchronous calls such as
            // the HashGet in RedisGet give up after 50 ms.
            config.SyncTimeout = 50;
            redis_connection = ConnectionMultiplexer.Connect(config);
            Shell.LogSuc_Debug(LogType.Log_Other, 0, "Redis connection success", new object[] { });
        }
        catch (Exception ex)
        {
            Common._Trace(string.Format("Redis connection exception : {0}", ex.Message));
            Shell.LogError_Debug(LogType.Log_Other, 0, "Redis connection exception : {0}", new object[] { ex.Message });
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    /// <summary>
    /// Publishes data on a Redis pub/sub channel while holding the semaphore. With no connection it
    /// returns quietly, and exceptions are only logged as warnings.
    /// </summary>
    public void RedisPublish(string channel_name, string data)
    {
        m_LockRedisConnection.Wait();
        try
        {
            var startTime = Common.GetCurrTimeStamp();
            if (redis_connection == null) return;
            // PublishAsync is not awaited, so the time measured below covers issuing the call and
            // not delivery.
            redis_connection.GetSubscriber().PublishAsync(channel_name, data);
            var endTime = Common.GetCurrTimeStamp();
            // A gap of more than 1 unit of Common.GetCurrTimeStamp counts as slow. For example,
            // readings of 100 and 102 give 2 and log a warning.
            if (endTime - startTime > 1)
                Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Publish used time {0}", (endTime - startTime)), new object[] { });
        }
        catch (Exception ex)
        {
            Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Publish exception {0}", ex.GetType().ToString()), new object[] { });
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    /// <summary>
    /// Writes key and val as one field of the Redis hash "robomaster", serialized with the other
    /// helpers through the semaphore.
    /// </summary>
    public void RedisSet(string key, string val)
    {
        m_LockRedisConnection.Wait();
        try
        {
            if (redis_connection == null) return;
            var startTime = Common.GetCurrTimeStamp();
            // HashSetAsync is not awaited either, so the timing check covers only issuing the
            // write.
            redis_connection.GetDatabase().HashSetAsync("robomaster", key, val);
            var endTime = Common.GetCurrTimeStamp();
            if (endTime - startTime > 1)
                Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Set used time {0}", (endTime - startTime)), new object[] { });
        }
        catch (Exception ex)
        {
            Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Set exception {0}", ex.GetType().ToString()), new object[] { });
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    /// <summary>
    /// Reads one field of the "robomaster" hash synchronously. It returns "" when there is no
    /// connection or when the call throws.
    /// </summary>
    public string RedisGet(string key)
    {
        m_LockRedisConnection.Wait();
        try
        {
            if (redis_connection == null) return "";
            var startTime = Common.GetCurrTimeStamp();
            var value = redis_connection.GetDatabase().HashGet("robomaster", key);
            var endTime = Common.GetCurrTimeStamp();
            // The threshold here is 10 units rather than 1, because this call waits for Redis's
            // reply.
            if (endTime - startTime > 10)
                Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Get used time {0}", (endTime - startTime)), new object[] { });
            // RedisValue converts implicitly to string; a missing field becomes a null string, not
            // "".
            return value;
        }
        catch (Exception ex)
        {
            Shell.LogWarning_Debug(LogType.Log_Other, 0, string.Format("Redis Get exception {0}", ex.GetType().ToString()), new object[] { });
            return "";
        }
        finally
        {
            m_LockRedisConnection.Release();
        }
    }

    /// <summary>
    /// Called last in InitNetworking, so _udpSocket stays null until every listener and Redis have
    /// been set up.
    /// </summary>
    void InitMirrorUdp()
    {
        _udpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
    }

    /// <summary>
    /// Runs when the S0 client listener accepts a connection. The client's handler is attached
    /// first, then an outbound TCP connection to the server address is started. The pair is
    /// registered only in the connect continuation, after the outbound connect has finished.
    /// </summary>
    void OnS0ClientTcpAccepted(ISocketChannel channel_client)
    {
        try
        {
            channel_client.Pipeline.AddLast(new S0ClientTcpHandler());
            // The upstream address is read from AdapterSvrMgr each time a connection is accepted,
            // so every visitor gets its own upstream connection.
            var serverAddr = AdapterSvrMgr.Instance.m_server_addr;
            var bootstrap = new Bootstrap();
            bootstrap.Group(smNettyGroup);
            bootstrap.Channel<TcpSocketChannel>();
            bootstrap.Option(ChannelOption.TcpNodelay, true);
            bootstrap.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            // The initializer only attaches the server-side handler; pairing is left to the
            // continuation below.
            bootstrap.Handler(new ActionChannelInitializer<ISocketChannel>(channel_server =>
                {
                    channel_server.Pipeline.AddLast(new S0S1CtoSTcpHandler());
                }));

            // ContinueWith runs on a thread-pool thread, not on the channel's event loop.
            bootstrap.ConnectAsync(serverAddr).ContinueWith((task) =>
            {
                try
                {
                    var channel_server = task.Result;
                    Logger.LogInfo(string.Format("[S0Client] TCP连接创建任务结束 LocalIp:{0} ClientIp:{1} isCancel:{2} taskStatus:{3} taskAsyncStatus:{4} channel Hashcode:{5}",
                        channel_server.LocalAddress, channel_client.RemoteAddress,
                        task.IsCanceled, task.Status, task.AsyncState, channel_server.GetHashCode()));
                    if (task.IsFaulted)
                    {
                        var ex = task.Exception;
                        Logger.LogInfo(String.Format("[S0Client] TCP连接SelvaVel失败,faultedLocalIp:{0} ClientIp:{1} Exception:{2}",
                            channel_server.LocalAddress, channel_client.RemoteAddress, ex));
                    }
                    else if (task.IsCompleted)
                    {
                        // Removing any existing entry first means a visitor channel seen twice
                        // ends up with only the newest server channel.
                        if (AdapterSvrMgr.Instance.ContainsKey_S0ClientTCP(channel_client))
                            AdapterSvrMgr.Instance.Remove_S0ClientTCP(channel_client);
                        // Add_S0ClientTCP returns the current pair count, which is used only for
                        // logging.
                        int cli_cnt = AdapterSvrMgr.Instance.Add_S0ClientTCP(channel_client, channel_server);
                        Logger.LogInfo(string.Format("\r\n+ S0 Client TcpTcp Add Current Count: {0} ClientIp:{1}", cli_cnt, channel_client.RemoteAddress));

                        // The translator holds both channels under the key "tcp" and is given the
                        // visitor channel's hash code in Init. It is handed to the AdapterSvr
                        // event loop instead of being used here.
                        var cmd = new ToAdapterSvr_AddTranslatorEvent();
                        var user = new S0ClientTranslator();
                        cmd.user = user;
                        user.m_data.SetVistorChannel("tcp", channel_client);
                        user.m_data.SetServerChannel("tcp", channel_server);
                        user.Init(channel_client.GetHashCode());
                        AdapterSvr.CurrInstance.PostEvent(-1, cmd);
                        Logger.LogInfo(String.Format("[S0Client] 与SelvaVel的TCP连接成功 channelLocalIp:{0} remoteIp:{1} ClientIp:{2}",
                            channel_server.LocalAddress, channel_server.RemoteAddress, channel_client.RemoteAddress));
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogInfo(string.Format("[S0Client] TCP连接创建任务异常: ClientIp:{0} isCancel:{1} taskStatus:{2} exception_msg:{3} exception_stackTrace:{4}",
                        channel_client.RemoteAddress, task.IsCanceled, task.Status, ex.Message, ex.StackTrace));
                }
            });
        }
        catch (Exception ex)
        {
            Common._Trace(string.Format("S0 Client TcpTcp Accept exception {0}", ex.Message));
        }
    }

    /// <summary>
    /// Unlike the client paths, robot pairing and the translator event happen inside the outbound
    /// channel's initializer. That initializer runs when the channel is set up during ConnectAsync,
    /// so the pair is registered without waiting for the connect result.
    /// </summary>
    void OnS0RobotTcpAccepted(ISocketChannel channel_robot)
    {
        try
        {
            channel_robot.Pipeline.AddLast(new S0RobotTcpHandler());
            var serverAddr = AdapterSvrMgr.Instance.m_server_addr;
            var bootstrap = new Bootstrap();
            bootstrap.Group(smNettyGroup);
            bootstrap.Channel<TcpSocketChannel>();
            bootstrap.Option(ChannelOption.TcpNodelay, true);
            bootstrap.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            bootstrap.Handler(new ActionChannelInitializer<ISocketChannel>(channel_server =>
            {
                // This handler is added before the pair is registered, so the server channel's
                // pipeline is ready by the time the mapping exists.
                channel_server.Pipeline.AddLast(new S0S1RtoSTcpHandler());
                //兼容协议4读退出指令，这里先清理掉原记录
                if (AdapterSvrMgr.Instance.ContainsKey_S0RobotTCP(channel_robot))
                    AdapterSvrMgr.Instance.Remove_S0RobotTCP(channel_robot);
                int robot_cnt = AdapterSvrMgr.Instance.Add_S0RobotTCP(channel_robot, channel_server);
                // Common._Trace is used for the count here, while the client paths log it through
                // Logger.
                Common._Trace(String.Format("\r\n+ S0 Robot TcpTcp Count {0}", robot_cnt));

                var cmd = new ToAdapterSvr_AddTranslatorEvent();
                var user = new S0RobotTranslator();
                cmd.user = user;
                user.m_data.SetVistorChannel("tcp", channel_robot);
                user.m_data.SetServerChannel("tcp", channel_server);
                user.Init(channel_robot.GetHashCode());
                AdapterSvr.CurrInstance.PostEvent(-1, cmd);
            }));

            // The returned task is not observed, so a failed connect here is neither logged nor
            // caught by the catch below.
            bootstrap.ConnectAsync(serverAddr);
        }
        catch (Exception ex)
        {
            Common._Trace(String.Format("S0 Robot TcpTcp Accept exception {0}", ex.Message));
        }
    }

    /// <summary>
    /// Same flow as OnS0ClientTcpAccepted, but with S1 handlers, S1 registry methods and
    /// S1ClientTranslator.
    /// </summary>
    void OnS1ClientTcpAccepted(ISocketChannel channel_client)
    {
        try
        {
            channel_client.Pipeline.AddLast(new S1ClientTcpHandler());
            var serverAddr = AdapterSvrMgr.Instance.m_server_addr;
            var bootstrap = new Bootstrap();
            bootstrap.Group(smNettyGroup);
            bootstrap.Channel<TcpSocketChannel>();
            bootstrap.Option(ChannelOption.TcpNodelay, true);
            bootstrap.Option(ChannelOption.Allocator, UnpooledByteBufferAllocator.Default);
            bootstrap.Handler(new ActionChannelInitializer<ISocketChannel>(channel_server =>
                {
                    channel_server.Pipeline.AddLast(new S1S1CtoSTcpHandler());
                }));

            bootstrap.ConnectAsync(serverAddr).ContinueWith((task) =>
            {
                try
                {
                    var channel_server = task.Result;
                    Logger.LogInfo(string.Format("[S1Client] TCP连接创建任务结束 LocalIp:{0} isCancel:{1} taskStatus:{2} taskAsyncStatus:{3} channel Hashcode:{4}",
                        channel_server.LocalAddress, task.IsCanceled, task.Status, task.AsyncState, channel_server.GetHashCode()));
                    if (task.IsFaulted)
                    {
                        var ex = task.Exception;
                        Logger.LogInfo(String.Format("[S1Client] TCP连接SelvaVel失败: {0}  faultedLocalIp:{1}", ex, channel_server.LocalAddress));
                    }
                    else if (task.IsCompleted)
                    {
                        if (AdapterSvrMgr.Instance.ContainsKey_S1ClientTCP(channel_client))
                            AdapterSvrMgr.Instance.Remove_S1ClientTCP(channel_client);
                        int cli_cnt = AdapterSvrMgr.Instance.Add_S1ClientTCP(channel_client, channel_server);
                        Logger.LogInfo(string.Format("\r\n+ S1 Client TcpTcp Add, Current Count: {0}", cli_cnt));

                        var cmd = new ToAdapterSvr_AddTranslatorEvent();
                        var user = new S1ClientTranslator();
                        cmd.user = user;
                        user.m_data.SetVistorChannel("tcp", channel_client);
                        user.m_data.SetServerChannel("tcp", channel_server);
                        user.Init(channel_client.GetHashCode());
                        AdapterSvr.CurrInstance.PostEvent(-1, cmd);
                        Logger.LogInfo(String.Format("[S1Client] 与SelvaVel的TCP连接成功 channelLocalIp:{0} remoteIp:{1}", channel_server.LocalAddress, channel_server.RemoteAddress));
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogInfo(string.Format("[S1Client] TCP连接创建任务异常: ClientIp:{0} isCancel:{1} taskStatus:{2} exception_msg:{3} exception_stackTrace:{4}",
                        channel_client.RemoteAddress, task.IsCanceled, task.Status, ex.Message, ex.StackTrace));
                }
            });
        }
        catch (Exception ex)
        {
            Common._Trace(String.Format("S1 Client TcpTcp Accept exception {0}", ex.Message));
        }
    }

    /// <summary>
    /// Runs when the UDP channel is set up. It attaches the handler and publishes the channel so
    /// other code can send through AdapterSvrMgr.
    /// </summary>
    void OnS0ClientUdpInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S0ClientUdpHandler());
        AdapterSvrMgr.Instance.m_S0ClientUDP_ServerChannel = channel;
    }

    void OnS0RobotUdpWifiInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S0RobotUdpWifiHandler());
        // The Wi-Fi and video channels share one dictionary, told apart only by these string keys.
        AdapterSvrMgr.Instance.m_S0RobotUDP_ServerChannels["udp_wifi"] = channel;
    }

    void OnS0RobotUdpVideoInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S0RobotUdpVideoHandler());
        AdapterSvrMgr.Instance.m_S0RobotUDP_ServerChannels["udp_video"] = channel;
    }

    /// <summary>
    /// Publishes the S1 UDP channel the same way as the S0 one, replacing any earlier value of the
    /// field.
    /// </summary>
    void OnS1ClientUdpInitComplete(IChannel channel)
    {
        channel.Pipeline.AddLast(new S1ClientUdpHandler());
        AdapterSvrMgr.Instance.m_S1ClientUDP_ServerChannel = channel;
    }
}
