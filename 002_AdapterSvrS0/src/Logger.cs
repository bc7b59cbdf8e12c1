/*
 * Builds the NLog configuration once, when s_log is first initialised, and routes all three Log
 * methods to one named logger. Assigning LogManager.Configuration replaces any configuration set
 * before it.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

/// <summary>
/// The adapter's trace log (NLog): every line goes to logs/AdapterSvrS0.log beside the program.
/// </summary>
public static class Logger
{
    static readonly NLog.Logger s_log = Create();

    static NLog.Logger Create()
    {
        var config = new LoggingConfiguration();
        var file = new FileTarget("file") { FileName = "${basedir}/logs/AdapterSvrS0.log", Layout = "${longdate} ${level} ${message}" };
        // The rule covers Debug through Fatal, so Trace-level messages are never written.
        config.AddRule(LogLevel.Debug, LogLevel.Fatal, file);
        LogManager.Configuration = config;
        return LogManager.GetLogger("AdapterSvrS0");
    }

    public static void LogInfo(string msg) { s_log.Info(msg); }
    public static void LogDebug(string msg) { s_log.Debug(msg); }
    public static void LogError(string msg) { s_log.Error(msg); }
}
