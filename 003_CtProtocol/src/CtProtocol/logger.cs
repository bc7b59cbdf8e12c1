/*
 * Declares log mode, log type and log reload enums, and members without a number count up from
 * zero.
 */
namespace CtProtocol
{
    /// <summary>
    /// 日志模式
    /// </summary>
    public enum LogMode
    {
        Log_DebugMode,
        Log_GameMode,
        Log_AllMode,
    };

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Log_Robot,
        Log_Env,
        Log_Client,
        Log_GameProc,
        Log_Other,
        /// <summary>
        /// Log_All therefore equals 5.
        /// </summary>
        Log_All,
    };

    /// <summary>
    /// 日志重载类型
    /// </summary>
    public enum LogLoadType
    {
        Log_RealTime = 0,
        /// <summary>
        /// Implicitly 1, one past Log_RealTime.
        /// </summary>
        Log_Local,
    };
}
