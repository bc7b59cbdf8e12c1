using System;
using CtProtocol;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>
/// The server's start (services created and posting to each other), the event loop rules, the log
/// service, and the program's own exit paths (SIGHUP, match engine gone).
/// </summary>
[Collection("Server")]
public class RuntimeTests
{
    readonly ServerFixture m_server;

    public RuntimeTests(ServerFixture server)
    {
        m_server = server;
    }

    [Fact]
    public void Start_CreatesServicesByIdAndAnEventPostedToAnotherServiceIsHandledThere()
    {
        var services = ServiceManager.Instance.m_svcArr;
        Assert.IsType<NewGateService>(services[0]);
        Assert.IsType<NewGameService>(services[(int)EventDef.kMessagePack]);
        Assert.IsType<NewLogService>(services[2]);
        Assert.All(services, s => Assert.True(s.m_thread.IsAlive));

        // the game service registers an event with the gate, which routes it to the game service
        NewGameService.CurrInstance.PostEvent(0, new ToGateSvr_Register_AddEvent_SvcID_Event { protoid = 4242, svcid = 1 });
        Assert.NotNull(ServerFixture.WaitFor(() => NewGateMgr.Instance.GetEventServiceID(4242) == 1 ? "ok" : null));
    }

    [Fact]
    public void EventLoop_PriorityLaneFirst_FullQueueDropsOldestNormalEvent()
    {
        var loop = new EventLoop();
        var first = new BaseEvent(1);
        loop.PostEvent(first);
        loop.PostEvent(new BaseEvent(2));
        var head = new BaseEvent(3);
        loop.PostEventAtHead(head);
        Assert.Same(head, loop.GetEvent());
        Assert.Same(first, loop.GetEvent());

        loop = new EventLoop();
        for (int i = 0; i < EventLoop.MAX_QUE_EVENT_NUM; i++)
            loop.PostEvent(new BaseEvent(i));
        loop.PostEvent(new BaseEvent(-1));
        Assert.Equal(EventLoop.MAX_QUE_EVENT_NUM, loop.GetEventCount());
        Assert.Equal(1, loop.GetEvent().id);
        Assert.Equal(-1, loop.m_normalEvents.Last().id);
    }

    [Fact]
    public void LogLine_WrittenToSvrLogAndHandedToS0Session()
    {
        using (var viewer = new TcpClient())
        {
            viewer.Connect(IPAddress.Loopback, Common.S0_TCP_PORT_CLIENT);
            viewer.ReceiveTimeout = 5000;
            Assert.NotNull(ServerFixture.WaitFor(() => NewGateMgr.Instance.Count_S0TCP() > 0 ? "ok" : null));

            string text = "runtime test line " + Guid.NewGuid().ToString("N");
            Shell.LogInfo_Game(LogType.Log_GameProc, 7, text);

            string line = ServerFixture.WaitFor(() => Directory.GetFiles("Log", Common.g_svr_name + "_*.log")
                .SelectMany(f => ReadShared(f)).FirstOrDefault(l => l.EndsWith(text)));
            Assert.NotNull(line);
            Assert.Equal("1\t3\t7\t7", string.Join("\t", line.Split('\t').Skip(1).Take(4)));

            var stream = viewer.GetStream();
            while (true)
            {
                var notify = ServerFixture.ReadS0<ServerLogNotify>(stream, (ushort)S0ProtoDef.ServerLogNotify);
                if (Encoding.UTF8.GetString(notify.log).TrimEnd('\0') == text)
                {
                    Assert.Equal((int)LogType.Log_GameProc, notify.logType);
                    break;
                }
            }
        }
    }

    static string[] ReadShared(string file)
    {
        using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return reader.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
    }
}

/// <summary>
/// Runs with the other out-of-process servers, after the "Server" collection: closing the program
/// kills redis-server, which the gate tests use.
/// </summary>
[Collection("SelvaVel server")]
public class ProgramExitTests
{
    /// <summary>
    /// The built program itself, beside a process named PelsaNoEngine (a copy of sleep): SIGHUP runs
    /// CloseServer, which returns once every service thread has stopped; without the engine the
    /// server ends itself.
    /// </summary>
    [Fact]
    public void Program_SighupClosesEveryService_AndEndsWhenEngineIsGone()
    {
        Assert.True(OperatingSystem.IsLinux());
        using (var server = StartServer())
        {
            Thread.Sleep(1500);
            Assert.False(server.Server.HasExited);

            Assert.Equal(0, kill(server.Server.Id, 1)); // SIGHUP
            Assert.True(server.Server.WaitForExit(10000));
            string output = string.Join("\n", server.Lines);
            Assert.Contains("服务器退出", output);
            Assert.Contains("NewGateService Thread Exit", output);
            Assert.Contains("NewGameService Thread Exit", output);
            Assert.Contains("NewLogService Thread Exit", output);
        }

        using (var server = StartServer())
        {
            server.Engine.Kill();
            Assert.True(server.Server.WaitForExit(5000));
            Assert.DoesNotContain("服务器退出", string.Join("\n", server.Lines));
        }
    }

    [DllImport("libc", SetLastError = true)]
    static extern int kill(int pid, int sig);

    static ScriptServer StartServer()
    {
        var server = new ScriptServer("svr:RuntimeTest match:S0Scene0");
        server.WaitLine("NewLogService started", 20000);
        return server;
    }
}
