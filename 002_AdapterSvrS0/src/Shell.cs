using System;

/// <summary>
/// The adapter's console log. SelvaVel's Shell (003) also hands each line to the server's log
/// service, which the adapter program does not have; here the lines go to the console.
/// </summary>
public static class Shell
{
    public static void LogInfo_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Gray, format, args);
    }
    public static void LogSuc_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Green, format, args);
    }
    public static void LogWarning_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Yellow, format, args);
    }
    public static void LogError_Debug(LogType _logtype, int _subid, string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Red, format, args);
    }
    public static void LogError_Game(LogType _logtype, int _subid, string format, params object[] args)
    {
        WriteMessage(ConsoleColor.Red, format, args);
    }

    static object sWriteMessageLock = new object();
    public static void WriteMessage(ConsoleColor color, string format, params object[] args)
    {
        lock (sWriteMessageLock)
        {
            Console.ForegroundColor = color;
            Console.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
            Console.ForegroundColor = ConsoleColor.Gray;
        }
    }
}
