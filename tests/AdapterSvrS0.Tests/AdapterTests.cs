using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// Starts the adapter as its Main does, forwarding to a plain TCP listener that plays SelvaVel's
/// gate (on a free port, so that a running server keeps its own).
/// </summary>
public class AdapterFixture : IDisposable
{
    public readonly TcpListener Server = new TcpListener(IPAddress.Loopback, 0);
    public readonly BlockingCollection<TcpClient> Accepted = new BlockingCollection<TcpClient>();

    public AdapterFixture()
    {
        Server.Start();
        new Thread(() =>
        {
            try { for (; ; ) Accepted.Add(Server.AcceptTcpClient()); }
            catch (SocketException) { }
        }) { IsBackground = true }.Start();

        AdapterSvrMgr.Instance.m_server_addr = (IPEndPoint)Server.LocalEndpoint;
        ServiceManager.Instance.Init();
        ServiceManager.Instance.Run();
    }

    public void Dispose()
    {
        AdapterSvr.CurrInstance.PostEvent(-1, new ToAllSvr_QuitThread_Event());
        AdapterSvr.CurrInstance.m_thread.Join(5000);
        Server.Stop();
    }
}

/// <summary>
/// One adapter (and one listener playing SelvaVel's gate) for every test class that talks to it.
/// </summary>
[CollectionDefinition("Adapter")]
public class AdapterCollection : ICollectionFixture<AdapterFixture> { }

/// <summary>
/// What the test classes send and read on the adapter's links.
/// </summary>
public static class Wire
{
    // An S1 frame: 12-byte header (protoID, protoType, dataLen, sequenceID, ackType, 2 unused), then the body.
    public static byte[] S1Frame(ushort protoId, byte[] body)
    {
        var b = new ByteBuffer();
        new S1ProtoHeader() { protoID = protoId, dataLen = (uint)body.Length, sequenceID = 7 }.Pack(b);
        b.WriteBytes(body);
        return b.ToBytes();
    }

    public static byte[] S1Frame(ushort protoId, S1ProtoBase proto)
    {
        var body = new ByteBuffer();
        proto.Pack(body);
        return S1Frame(protoId, body.ToBytes());
    }

    // The server's answer to a login: success.
    public static readonly byte[] LoginAck = S1Frame(S1ProtoDef.ID_S1ProtoLoginAck, new S1ProtoLoginAck() { resultID = e_LoginAck_ResultType.elrt_成功 });

    public static byte[] ReadExactly(NetworkStream s, int n)
    {
        var buf = new byte[n];
        s.ReadTimeout = 5000;
        for (int got = 0; got < n;)
        {
            int r = s.Read(buf, got, n - got);
            if (r == 0) throw new Exception("closed");
            got += r;
        }
        return buf;
    }

    // One S1 frame the adapter sent to the server: its header and its body.
    public static (S1ProtoHeader, ByteBuffer) ReadS1(NetworkStream s)
    {
        var header = new S1ProtoHeader();
        header.UnPack(null, new ByteBuffer(ReadExactly(s, S1ProtoHeader.GetMaxSize())));
        return (header, new ByteBuffer(ReadExactly(s, (int)header.dataLen)));
    }

    public static void WaitFor(Func<bool> cond)
    {
        for (int i = 0; i < 100 && !cond(); i++) Thread.Sleep(50);
        Assert.True(cond());
    }

    // The translator whose client sends from this UDP port exists.
    public static void WaitForUdpTranslator<T>(int port) where T : Translator
    {
        WaitFor(() => AdapterSvrMgr.Instance.m_translators.Values.Any(t => t is T
            && t.m_data.VistorChannels.Any(kv => kv.Key == "udp_wifi" && kv.Value is IPEndPoint ep && ep.Port == port)));
    }
}

[Collection("Adapter")]
public class AdapterTests
{
    readonly AdapterFixture f;
    public AdapterTests(AdapterFixture fixture) { f = fixture; }

    [Fact]
    public void S1TcpClientPassesThroughBothWaysAndClosingItDropsServerLinkAndTranslator()
    {
        while (f.Accepted.TryTake(out _)) { }
        var before = AdapterSvrMgr.Instance.m_translators.Keys.ToArray();
        using var client = new TcpClient("127.0.0.1", 64998);
        Assert.True(f.Accepted.TryTake(out var serverSide, 5000));
        Wire.WaitFor(() => AdapterSvrMgr.Instance.m_translators.Keys.Except(before).Any());
        long uid = AdapterSvrMgr.Instance.m_translators.Keys.Except(before).Single();

        var up = Wire.S1Frame(10013, new byte[] { 1, 2, 3, 4, 5 });
        client.GetStream().Write(up);
        Assert.Equal(up, Wire.ReadExactly(serverSide.GetStream(), up.Length));

        var down = Wire.S1Frame(10014, new byte[] { 9, 8, 7 });
        serverSide.GetStream().Write(down);
        Assert.Equal(down, Wire.ReadExactly(client.GetStream(), down.Length));

        client.Close();
        serverSide.GetStream().ReadTimeout = 5000;
        Assert.Equal(0, serverSide.GetStream().Read(new byte[16], 0, 16));
        Wire.WaitFor(() => !AdapterSvrMgr.Instance.m_translators.ContainsKey(uid));
        serverSide.Dispose();
    }

    [Fact]
    public void S1UdpClientPassesThroughBothWays()
    {
        while (f.Accepted.TryTake(out _)) { }
        using var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        var adapter = new IPEndPoint(IPAddress.Loopback, 64999);
        var up = Wire.S1Frame(10013, new byte[] { 4, 5, 6 });

        // The first packet of a new sender only opens its link to the server.
        client.Send(up, up.Length, adapter);
        Assert.True(f.Accepted.TryTake(out var serverSide, 5000));
        int port = ((IPEndPoint)client.Client.LocalEndPoint).Port;
        Wire.WaitForUdpTranslator<S1ClientTranslator>(port);

        client.Send(up, up.Length, adapter);
        Assert.Equal(up, Wire.ReadExactly(serverSide.GetStream(), up.Length));

        var down = Wire.S1Frame(10014, new byte[] { 3, 2, 1 });
        serverSide.GetStream().Write(down);
        client.Client.ReceiveTimeout = 5000;
        IPEndPoint from = null;
        Assert.Equal(down, client.Receive(ref from));
        Assert.Equal(64999, from.Port);
        serverSide.Dispose();
    }

    [Fact]
    public void RedisSetEventReachesRedis()
    {
        var val = Guid.NewGuid().ToString("N");
        AdapterSvr.CurrInstance.PostEvent(-1, new ToGateSvr_RedisSetEvent() { key = "adapter_test", val = val });
        Wire.WaitFor(() => AdapterSvrMgr.Instance.m_network_handler.RedisGet("adapter_test") == val);
    }
}
