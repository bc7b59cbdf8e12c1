using System;
using System.Runtime.InteropServices;

/// <summary>
/// S0 proto 152: one server log line as the server's log service hands it on (Shell.PostMessage fills
/// it). With Pack = 1 the record is 273 bytes: four 4-byte fields, the 256-byte UTF-8 text padded
/// with zeros, then the colour (the ConsoleColor value: 7 normal, 10 success, 14 warning, 12 error).
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ServerLogNotify
{
    public int logmode;
    public int logType;
    public int subTypeId;
    public float time;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
    public byte[] log;
    public byte colorID;
}
