using System;
using System.IO;

/// <summary>
/// Records every unhandled exception of the server in CrashReport/ beside the program.
/// </summary>
public static class CrashReportManager
{
    public static void InitCrashReport()
    {
        AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
    }

    private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        Directory.CreateDirectory("CrashReport");
        string file = Path.Combine("CrashReport", "crash_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
        File.WriteAllText(file, Common.GetCurrDateTime() + Environment.NewLine + e.ExceptionObject);
        Shell.LogErrorOnConsole("Crash report: {0}", file);
    }
}
