/*
 * Exposes functions from the native PerfettoWrapper.dll to managed code as static P/Invoke
 * methods, all bound by explicit entry-point name with the Cdecl calling convention.
 */
using System.Runtime.InteropServices;

public static class PerfettoWrapper
{
    private const string PerfettoWrapperDll = "PerfettoWrapper.dll";

    [DllImport(PerfettoWrapperDll, EntryPoint = "Init", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Init();

    /// <summary>
    /// CharSet.Ansi marshals the name as a null-terminated single-byte string in the system code
    /// page, so characters outside that code page may not survive.
    /// </summary>
    [DllImport(PerfettoWrapperDll, EntryPoint = "StartTracingSession", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public static extern void StartTracingSession(string traceName);

    [DllImport(PerfettoWrapperDll, EntryPoint = "StopTracingSession", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public static extern void StopTracingSession(string traceName);

    [DllImport(PerfettoWrapperDll, EntryPoint = "EVENT_BEGIN", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public static extern void EVENT_BEGIN(string eventName);

    [DllImport(PerfettoWrapperDll, EntryPoint = "EVENT_END", CallingConvention = CallingConvention.Cdecl)]
    public static extern void EVENT_END();
}
