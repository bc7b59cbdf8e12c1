/*
 * Logging front end. The eight LogX_Debug and LogX_Game wrappers differ only in console color and
 * LogMode, and all of them go through LogDispatcher. LogDispatcher prints to the console and then
 * sends a ServerLogNotify to the log service. Console output is serialized by one lock so that
 * color changes and text from different threads do not interleave.
 */
using Google.Protobuf;
using System;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using SelvaVel;

public static class Shell
{
    #region 打开命令窗
    [DllImport("kernel32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    static extern bool AllocConsole();

    [DllImport("kernel32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    static extern bool FreeConsole();

    /// <summary>
    /// AllocConsole and FreeConsole are kernel32 calls, so these two work only on Windows, and
    /// their results are ignored.
    /// </summary>
    public static void CreateConsole()
    {
        AllocConsole();
    }

    public static void ReleaseConsole()
    {
        FreeConsole();
    }
    #endregion

    // 4个级别的log，分调试模式与比赛模式
    public static void LogInfo_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Gray, _logtype, _subid, LogMode.Log_DebugMode, format, args);
    }
    public static void LogSuc_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Green, _logtype, _subid, LogMode.Log_DebugMode, format, args);
    }
    public static void LogWarning_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Yellow, _logtype, _subid, LogMode.Log_DebugMode, format, args);
    }
    public static void LogError_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Red, _logtype, _subid, LogMode.Log_DebugMode, format, args);
    }
    public static void LogInfo_Game(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Gray, _logtype, _subid, LogMode.Log_GameMode, format, args);
    }
    public static void LogSuc_Game(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Green, _logtype, _subid, LogMode.Log_GameMode, format, args);
    }
    public static void LogWarning_Game(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Yellow, _logtype, _subid, LogMode.Log_GameMode, format, args);
    }
    public static void LogError_Game(LogType _logtype, int _subid, string format, params object[] args)
    {
        LogDispatcher(ConsoleColor.Red, _logtype, _subid, LogMode.Log_GameMode, format, args);
    }

    /// <summary>
    /// log调度发送
    /// </summary>
    /// <param name="color">打印颜色</param>
    /// <param name="_logtype">日志类型</param>
    /// <param name="_subid">子类型编号</param>
    /// <param name="_logmode">信息的模式，调试模式，比赛模式，所有模式</param>
    /// <param name="format">打印到屏幕的消息</param>
    public static void LogDispatcher(ConsoleColor color, LogType _logtype, int _subid, LogMode _logmode, string format, params object[] args)
    {
        // 打印到屏幕
        WriteMessage(color,format,args);

        // 发消息给LOGserver
        PostMessage(color, _logtype, _subid, _logmode, format, args);
    }

    public static void LogErrorOnConsole(string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Red, format, args);
    }

    static object sWriteMessageLock = new object();
    public static void WriteMessage(ConsoleColor color, string format, params object[] args)
    {
        // The color is set, used and reset inside the lock. Afterwards it is always Gray, not
        // whatever color was active before the call.
        lock(sWriteMessageLock)
        {
            Console.ForegroundColor = color;
            Console.WriteLine(format, args);
            Console.ForegroundColor = ConsoleColor.Gray;
        }
    }

    private static void PostMessage(ConsoleColor color, LogType _logtype, int _subid,  LogMode _logmode, string format, params object[] args)
    {
        // 日志
        String serverlog = String.Format(format, args);

        // 网络传输用UTF8
        byte[] utf8Bytes = System.Text.Encoding.UTF8.GetBytes(serverlog);
        // Messages longer than 256 UTF-8 bytes are not sent to the log service, though
        // LogDispatcher has already printed them. Shorter ones are copied into a zero-padded
        // 256-byte buffer, so a 10-byte message yields 10 bytes of text followed by 246 zeros.
        if (utf8Bytes.Length > 256)
        {
            return;
        }
        byte[] content = new byte[256];
        Array.Copy(utf8Bytes, 0, content, 0, utf8Bytes.Length);

        ServerLogNotify proto = new ServerLogNotify();
        proto.logmode = (int)_logmode;
        proto.logType = (int)_logtype;
        proto.subTypeId = _subid;
        // Stamped with the current room's remaining time, or 0 when no room exists.
        proto.time =  (Room.CurrInstance == null ? 0 : Room.CurrInstance.m_timer_state.m_left_time);
        proto.log = content;
        // The ConsoleColor enum value is cast to a byte; for example, Red becomes 12.
        proto.colorID = (byte)color;

        // The event goes to service ID 2 through BaseService.PostEvent on the log service
        // instance. It is handled locally when that instance's ID is 2 and is otherwise forwarded
        // to slot 2.
        var e = new ToLogSvr_RecvLogEvent();
        e.strLog = serverlog;
        e.proto = proto;

        // 去log线程
        NewLogService.CurrInstance.PostEvent(2, e);
    }
}
