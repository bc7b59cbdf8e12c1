/*
 * Tests that S0 client frames sent to the adapter over TCP and UDP reach the fixture's listener as
 * S1 requests, and that the listener's S1 replies come back as S0 frames. Each test first lets the
 * fixture's `Accepted` queue hand over the adapter's outgoing socket. It then waits until
 * `AdapterSvrMgr.Instance.m_translators` holds an `S0ClientTranslator` for the new client, and
 * only then exchanges frames. Frames are built and parsed with `ProtoManager` struct marshalling,
 * so sizes come from `Marshal.SizeOf` of the header and body structs.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Xunit;

/// <summary>
/// S0 clients (0xF1 frames) on 15862 (TCP) and 15863 (UDP), through S0ClientTranslator to the
/// fixture's listener that plays SelvaVel's gate, and back.
/// </summary>
[Collection("Adapter")]
public class ClientTests
{
    /// <summary>
    /// Shared by the "Adapter" collection; its `Accepted` queue yields each socket the adapter
    /// opens to the listener.
    /// </summary>
    readonly AdapterFixture f;
    public ClientTests(AdapterFixture fixture) { f = fixture; }

    // An S0 client frame: 7-byte ProtoClientHeader (prefix 0xF1), then the struct.
    static byte[] S0Frame(int protoId, object body, byte prefix = 0xF1)
    {
        // The body is serialized first so that its byte count can go into the header's `datalen`.
        var b = ProtoManager.StructToBytes(body);
        var h = ProtoManager.StructToBytes(new ProtoClientHeader() { prefix = prefix, protoid = (ushort)protoId, datalen = (ushort)b.Length });
        return h.Concat(b).ToArray();
    }

    /// <summary>
    /// `client_version` 7 is the value `AssertLoginReq` expects to see as the S1 `version`.
    /// </summary>
    static ClientLoginReq Login(byte id) => new ClientLoginReq() { user_id = id, client_version = 7 };

    static void AssertLoginReq(NetworkStream server, byte id)
    {
        // Reads one whole S1 frame from the listener's side; the expected account repeats the
        // client id twice, e.g. 41 gives "s0unit_client_41_41".
        var (h, body) = Wire.ReadS1(server);
        Assert.Equal(S1ProtoDef.ID_S1ProtoLoginReq, h.protoID);
        var req = (S1ProtoLoginReq)new S1ProtoLoginReq().UnPack(h, body);
        Assert.Equal($"s0unit_client_{id}_{id}", req.account);
        Assert.Equal(7u, req.version);
    }

    // The server's login ack comes back to the client as an S0 ClientLoginAck.
    static void AssertLoginAck(byte[] frame)
    {
        // The header size is also the offset where the `ClientLoginAck` body starts.
        int hs = Marshal.SizeOf(typeof(ProtoClientHeader));
        var h = (ProtoClientHeader)ProtoManager.BytesToStruct(frame, 0, typeof(ProtoClientHeader));
        Assert.Equal(0xF1, h.prefix);
        Assert.Equal(S0ProtoDef.LoginClientAck, h.protoid);
        Assert.Equal(0, ((ClientLoginAck)ProtoManager.BytesToStruct(frame, hs, typeof(ClientLoginAck))).result);
    }

    /// <summary>
    /// The exact byte count of one ack frame: over TCP it tells `ReadExactly` how much to read, and
    /// over UDP it must equal the datagram length.
    /// </summary>
    static readonly int AckLen = Marshal.SizeOf(typeof(ProtoClientHeader)) + Marshal.SizeOf(typeof(ClientLoginAck));

    TcpClient ConnectTcp(out NetworkStream server)
    {
        // Snapshot of the existing keys, so that the translator created for this connection can be
        // found as the key not in the snapshot.
        var before = AdapterSvrMgr.Instance.m_translators.Keys.ToArray();
        var client = new TcpClient("127.0.0.1", 15862);
        // Each new client makes the adapter connect to the listener; the test fails if that does
        // not happen within 5000 ms.
        Assert.True(f.Accepted.TryTake(out var serverSide, 5000));
        // Blocks until a new key maps to an `S0ClientTranslator`, so that frames are written only
        // once the adapter has set up this client.
        Wire.WaitFor(() => AdapterSvrMgr.Instance.m_translators.Any(kv => !before.Contains(kv.Key) && kv.Value is S0ClientTranslator));
        server = serverSide.GetStream();
        return client;
    }

    [Fact]
    public void S0TcpClientLogsInAndGetsTheServersAnswer()
    {
        using var client = ConnectTcp(out var server);
        client.GetStream().Write(S0Frame(S0ProtoDef.LoginClientReq, Login(41)));
        AssertLoginReq(server, 41);

        server.Write(Wire.LoginAck);
        AssertLoginAck(Wire.ReadExactly(client.GetStream(), AckLen));

        // A robot's status from the server reaches the client with each flag in its own field.
        server.Write(Wire.S1Frame(S1ProtoDef.ID_S1BattleProto2022ClientRobotStatusNotify, new S1BattleProto2022ClientRobotStatusNotify() { RobotUserId = 3, ModuleOnline = 1 }));
        // The status body starts right after the client header.
        int hs = Marshal.SizeOf(typeof(ProtoClientHeader));
        var frame = Wire.ReadExactly(client.GetStream(), hs + Marshal.SizeOf(typeof(RobotStatusNotify)));
        Assert.Equal(S0ProtoDef.RobotStatusNotifiy, ((ProtoClientHeader)ProtoManager.BytesToStruct(frame, 0, typeof(ProtoClientHeader))).protoid);
        var status = (RobotStatusNotify)ProtoManager.BytesToStruct(frame, hs, typeof(RobotStatusNotify));
        // `batteryLow` was never set in the S1 notify, so it must arrive as 0.
        Assert.Equal((3, 1, 0), (status.robotUserId, (int)status.moduleOnline, (int)status.batteryLow));
    }

    // A client decodes what the adapter sends it by the frame's id; robot messages keep their own ids.
    [Fact]
    public void NotifyIdsToClientsNameTheirOwnMessage()
    {
        // `GetType` maps an S0 proto id to the struct type a client uses to decode that frame.
        Assert.Equal(typeof(OutpostDeviceStatusSync), S0ProtoDef.GetType(S0ProtoDef.OutpostDeviceNotify));
        Assert.Equal(typeof(CtProtocol.HeroDeployModeInfoNotify), S0ProtoDef.GetType(S0ProtoDef.HeroDeployModeInfoNotify));
        Assert.Equal(typeof(DataStruct.EngineerWirelessChargingEnableSync), S0ProtoDef.GetType(S0ProtoDef.EngineerWirelessChargingEnableSync));
        // Robot command ids are first converted to proto-def ids by `RobotProtoIDConvertor`, and
        // those ids then resolve to the robot's own message type.
        Assert.Equal(typeof(baseDartTargetActionFeedBack), S0ProtoDef.GetType(RobotProtoIDConvertor.GetProtoDefCmdID(0x2006)));
    }

    [Fact]
    public void S0UdpClientLogsInAndGetsTheServersAnswer()
    {
        // Port 0 lets the OS choose a free local port; the adapter keys its UDP translator by that
        // port.
        using var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        var adapter = new IPEndPoint(IPAddress.Loopback, 15863);
        var login = S0Frame(S0ProtoDef.LoginClientReq, Login(51));

        // The first packet of a new sender only opens its link to the server.
        client.Send(login, login.Length, adapter);
        Assert.True(f.Accepted.TryTake(out var serverSide, 5000));
        int port = ((IPEndPoint)client.Client.LocalEndPoint).Port;
        // Waits until a translator for this sender's port exists; any login sent before that point
        // would not reach the listener.
        Wire.WaitForUdpTranslator<S0ClientTranslator>(port);

        client.Send(login, login.Length, adapter);
        AssertLoginReq(serverSide.GetStream(), 51);

        serverSide.GetStream().Write(Wire.LoginAck);
        // Without a timeout, `Receive` would block forever if no reply came; here it throws after
        // 5000 ms.
        client.Client.ReceiveTimeout = 5000;
        IPEndPoint from = null;
        var frame = client.Receive(ref from);
        Assert.Equal(AckLen, frame.Length);
        AssertLoginAck(frame);
        // The reply must come from the adapter's UDP port, not from some other socket.
        Assert.Equal(15863, from.Port);
    }

    [Fact]
    public void S0FrameWithABadHeaderIsDropped()
    {
        using var client = ConnectTcp(out var server);
        // Only the prefix differs from a valid frame: 0xF2 instead of 0xF1.
        var bad = S0Frame(S0ProtoDef.LoginClientReq, Login(42), prefix: 0xF2);
        var beat = S0Frame(S0ProtoDef.ClientHeartBeat, new ClientHeartBeatData() { clientid = 9 });
        // Both frames go out in a single write, so the adapter must skip the bad frame inside one
        // stream and still parse the heartbeat after it.
        client.GetStream().Write(bad.Concat(beat).ToArray());

        // Only the heartbeat that follows the bad frame reaches the server.
        var (h, body) = Wire.ReadS1(server);
        Assert.Equal(S1ProtoDef.ID_S1ProtoHeartBeatReq, h.protoID);
        // The heartbeat's `clientid` 9 must arrive as the S1 `s0clientid`.
        Assert.Equal(9, ((S1ProtoHeartBeatReq)new S1ProtoHeartBeatReq().UnPack(h, body)).s0clientid);
    }
}
