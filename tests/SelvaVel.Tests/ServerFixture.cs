using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

/// <summary>
/// One server per test process (its services, gate and ports are singletons and fixed): started
/// once through ServiceManager as Main does, shared by every test class of the "Server" collection.
/// Disposing it closes the server as the program does (Program.CloseServer), which frees the ports.
/// GameEvents records every event the game service handles, in the order it handles them.
/// </summary>
public class ServerFixture : IDisposable
{
    public readonly ConcurrentQueue<BaseEvent> GameEvents = new ConcurrentQueue<BaseEvent>();

    public ServerFixture()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Common.g_sleep_factor = 1;
        // The tests use the Redis already running on 127.0.0.1:6379 instead of starting one.
        var config = XDocument.Load("GameSystemConfig.xml");
        config.Root.Element("GRedisAddr")?.Remove();
        config.Save("GameSystemConfig.xml");

        ServiceManager.Instance.Init();
        var loop = NewGameService.CurrInstance.m_eventLoop;
        loop.AddEvent((int)EventDef.Svr_AddSession, new Action<ToGameSvr_AddSessionEvent>(GameEvents.Enqueue));
        loop.AddEvent((int)EventDef.Svr_RemoveSession, new Action<ToGameSvr_RemoveSessionEvent>(GameEvents.Enqueue));
        loop.AddEvent((int)CourseMatchServer.NewEventDef.ToGameSvr_RecvProto, new Action<ToGameSvr_RecvProtoEvent>(GameEvents.Enqueue));
        ServiceManager.Instance.Run();
    }

    public void Dispose()
    {
        typeof(NewGateService).Assembly.GetType("SelvaVel.Program").GetMethod("CloseServer").Invoke(null, null);
    }

    /// <summary>Waits up to 5 s for an event of type T that the game service handled and that matches.</summary>
    public T WaitGameEvent<T>(Func<T, bool> match) where T : BaseEvent
    {
        return WaitFor(() =>
        {
            foreach (var ev in GameEvents)
                if (ev is T t && match(t))
                    return t;
            return null;
        });
    }

    /// <summary>The next S0 record of this id on an S0 TCP session; frames of other ids are skipped.</summary>
    public static T ReadS0<T>(NetworkStream stream, ushort protoid)
    {
        while (true)
        {
            var header = new byte[7];
            stream.ReadExactly(header);
            var body = new byte[BitConverter.ToUInt16(header, 5)];
            stream.ReadExactly(body);
            if (BitConverter.ToUInt16(header, 3) == protoid)
            {
                Assert.Equal(0xF1, header[0]);
                return (T)ProtoManager.BytesToStruct(body, 0, typeof(T));
            }
        }
    }

    public static T WaitFor<T>(Func<T> probe, int ms = 5000) where T : class
    {
        var sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            T val = probe();
            if (val != null)
                return val;
            Thread.Sleep(20);
        }
        return null;
    }
}

[CollectionDefinition("Server")]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
}
