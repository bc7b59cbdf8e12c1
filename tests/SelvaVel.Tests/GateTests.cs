/*
 * Drives the server's gate through real loopback sockets on its fixed S1 and S0 ports, over TCP
 * and UDP, and checks the game service's side through the events the shared ServerFixture records.
 * Frames are built here as header plus body. The server is shared across the "Server" collection,
 * so each test tags its frames with its own first body byte or colorID and matches only events
 * carrying that tag. The outbound direction is driven by posting ToGateSvr events to service 0 and
 * reading the result at the client socket or in Redis.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using StackExchange.Redis;
using Xunit;

/// <summary>
/// The gate on the server's fixed ports, with real client sockets: frames in reach the game
/// service, events out reach the client, and Redis.
/// </summary>
[Collection("Server")]
public class GateTests
{
    readonly ServerFixture m_server;

    public GateTests(ServerFixture server)
    {
        m_server = server;
    }

    /// <summary>
    /// dataLen must equal the body length, since that is what the decoder reads after the header.
    /// The same bytes also serve as the expected answer in the UDP test.
    /// </summary>
    static byte[] S1Frame(ushort protoID, byte[] body)
    {
        var header = new S1ProtoHeader { protoID = protoID, dataLen = (uint)body.Length };
        var buffer = new ByteBuffer();
        header.Pack(buffer);
        buffer.WriteBytes(body);
        return buffer.ToBytes();
    }

    /// <summary>
    /// The header's datalen is the marshaled body's length, so for ServerLogNotify it includes the
    /// whole 256-byte log array.
    /// </summary>
    static byte[] S0Frame(ushort protoid, object body)
    {
        byte[] bodyBytes = ProtoManager.StructToBytes(body);
        var header = new ProtoClientHeader { prefix = 0xF1, protoid = protoid, datalen = (ushort)bodyBytes.Length };
        return ProtoManager.StructToBytes(header).Concat(bodyBytes).ToArray();
    }

    /// <summary>
    /// The 5-second receive timeout turns a read that never gets data into an IOException instead
    /// of a hung test.
    /// </summary>
    static TcpClient Connect(int port)
    {
        var client = new TcpClient();
        client.Connect(IPAddress.Loopback, port);
        client.ReceiveTimeout = 5000;
        return client;
    }

    static byte[] ReadExactly(NetworkStream stream, int count)
    {
        var data = new byte[count];
        stream.ReadExactly(data, 0, count);
        return data;
    }

    /// <summary>
    /// S1 bodies arrive as raw byte arrays, and their first byte is the test's marker (11 to 16
    /// here). Frames from other tests on the same server therefore never match. Callers assert the
    /// result is non-null.
    /// </summary>
    ToGameSvr_RecvProtoEvent WaitS1(ushort protoID, byte marker)
    {
        return m_server.WaitGameEvent<ToGameSvr_RecvProtoEvent>(e =>
            e.s1cheader is S1ProtoHeader h && h.protoID == protoID && ((byte[])e.s1cbody)[0] == marker);
    }

    [Fact]
    public void S1TcpClient_SessionAddedFrameReachesGameAndCloseRemovesIt()
    {
        using (var client = Connect(Common.S1_TCP_PORT_CLIENT))
        {
            // The first frame on a new connection both creates the session and is forwarded, so
            // both events are expected.
            client.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[] { 11, 2, 3 }));

            var recv = WaitS1(S1ProtoDef.ID_S1ProtoLoginReq, 11);
            Assert.NotNull(recv);
            Assert.Equal(new byte[] { 11, 2, 3 }, (byte[])recv.s1cbody);
            Assert.True(NewGateMgr.Instance.ContainsKey_S1TCP(recv.network_session));
            Assert.NotNull(m_server.WaitGameEvent<ToGameSvr_AddSessionEvent>(e => e.network_session == recv.network_session));

            // Closing the client socket is what makes the gate remove the session and tell the
            // game service.
            client.Close();
            Assert.NotNull(m_server.WaitGameEvent<ToGameSvr_RemoveSessionEvent>(e => e.network_session == recv.network_session));
            Assert.False(NewGateMgr.Instance.ContainsKey_S1TCP(recv.network_session));
        }
    }

    [Fact]
    public void S1UdpClient_FrameReachesGameAndAnswerComesBackFramed()
    {
        using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            udp.Client.ReceiveTimeout = 5000;
            // The socket is bound to an ephemeral port, and the session is tied to that sending
            // endpoint. The answer below comes back to it.
            udp.Send(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[] { 12, 5 }), new IPEndPoint(IPAddress.Loopback, Common.S1_UDP_PORT_CLIENT));

            var recv = WaitS1(S1ProtoDef.ID_S1ProtoLoginReq, 12);
            Assert.NotNull(recv);
            Assert.NotNull(m_server.WaitGameEvent<ToGameSvr_AddSessionEvent>(e => e.network_session == recv.network_session));

            var body = new ByteBuffer();
            body.WriteBytes(new byte[] { 7, 8, 9 });
            // Service 0 is the gate. Here dataLen 3 matches the three body bytes.
            NewGameService.CurrInstance.PostEvent(0, new ToGateSvr_SendProtoEvent
            {
                s1cheader = new S1ProtoHeader { protoID = 4321, dataLen = 3 },
                s1cbody = body,
                network_session = recv.network_session,
            });

            // the match script may answer the login first
            IPEndPoint from = null;
            // The first two bytes of each datagram are read as the protoID, so any answer the
            // server sends before 4321 is skipped.
            byte[] answer;
            do
                answer = udp.Receive(ref from);
            while (BitConverter.ToUInt16(answer, 0) != 4321);
            // The gate must frame the answer exactly as S1Frame does: packed header, then body.
            Assert.Equal(S1Frame(4321, new byte[] { 7, 8, 9 }), answer);
        }
    }

    [Fact]
    public void S0Clients_StructDecodedOnTcpAndUdp_GarbageBeforeHeaderSkipped()
    {
        // colorID 13 is the marker for the TCP half, and log must hold the full fixed 256 bytes to
        // marshal.
        var notify = new ServerLogNotify { logmode = 1, logType = 2, subTypeId = 3, log = new byte[256], colorID = 13 };
        byte[] frame = S0Frame((ushort)S0ProtoDef.ServerLogNotify, notify);

        using (var client = Connect(Common.S0_TCP_PORT_CLIENT))
        {
            // The three leading bytes are not a frame; the decoder has to skip them to reach the
            // 0xF1 header.
            client.GetStream().Write(new byte[] { 1, 2, 3 }.Concat(frame).ToArray());
            var recv = m_server.WaitGameEvent<ToGameSvr_RecvProtoEvent>(e => e.s0cbody is ServerLogNotify n && n.colorID == 13 && NewGateMgr.Instance.ContainsKey_S0TCP(e.network_session));
            Assert.NotNull(recv);
            Assert.Equal(S0ProtoDef.ServerLogNotify, ((ProtoClientHeader)recv.s0cheader).protoid);
            Assert.Equal(3, ((ServerLogNotify)recv.s0cbody).subTypeId);
        }

        // A new colorID keeps the UDP event apart from the TCP one, which is still recorded.
        notify.colorID = 14;
        using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            udp.Send(S0Frame((ushort)S0ProtoDef.ServerLogNotify, notify), new IPEndPoint(IPAddress.Loopback, Common.S0_UDP_PORT_CLIENT));
            var recv = m_server.WaitGameEvent<ToGameSvr_RecvProtoEvent>(e => e.s0cbody is ServerLogNotify n && n.colorID == 14);
            Assert.NotNull(recv);
            Assert.True(NewGateMgr.Instance.ContainsKey_S0UDP(recv.network_session));
        }
    }

    [Fact]
    public void S1Tcp_OversizedFrameDropped_ServerGoesOn()
    {
        using (var bad = Connect(Common.S1_TCP_PORT_CLIENT))
        {
            // a whole frame, but over the decoder's 10240-byte limit
            var body = new byte[10241];
            body[0] = 13;
            bad.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, body));
            // The gate has no event to wait for when it drops a frame, so the test sleeps and then
            // checks the recorded events once.
            Thread.Sleep(300);
            Assert.Null(m_server.GameEvents.OfType<ToGameSvr_RecvProtoEvent>().FirstOrDefault(e => e.s1cbody is byte[] b && b.Length > 0 && b[0] == 13));
        }

        // A fresh connection shows the listener still accepts after the drop.
        using (var good = Connect(Common.S1_TCP_PORT_CLIENT))
        {
            good.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[] { 14 }));
            Assert.NotNull(WaitS1(S1ProtoDef.ID_S1ProtoLoginReq, 14));
        }

        // a header over the limit is dropped, and the connection reads the next frame
        using (var same = Connect(Common.S1_TCP_PORT_CLIENT))
        {
            // Only the header, declaring a 10241-byte body, is sent. If the decoder waited for
            // that body, the marker-16 frame would be swallowed into it and never arrive.
            same.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[10241]).Take(S1ProtoHeader.GetMaxSize()).ToArray());
            Thread.Sleep(300);
            same.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[] { 16 }));
            Assert.NotNull(WaitS1(S1ProtoDef.ID_S1ProtoLoginReq, 16));
        }
    }

    [Fact]
    public void RemoveSessionEvent_ClosesTheClientsConnection()
    {
        using (var client = Connect(Common.S1_TCP_PORT_CLIENT))
        {
            client.GetStream().Write(S1Frame(S1ProtoDef.ID_S1ProtoLoginReq, new byte[] { 15 }));
            var recv = WaitS1(S1ProtoDef.ID_S1ProtoLoginReq, 15);
            Assert.NotNull(recv);

            NewGameService.CurrInstance.PostEvent(0, new ToGateSvr_RemoveSessionEvent { network_session = recv.network_session });

            var stream = client.GetStream();
            // Read returns 0 only once the server has closed the connection. The 5-second timeout
            // throws if it never does.
            while (stream.Read(new byte[256], 0, 256) > 0)
            {
            }
            Assert.False(NewGateMgr.Instance.ContainsKey_S1TCP(recv.network_session));
        }
    }

    [Fact]
    public void RedisEvents_PublishAndSetReachRealRedis()
    {
        using (var redis = ConnectionMultiplexer.Connect("127.0.0.1:6379"))
        {
            // A unique key keeps the channel and the hash field from colliding with earlier runs.
            string key = "gate_test_" + Guid.NewGuid().ToString("N");
            string received = null;
            var got = new ManualResetEventSlim();
            // Subscribing before posting matters because Redis pub/sub does not keep messages for
            // late subscribers.
            redis.GetSubscriber().Subscribe(RedisChannel.Literal(key), (ch, msg) => { received = msg; got.Set(); });

            NewGameService.CurrInstance.PostEvent(0, new ToGateSvr_RedisSetEvent { key = key, val = "v1" });
            NewGameService.CurrInstance.PostEvent(0, new ToGateSvr_RedisPublishEvent { channel_name = key, data = "hello" });

            Assert.True(got.Wait(5000));
            Assert.Equal("hello", received);
            // The set event writes field key into the "robomaster" hash. It is polled because
            // nothing signals when it lands.
            Assert.Equal("v1", ServerFixture.WaitFor(() => (string)redis.GetDatabase().HashGet("robomaster", key)));
            redis.GetDatabase().HashDelete("robomaster", key);
        }
    }
}
