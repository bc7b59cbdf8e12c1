using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// Tests that start the SelvaVel program share this collection: the program allows one copy at a time.
[CollectionDefinition("SelvaVel server", DisableParallelization = true)]
public class SelvaVelServerCollection { }

/// <summary>
/// Runs the built server ("SelvaVel key:value ...") from a copy of the test output, with its own
/// GameSystemConfig.xml, beside a process named PelsaNoEngine that the watchdog looks for.
/// </summary>
public sealed class ScriptServer : IDisposable
{
    public readonly string Dir;
    public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
    public readonly Process Server;
    public readonly Process Engine;

    public ScriptServer(string args, string config = "", Action<string> prepare = null)
    {
        Dir = Path.Combine(Path.GetTempPath(), "selvavel-" + Guid.NewGuid().ToString("N"));
        Copy(AppContext.BaseDirectory, Dir);
        File.WriteAllText(Path.Combine(Dir, "GameSystemConfig.xml"), "<GameSystemConfig>" + config + "</GameSystemConfig>");
        if (prepare != null)
        {
            prepare(Dir);
        }

        File.Copy("/bin/sleep", Path.Combine(Dir, "PelsaNoEngine"));
        Engine = Process.Start(Path.Combine(Dir, "PelsaNoEngine"), "600");

        var psi = new ProcessStartInfo(Path.Combine(Dir, "SelvaVel"), args);
        psi.WorkingDirectory = Dir;
        psi.RedirectStandardOutput = true;
        // off Windows the program writes its console in UTF-8
        psi.StandardOutputEncoding = Encoding.UTF8;
        psi.RedirectStandardError = true;
        psi.RedirectStandardInput = true;
        Server = Process.Start(psi);
        Server.OutputDataReceived += (s, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
        Server.ErrorDataReceived += (s, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
        Server.BeginOutputReadLine();
        Server.BeginErrorReadLine();
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from))
        {
            File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        }
        foreach (string d in Directory.GetDirectories(from))
        {
            Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }

    // The first output line that contains text, waiting up to ms.
    public string WaitLine(string text, int ms = 10000)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            foreach (string line in Lines)
            {
                if (line.Contains(text))
                {
                    return line;
                }
            }
            Thread.Sleep(50);
        }
        throw new TimeoutException("no line with '" + text + "' in:\n" + string.Join("\n", Lines));
    }

    // A TCP client of the S1 port, once the port accepts.
    public TcpClient ConnectS1()
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (true)
        {
            try
            {
                return new TcpClient("127.0.0.1", Common.S1_TCP_PORT_CLIENT);
            }
            catch (SocketException) when (sw.ElapsedMilliseconds < 15000)
            {
                Thread.Sleep(200);
            }
        }
    }

    public void Dispose()
    {
        foreach (Process p in new[] { Server, Engine })
        {
            try { p.Kill(true); p.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
        try { Directory.Delete(Dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }
}
