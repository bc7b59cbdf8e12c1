using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; fields as the translators build or read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct baseDartTargetControl
{
    public byte cmd;
    public short position;
    public ulong timestamp;
}
