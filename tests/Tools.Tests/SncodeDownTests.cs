/*
 * Runs the sncode_down tool as a child process, with http_proxy pointing at a local TCP listener
 * that acts as the proxy. The listener answers the first request with an in-memory zip and every
 * later one with a 404. The test checks the first request line and the extracted file, then checks
 * that the tool keeps asking after a 404, reports it on stderr and stays running. Requests reach
 * the test through a BlockingCollection that the listener thread fills.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class SncodeDownTests
{
    [Fact]
    public void DownloadsThroughProxyExtractsAndKeepsLoopingAfter404()
    {
        string work = Path.Combine(Path.GetTempPath(), "sncode_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(work);
        byte[] zip;
        using (var ms = new MemoryStream())
        {
            // leaveOpen is true, so the MemoryStream can still be read after the archive is
            // disposed, which is when the archive finishes writing the zip.
            using (var za = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(za.CreateEntry("codes.txt").Open()))
                w.Write("SN-0001");
            zip = ms.ToArray();
        }

        // Port 0 lets the OS pick a free port; it is read back for the proxy URL.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var requests = new BlockingCollection<string>();
        var serverThread = new Thread(() =>
        {
            try
            {
                // n counts connections: connection 0 gets 200 with the zip, and every later
                // connection gets a 404.
                for (int n = 0; ; n++)
                {
                    using var client = listener.AcceptTcpClient();
                    var stream = client.GetStream();
                    var head = new StringBuilder();
                    // The request is read one byte at a time up to the blank line that ends the
                    // headers; a GET carries no body.
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                        head.Append((char)stream.ReadByte());
                    byte[] body = n == 0 ? zip : Encoding.ASCII.GetBytes("missing");
                    string status = n == 0 ? "200 OK" : "404 Not Found";
                    byte[] header = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                    stream.Write(header);
                    stream.Write(body);
                    // A request line is queued only after its response has been written, so a
                    // queued request has already been answered.
                    requests.Add(head.ToString().Split("\r\n")[0]);
                }
            }
            catch (SocketException) { }
        }) { IsBackground = true };
        serverThread.Start();

        string root = AppContext.BaseDirectory;
        // The build configuration is the name of the folder above the runtime folder, so for
        // bin/Debug/net10.0 it is Debug.
        string config = new DirectoryInfo(root).Parent.Name;
        string dll = Path.GetFullPath(Path.Combine(root, "../../../../../005_part/bin", config, "net10.0/sncode_down.dll"));
        var psi = new ProcessStartInfo("dotnet", $"\"{dll}\"")
        {
            WorkingDirectory = work,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        psi.Environment["http_proxy"] = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        var errors = new StringBuilder();
        using var proc = Process.Start(psi);
        proc.ErrorDataReceived += (s, e) => { lock (errors) errors.AppendLine(e.Data); };
        // Standard output is read and thrown away so the child cannot block on a full pipe.
        proc.OutputDataReceived += (s, e) => { };
        proc.BeginErrorReadLine();
        proc.BeginOutputReadLine();
        try
        {
            Assert.True(requests.TryTake(out string first, 20000));
            Assert.Equal("GET http://files.example/20250221_1500/sncode.zip HTTP/1.1", first);
            // Path.Combine drops work when a later part is rooted, so on Windows this is
            // c:\rmdata\sncode\codes.txt; elsewhere the part is relative and the path stays under
            // work.
            string extracted = Path.Combine(work, @"c:\rmdata", "sncode", "codes.txt");
            var sw = Stopwatch.StartNew();
            while (!File.Exists(extracted) && sw.ElapsedMilliseconds < 2500) Thread.Sleep(50);
            Assert.Equal("SN-0001", File.ReadAllText(extracted));

            // Two more requests, both answered with 404, show that the tool keeps looping after a
            // failure.
            Assert.True(requests.TryTake(out _, 10000));
            Assert.True(requests.TryTake(out _, 10000));
            lock (errors) Assert.Contains("404", errors.ToString());
            Assert.False(proc.HasExited);
        }
        finally
        {
            // Kill(true) also ends any child processes of the tool.
            proc.Kill(true);
            proc.WaitForExit();
            listener.Stop();
            Directory.Delete(work, true);
        }
    }
}
