/*
 * A minimal HTTP/1.x server over raw TCP. StartAsync accepts clients in a loop and hands each one
 * to HandleClientAsync, and the handler tasks are kept in a shared set so StopAsync can wait for
 * them. For each connection, received bytes build up until GetCompleteRequestLength finds a full
 * header block plus any Content-Length body. That slice is parsed by ParseHttpRequest and answered
 * with a fixed HTML page or a 400, and the connection keeps serving requests while they ask for
 * keep-alive. One cancellation token source, cancelled by StopAsync or Dispose, ends both the
 * accept loop and the per-connection loops.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

public class MyWebServer : IDisposable
{
    private readonly TcpListener _listener;
    private readonly int _port;
    private bool _isDisposed;
    private readonly CancellationTokenSource _cts = new CancellationTokenSource();
    /// <summary>
    /// Connection tasks still running. The set is locked on itself because the continuation that
    /// removes entries runs on thread-pool threads while the accept loop adds them.
    /// </summary>
    private readonly HashSet<Task> _activeConnections = new HashSet<Task>();

    public MyWebServer(int port)
    {
        _port = port;
        _listener = new TcpListener(IPAddress.Any, _port);
    }

    public async Task StartAsync()
    {
        _listener.Start();
        Console.WriteLine($"Server started on port {_port}");

        try
        {
            // Cancelling does not unblock a pending accept; stopping the listener makes
            // AcceptTcpClientAsync throw, and the ObjectDisposedException filter below treats that
            // as a normal shutdown.
            while (!_cts.IsCancellationRequested)
            {
                TcpClient client = await _listener.AcceptTcpClientAsync().ConfigureAwait(false);

                // 跟踪活跃连接
                var handlerTask = HandleClientAsync(client, _cts.Token);
                // The continuation runs however the handler ends, whether it completes, faults or
                // is cancelled, and takes it out of the set; faults are logged here because the
                // handler task is never awaited.
                handlerTask.ContinueWith(t =>
                {
                    lock (_activeConnections)
                    {
                        _activeConnections.Remove(t);
                    }

                    if (t.IsFaulted)
                    {
                        Console.WriteLine("Connection error: " + t.Exception?.Flatten().Message);
                    }
                }, TaskScheduler.Default);

                lock (_activeConnections)
                {
                    // A handler that has already finished has already had its continuation run
                    // Remove, so the IsCompleted check stops it being added afterwards and staying
                    // in the set.
                    if (!handlerTask.IsCompleted) _activeConnections.Add(handlerTask);
                }
            }
        }
        catch (ObjectDisposedException) when (_cts.IsCancellationRequested)
        {
            // 正常关闭
        }
        catch (Exception ex)
        {
            Console.WriteLine("Server error: " + ex.Message);
            // Rethrows after logging so the caller of StartAsync sees the failure.
            throw;
        }
    }

    public async Task StopAsync()
    {
        // Cancelling before Stop means the accept loop's catch filter already sees the
        // cancellation when the stopped listener throws.
        _cts.Cancel();
        _listener.Stop();

        // 等待所有活跃连接完成（可设置超时）
        Task[] activeTasks;
        lock (_activeConnections)
        {
            // Takes a snapshot under the lock. An empty snapshot makes WhenAll complete at once.
            activeTasks = _activeConnections.ToArray();
        }

        var timeoutTask = Task.Delay(TimeSpan.FromSeconds(10));
        // WhenAny finishes with whichever task ends first; if the 10-second delay wins, StopAsync
        // logs and returns while the remaining connections are left running.
        if (await Task.WhenAny(Task.WhenAll(activeTasks), timeoutTask).ConfigureAwait(false) == timeoutTask)
        {
            Console.WriteLine("Timeout while waiting for active connections to complete");
        }
    }

    private async Task HandleClientAsync(TcpClient client, CancellationToken cancellationToken)
    {
        try
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // A rented array can be longer than 4096 bytes, which is harmless here because
                // reads use buffer.Length and only bytesRead bytes are copied out.
                byte[] buffer = System.Buffers.ArrayPool<byte>.Shared.Rent(4096); // 使用缓冲池
                // Holds received bytes that are not yet consumed. Each pass first checks whether
                // pending already holds a full request before reading, so a request split across
                // reads, or several arriving in one read, are both handled.
                var pending = new List<byte>();
                try
                {
                    while (!cancellationToken.IsCancellationRequested)
                    {
                        int requestLength = GetCompleteRequestLength(pending);
                        if (requestLength < 0)
                        {
                            int bytesRead;
                            try
                            {
                                bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken)
                                    .ConfigureAwait(false);
                            }
                            catch (IOException ex) when (ex.InnerException is SocketException se &&
                                                         (se.SocketErrorCode == SocketError.ConnectionReset ||
                                                          se.SocketErrorCode == SocketError.ConnectionAborted))
                            {
                                Console.WriteLine("Client disconnected abruptly");
                                break;
                            }

                            // A read of zero bytes means the peer has closed its sending side.
                            if (bytesRead == 0)
                            {
                                Console.WriteLine("Client disconnected gracefully");
                                break;
                            }

                            pending.AddRange(buffer.Take(bytesRead));
                            continue;
                        }

                        // Only the bytes of the complete request are decoded and removed; any
                        // bytes of a following request stay in pending for the next pass.
                        string requestText = Encoding.UTF8.GetString(pending.ToArray(), 0, requestLength);
                        pending.RemoveRange(0, requestLength);
                        Console.WriteLine("Received request:\n" + requestText);

                        var request = ParseHttpRequest(requestText);
                        if (request == null)
                        {
                            await SendErrorResponseAsync(stream, "400 Bad Request", "Invalid request format")
                                .ConfigureAwait(false);
                            break;
                        }

                        // 处理请求并发送响应
                        string responseStr = GetFixedResponse();
                        byte[] responseBytes = Encoding.UTF8.GetBytes(responseStr);
                        await stream.WriteAsync(responseBytes, 0, responseBytes.Length, cancellationToken)
                            .ConfigureAwait(false);

                        // 根据请求确定是否保持连接
                        if (!IsKeepAlive(request))
                        {
                            // Any request without a Connection header equal to keep-alive ends the
                            // connection here, whatever its HTTP version.
                            break;
                        }
                    }
                }
                finally
                {
                    // Returns the rented buffer on every exit from the loop, including break and
                    // exceptions.
                    System.Buffers.ArrayPool<byte>.Shared.Return(buffer);
                }
            }
        }
        catch (Exception ex) when (!(ex is OperationCanceledException))
        {
            // Cancellation exceptions escape, so the task ends cancelled; every other error is
            // logged and swallowed, so the task completes normally.
            Console.WriteLine("Error handling client: " + ex.Message);
        }
    }

    /// <summary>
    /// Returns the byte length of the first full request in data, or -1 when more bytes are needed.
    /// Example: "GET / HTTP/1.1\r\n\r\n" has a newline at index 15 followed by CR, LF, so headerEnd
    /// is 18.
    /// </summary>
    private int GetCompleteRequestLength(List<byte> data)
    {
        int headerEnd = -1;
        for (int i = 0; i < data.Count && headerEnd < 0; i++)
        {
            if (data[i] != '\n') continue;
            if (i + 1 < data.Count && data[i + 1] == '\n') headerEnd = i + 2;
            else if (i + 2 < data.Count && data[i + 1] == '\r' && data[i + 2] == '\n') headerEnd = i + 3;
        }
        if (headerEnd < 0) return -1;

        int bodyLength = 0;
        string headerText = Encoding.UTF8.GetString(data.ToArray(), 0, headerEnd);
        // The request line is scanned too but has no matching key. The last positive, parsable
        // Content-Length wins. Example: headerEnd 40 with Content-Length 10 returns -1 at 45
        // buffered bytes and 50 at 50 bytes.
        foreach (string line in headerText.Split('\n'))
        {
            int colonIndex = line.IndexOf(':');
            if (colonIndex > 0 &&
                line.Substring(0, colonIndex).Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(line.Substring(colonIndex + 1).Trim(), out int contentLength) && contentLength > 0)
            {
                bodyLength = contentLength;
            }
        }
        if (data.Count - headerEnd < bodyLength) return -1;
        return headerEnd + bodyLength;
    }

    private bool IsKeepAlive(HttpRequest request)
    {
        // The header lookup ignores case through the dictionary's comparer. The value must be
        // exactly keep-alive, ignoring case, so a list such as "keep-alive, Upgrade" does not
        // match.
        return request.Headers.TryGetValue("Connection", out var connection) &&
               connection.Equals("keep-alive", StringComparison.OrdinalIgnoreCase);
    }

    private async Task SendErrorResponseAsync(NetworkStream stream, string statusCode, string message)
    {
        string response = BuildHttpResponse(statusCode, "text/plain", message);
        byte[] data = Encoding.UTF8.GetBytes(response);
        await stream.WriteAsync(data, 0, data.Length).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns null for an empty request line, a request line that does not split into exactly
    /// three space-separated parts, or a version other than HTTP/1.0 or HTTP/1.1.
    /// </summary>
    private HttpRequest ParseHttpRequest(string requestString)
    {
        using (var reader = new StringReader(requestString))
        {
            var request = new HttpRequest();

            // 解析请求行
            string requestLine = reader.ReadLine();
            if (string.IsNullOrEmpty(requestLine)) return null;

            string[] requestLineParts = requestLine.Split(' ');
            if (requestLineParts.Length != 3) return null;

            request.Method = requestLineParts[0].ToUpper();
            request.Url = requestLineParts[1];
            request.HttpVersion = requestLineParts[2];

            // 验证HTTP版本
            if (request.HttpVersion != "HTTP/1.0" && request.HttpVersion != "HTTP/1.1")
                return null;

            // 解析请求头（忽略大小写）
            var headers = request.Headers;
            string line;
            // Stops at the first empty line, the blank line found by GetCompleteRequestLength.
            // Lines with no colon, or a colon at index 0, are skipped, and a repeated key keeps
            // its last value.
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
            {
                int colonIndex = line.IndexOf(':');
                if (colonIndex > 0)
                {
                    string key = line.Substring(0, colonIndex).Trim();
                    string value = line.Substring(colonIndex + 1).Trim();
                    // 简单替换重复键
                    headers[key] = value;
                }
            }

            // 解析请求体（POST/PUT等）
            if (request.Method == "POST" && headers.TryGetValue("Content-Length", out string lengthStr) &&
                int.TryParse(lengthStr, out int contentLength) && contentLength > 0)
            {
                // Reads a body for POST only. Read returns at most the characters left after the
                // blank line, so charsRead can be smaller than buffer.Length.
                char[] buffer = new char[Math.Min(contentLength, requestString.Length)];
                int charsRead = reader.Read(buffer, 0, buffer.Length);
                request.Body = new string(buffer, 0, charsRead);
            }

            return request;
        }
    }

    private string GetFixedResponse()
    {
        // 构建响应内容
        string body = $"<html><h1>Server Response</h1><p>Current time: {DateTime.Now}</p></html>";
        // DateTime.Now gives local time, formatted with the current culture.
        return BuildHttpResponse("200 OK", "text/html", body);
    }

    private string BuildHttpResponse(string statusCode, string contentType, string body)
    {
        StringBuilder response = new StringBuilder();
        // AppendLine uses Environment.NewLine, so header lines end in CRLF on Windows and LF
        // elsewhere.
        response.AppendLine($"HTTP/1.1 {statusCode}");
        response.AppendLine($"Content-Type: {contentType}");
        // Counts UTF-8 bytes, the same encoding callers use to write the response.
        response.AppendLine($"Content-Length: {Encoding.UTF8.GetByteCount(body)}");
        response.AppendLine("Connection: close");
        response.AppendLine("X-Content-Type-Options: nosniff");
        response.AppendLine();
        response.Append(body);
        return response.ToString();
    }

    /// <summary>
    /// Parsed request; Headers is case-insensitive, and Body is set only for POST requests carrying
    /// a positive Content-Length.
    /// </summary>
    public class HttpRequest
    {
        public string Method { get; set; }
        public string Url { get; set; }
        public string HttpVersion { get; set; }
        public Dictionary<string, string> Headers { get; } =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Body { get; set; }
    }

    public void Dispose()
    {
        // The flag makes repeat calls do nothing. Unlike StopAsync, Dispose does not wait for
        // active connection tasks.
        if (_isDisposed)
            return;

        _isDisposed = true;
        _cts.Cancel();
        _listener.Stop();
        _cts.Dispose();
        Console.WriteLine("Server resources released");
    }
}
