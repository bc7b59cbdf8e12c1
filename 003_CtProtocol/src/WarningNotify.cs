/*
 * A seven-byte packed warning notice for one robot; every field, including hpChangePercent, is a
 * single byte.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct WarningNotify
{
    public byte robotID;
    public byte type;
    public byte team;
    public byte hpChangePercent;
    public byte maskTimeSelf;
    public byte maskTimeOthers;
    public byte yellowWarningCount;
}
