/*
 * Keeps the gateway's client sessions and sends outgoing protocol messages to them. Four
 * concurrent maps link an integer session key to a TCP channel or a UDP endpoint, split between
 * the S0 and S1 protocol families. UDP sessions have no channel of their own, so each family sends
 * its datagrams through one shared UDP channel, guarded by that family's lock. Init registers the
 * event handlers with the NewGateService loop, loads the config, launches helper processes and
 * then starts networking. The send handler builds the S0 and S1 encodings, then writes the one
 * that matches the map holding the session.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Net;

using DotNetty.Common.Utilities;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Groups;
using DotNetty.Buffers;
using DotNetty.Transport.Channels.Sockets;
using CourseMatchServer;

public class NewGateMgr : NewGateServiceObject
{
    // constant------------------------------------------
    const float GATEMGR_TIMER_DEBUG = 1.0f;
    const float GATEMGR_TIMER_CHECK_REDIS = 3.0f;

    // singleton
    private static NewGateMgr s_instance;
    /// <summary>
    /// Created lazily on first access; because the constructor is private, this getter is the only
    /// way to obtain an instance.
    /// </summary>
    public static NewGateMgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new NewGateMgr();
            }
            return s_instance;
        }
    }

    private NewGateMgr()
    {
    }

    /// <summary>
    /// Maps a protocol id to the service id registered for it; the first registration for an id is
    /// kept.
    /// </summary>
    private Dictionary<int, int> m_evmapArr = new Dictionary<int, int>();

    public NetworkingInitHandler m_network_handler;

    /// <summary>
    /// Shared outbound UDP channels, one per protocol family; every UDP send for that family goes
    /// through it, addressed to the endpoint stored in the UDP map.
    /// </summary>
    private IChannel m_s0UDPChannel;
    private IChannel m_s1UDPChannel;

    /// <summary>
    /// Each family has its own lock, so setting and sending on one family's channel never
    /// interleave, and the two families don't block each other.
    /// </summary>
    private object m_LockS0UDPChannel = new object();
    private object m_LockS1UDPChannel = new object();

    public void Set_S0UDPChannel(IChannel val)
    {
        lock (m_LockS0UDPChannel)
        {
            m_s0UDPChannel = val;
        }
    }

    public void Set_S1UDPChannel(IChannel val)
    {
        lock (m_LockS1UDPChannel)
        {
            m_s1UDPChannel = val;
        }
    }

    public void Send_S0UDPChannel(DatagramPacket packet)
    {
        lock (m_LockS0UDPChannel)
        {
            m_s0UDPChannel.WriteAndFlushAsync(packet);
        }
    }

    public void Send_S1UDPChannel(DatagramPacket packet)
    {
        lock (m_LockS1UDPChannel)
        {
            m_s1UDPChannel.WriteAndFlushAsync(packet);
        }
    }

	/// <summary>
	/// RemoveSession and SendProto check the maps in this order: S0 TCP, S1 TCP, S0 UDP, then S1
	/// UDP. If a key is in more than one map, only the first match is handled.
	/// </summary>
	ConcurrentDictionary<int, IChannel> m_s0TCPSessions = new ConcurrentDictionary<int, IChannel>();
    ConcurrentDictionary<int, EndPoint> m_s0UDPSessions = new ConcurrentDictionary<int, EndPoint>();

    ConcurrentDictionary<int, IChannel> m_s1TCPSessions = new ConcurrentDictionary<int, IChannel>();
    ConcurrentDictionary<int, EndPoint> m_s1UDPSessions = new ConcurrentDictionary<int, EndPoint>();

    public bool ContainsKey_S0TCP(int key) { return m_s0TCPSessions.ContainsKey(key); }
    public bool ContainsKey_S0UDP(int key) { return m_s0UDPSessions.ContainsKey(key); }

    public bool ContainsKey_S1TCP(int key) { return m_s1TCPSessions.ContainsKey(key); }  
    public bool ContainsKey_S1UDP(int key) { return m_s1UDPSessions.ContainsKey(key); }

    /// <summary>
    /// Each of these scans every value, so its cost grows with the number of sessions.
    /// </summary>
    public bool ContainsVal_S0TCP(IChannel val) { return m_s0TCPSessions.Values.Any(value => value.Equals(val)); }
    public bool ContainsVal_S0UDP(EndPoint val) { return m_s0UDPSessions.Values.Any(value => value.Equals(val)); }

    public bool ContainsVal_S1TCP(IChannel val) { return m_s1TCPSessions.Values.Any(value => value.Equals(val)); }
    public bool ContainsVal_S1UDP(EndPoint val) { return m_s1UDPSessions.Values.Any(value => value.Equals(val)); }



    /// <summary>
    /// Returns null for an unknown key, so callers test the result rather than catch an exception.
    /// </summary>
    public IChannel GetVal_S0TCP(int key)
    {
        if (ContainsKey_S0TCP(key))
        {
            return m_s0TCPSessions[key];
        }
        return null;
    }

    public EndPoint GetVal_S0UDP(int key)
    {
        if (ContainsKey_S0UDP(key))
        {
            return m_s0UDPSessions[key];
        }
        return null;
    }

    public IChannel GetVal_S1TCP(int key)
    {
        if (ContainsKey_S1TCP(key))
        {
            return m_s1TCPSessions[key];
        }
        return null;
    }

    public EndPoint GetVal_S1UDP(int key)
    {
        if (ContainsKey_S1UDP(key))
        {
            return m_s1UDPSessions[key];
        }
        return null;
    }

    /// <summary>
    /// Reverse lookup by channel that returns 0 when no entry holds it, so a caller cannot tell a
    /// missing channel from a session whose key is 0.
    /// </summary>
    public int GetKey_S0TCP(IChannel val)
    {
        if (ContainsVal_S0TCP(val))
        {
            return m_s0TCPSessions.FirstOrDefault(q => q.Value == val).Key;
        }
        return 0;
    }

    /// <summary>
    /// Endpoints are compared with Equals, so a separate EndPoint object with the same address and
    /// port still finds the entry.
    /// </summary>
    public int GetKey_S0UDP(EndPoint val)
    {
        if (ContainsVal_S0UDP(val))
        {
            return m_s0UDPSessions.FirstOrDefault(q => Equals(q.Value, val)).Key;
        }
        return 0;
    }

    public int GetKey_S1TCP(IChannel val)
    {
        if (ContainsVal_S1TCP(val))
        {
            return m_s1TCPSessions.FirstOrDefault(q => q.Value == val).Key;
        }
        return 0;
    }

    public int GetKey_S1UDP(EndPoint val)
    {
        if (ContainsVal_S1UDP(val))
        {
            return m_s1UDPSessions.FirstOrDefault(q => Equals(q.Value, val)).Key;
        }
        return 0;
    }

    /// <summary>
    /// ConcurrentDictionary.Keys returns a snapshot, so sessions added or removed later are not
    /// reflected in the returned collection.
    /// </summary>
    public ICollection<int> Keys_S0TCP() { return m_s0TCPSessions.Keys; }

    public int Count_S0TCP() { return m_s0TCPSessions.Count; }
    public int Count_S0UDP() { return m_s0UDPSessions.Count; }

    public int Count_S1TCP() { return m_s1TCPSessions.Count; }
    public int Count_S1UDP() { return m_s1UDPSessions.Count; }

    /// <summary>
    /// Indexer assignment inserts or overwrites, so re-adding a key replaces its transport without
    /// closing the channel it replaced.
    /// </summary>
    public void Add_S0TCP(int key, IChannel val) { m_s0TCPSessions[key] = val; }
    public void Add_S0UDP(int key, EndPoint val) { m_s0UDPSessions[key] = val; }

    public void Add_S1TCP(int key, IChannel val) { m_s1TCPSessions[key] = val; }
    public void Add_S1UDP(int key, EndPoint val) { m_s1UDPSessions[key] = val; }

    /// <summary>
    /// Removing a missing key does nothing; the removed value is discarded, and a TCP channel is
    /// not closed here.
    /// </summary>
    public void Remove_S0TCP(int key) { m_s0TCPSessions.TryRemove(key, out var val); }
    public void Remove_S0UDP(int key) { m_s0UDPSessions.TryRemove(key, out var val); }

    public void Remove_S1TCP(int key) { m_s1TCPSessions.TryRemove(key, out var val); }
    public void Remove_S1UDP(int key) { m_s1UDPSessions.TryRemove(key, out var val); }

    /// <summary>
    /// The handlers are registered first. StartThirdService reads GameSystemManagerConfig, so the
    /// config load must come before it, and networking starts last.
    /// </summary>
    public void Init()
    {
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToGateSvr_Register_AddEvent_SvcID, new Action<ToGateSvr_Register_AddEvent_SvcID_Event>(ToGateSvr_OnRegister_AddEvent_SvcID), false);
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToGateSvr_RemoveSession, new Action<ToGateSvr_RemoveSessionEvent>(ToGateSvr_RemoveSession), false);
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToGateSvr_SendProto, new Action<ToGateSvr_SendProtoEvent>(ToGateSvr_OnSendProto), false);
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToGateSvr_RedisPublish, new Action<ToGateSvr_RedisPublishEvent>(ToGateSvr_OnRedisPublish), false);
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToGateSvr_RedisSet, new Action<ToGateSvr_RedisSetEvent>(ToGateSvr_OnRedisSet), false);
        NewGateService.CurrInstance.AddEvent((int)NewEventDef.ToAll_Exit, new Action<ToAll_Exit_Event>(ToAll_OnExit), false);

        GameSystemManagerConfig.LoadConfig("GameSystemConfig.xml");
        StartThirdService();

        // The Redis publish, Redis set and exit handlers call through this field, so they depend
        // on Init having reached this point.
        m_network_handler = new NetworkingInitHandler();
        m_network_handler.InitNetworking();
    }

    private void StartThirdService()
    {
        if (GameSystemManagerConfig.GRedisAddr != null)
        {
            ProcessStartInfo pInfo = new ProcessStartInfo();
            pInfo.CreateNoWindow = false;
            pInfo.UseShellExecute = true;
            pInfo.FileName = OperatingSystem.IsWindows() ? "redis-server.exe" : "./redis-server";
            pInfo.WindowStyle = ProcessWindowStyle.Hidden;
            pInfo.Arguments = "redis.windows.conf";

            Common.KillProcess("redis-server");
            string redisConf = "bind " + string.Join(" ", new[] { "127.0.0.1", GameSystemManagerConfig.GRedisAddr }.Distinct());
            redisConf += "\r\nprotected-mode no";
            File.WriteAllText(Path.Combine("tool", "Redis-x64-5.0.9", "redis.windows.conf"), redisConf);
            Thread.Sleep(100);

            // The relative executable path and the config argument are resolved against the
            // current directory, so the process-wide directory is switched to the Redis folder
            // around Process.Start and then restored. The sleep gives the child time to start
            // first.
            string oldCurrentDir = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.Combine(Directory.GetCurrentDirectory(), "tool", "Redis-x64-5.0.9"));
            Process.Start(pInfo);
            Thread.Sleep(100);
            Directory.SetCurrentDirectory(oldCurrentDir);
        }

        // Launches the sncode_down helper from tool/SNCode_Down the same way, but without writing
        // a config file.
        if (GameSystemManagerConfig.SNCodeDown == true)
        {
            ProcessStartInfo pInfo = new ProcessStartInfo();
            pInfo.CreateNoWindow = false;
            pInfo.UseShellExecute = true;
            pInfo.FileName = OperatingSystem.IsWindows() ? "sncode_down.exe" : "./sncode_down";
            pInfo.WindowStyle = ProcessWindowStyle.Hidden;

            Common.KillProcess("sncode_down");

            string oldCurrentDir = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.Combine(Directory.GetCurrentDirectory(), "tool", "SNCode_Down"));
            Process.Start(pInfo);
            Thread.Sleep(100);
            Directory.SetCurrentDirectory(oldCurrentDir);
        }
    }

    /// <summary>
    /// For TCP, the channel is removed from its map before CloseAsync. UDP entries are only
    /// dropped, since they share the family channel. An unknown key does nothing.
    /// </summary>
    private void ToGateSvr_RemoveSession(ToGateSvr_RemoveSessionEvent ev)
    {
        if (ev == null)
            return;

        if (ContainsKey_S0TCP(ev.network_session))
        {
            IChannel ctx = this.GetVal_S0TCP(ev.network_session);
            this.Remove_S0TCP(ev.network_session);

            ctx.CloseAsync();
            return;
        }

        if (ContainsKey_S1TCP(ev.network_session))
        {
            IChannel ctx = this.GetVal_S1TCP(ev.network_session);
            this.Remove_S1TCP(ev.network_session);

            ctx.CloseAsync();
            return;
        }

        if (ContainsKey_S0UDP(ev.network_session))
        {
            this.Remove_S0UDP(ev.network_session);
            return;
        }

        if (ContainsKey_S1UDP(ev.network_session))
        {
            this.Remove_S1UDP(ev.network_session);
            return;
        }
    }

    private void ToGateSvr_OnRedisPublish(ToGateSvr_RedisPublishEvent ev)
    {
        if (ev == null) return;

        m_network_handler.RedisPublish(ev.channel_name, ev.data);
    }

    private void ToGateSvr_OnRedisSet(ToGateSvr_RedisSetEvent ev)
    {
        if (ev == null) return;

        m_network_handler.RedisSet(ev.key, ev.val);
    }

    /// <summary>
    /// Sets m_exit after closing networking; RunUpdateLoop checks the flag only once the event
    /// queue is empty, so events already queued are still processed.
    /// </summary>
    private void ToAll_OnExit(ToAll_Exit_Event ev)
    {
        m_network_handler.CloseNetworking();
        NewGateService.CurrInstance.m_exit = true;
    }

    /// <summary>
    /// Both encodings are built whatever the session's family. A session whose family has no header
    /// and body pair is skipped without sending.
    /// </summary>
    private void ToGateSvr_OnSendProto(ToGateSvr_SendProtoEvent ev)
    {
        if (ev == null)
            return;

        byte[] writeByte_S0 = null;
        if (ev.s0cheader != null && ev.s0cbody != null)
        {
            byte[] bufbyte = null;
            // A flag of 1 means the body is a struct serialized by ProtoManager; any other value
            // treats the body as a ByteBuffer.
            if (ev.s0cbodyflag == 1)
            {
                bufbyte = ProtoManager.StructToBytes(ev.s0cbody);
            }
            else
            {
                bufbyte = (ev.s0cbody as ByteBuffer).ToBytes();
            }

            (ev.s0cheader as ProtoClientHeader).datalen = (ushort)bufbyte.Length;
            // datalen is set to the body length before the header is serialized, so the header on
            // the wire carries it. The ushort cast wraps above 65535; for example, a 70000-byte
            // body records 4464.
            byte[] headbyte = ProtoManager.StructToBytes(ev.s0cheader);

            writeByte_S0 = new byte[headbyte.Length + bufbyte.Length];
            Array.Copy(headbyte, 0, writeByte_S0, 0, headbyte.Length);
            Array.Copy(bufbyte, 0, writeByte_S0, headbyte.Length, bufbyte.Length);
        }

        byte[] writeByte_S1 = null;
        if (ev.s1cheader != null && ev.s1cbody != null)
        {
            // An S1 frame is the packed S1ProtoHeader followed by the raw body bytes; this code
            // sets no length field.
            ByteBuffer writeHeaderB2 = new ByteBuffer();
            (ev.s1cheader as S1ProtoHeader).Pack(writeHeaderB2);
            writeHeaderB2.WriteBytes((ev.s1cbody as ByteBuffer).ToBytes());
            writeByte_S1 = writeHeaderB2.ToBytes();
        }

        if (this.ContainsKey_S0TCP(ev.network_session))
        {
			if (writeByte_S0 == null)
			{
				return;
			}

            // Each send copies the frame into a new unpooled buffer, so the prebuilt array can be
            // reused across the checks below.
            IByteBuffer buffer = Unpooled.Buffer();
            buffer.WriteBytes(writeByte_S0);
            this.GetVal_S0TCP(ev.network_session).WriteAndFlushAsync(buffer);
            // Interlocked keeps concurrent increments from being lost. The count reflects queued
            // writes, since WriteAndFlushAsync is not awaited.
            Interlocked.Increment(ref Common.g_send_packets_count);
            return;
        }

        if (this.ContainsKey_S1TCP(ev.network_session))
        {
			if (writeByte_S1 == null)
			{
				return;
			}

            IByteBuffer buffer = Unpooled.Buffer();
            buffer.WriteBytes(writeByte_S1);
            this.GetVal_S1TCP(ev.network_session).WriteAndFlushAsync(buffer);
            Interlocked.Increment(ref Common.g_send_packets_count);
            return;
        }

        if (this.ContainsKey_S0UDP(ev.network_session))
        {
			if (writeByte_S0 == null)
			{
				return;
			}

            IByteBuffer buffer = Unpooled.Buffer();
            buffer.WriteBytes(writeByte_S0);
            // The datagram is addressed to the session's stored endpoint and sent through the
            // shared S0 channel under its lock.
            DatagramPacket packet = new DatagramPacket(buffer, this.GetVal_S0UDP(ev.network_session));
            Send_S0UDPChannel(packet);
            Interlocked.Increment(ref Common.g_send_packets_count);
            return;
        }

        if (this.ContainsKey_S1UDP(ev.network_session))
        {
			if (writeByte_S1 == null)
			{
				return;
			}

            IByteBuffer buffer = Unpooled.Buffer();
            buffer.WriteBytes(writeByte_S1);
            DatagramPacket packet = new DatagramPacket(buffer, this.GetVal_S1UDP(ev.network_session));
            Send_S1UDPChannel(packet);
            Interlocked.Increment(ref Common.g_send_packets_count);
            return;
        }
    }

    /// <summary>
    /// Ignores a null event or a zero protocol or service id. A later registration for an already
    /// mapped protocol is dropped, not overwritten.
    /// </summary>
    private void ToGateSvr_OnRegister_AddEvent_SvcID(ToGateSvr_Register_AddEvent_SvcID_Event ev)
    {
        if (ev == null || ev.protoid == 0 || ev.svcid == 0)
            return;

        if (!m_evmapArr.ContainsKey(ev.protoid))
        {
            m_evmapArr.Add(ev.protoid, ev.svcid);
        }
    }

    /// <summary>
    /// Returns -1 for an event id with no registered service.
    /// </summary>
    public int GetEventServiceID(int eventid)
    {
        if (m_evmapArr.ContainsKey(eventid))
        {
            return m_evmapArr[eventid];
        }
        return -1;
    }

    /// <summary>
    /// Adds up all four maps, so a key present in two maps is counted twice.
    /// </summary>
    public int GetSessionsCount()
    {
        return Count_S0TCP() + Count_S0UDP() +  Count_S1TCP() + Count_S1UDP();
    }
}
