using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; fields as the translators build or read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct baseDartTargetControlAck
{
    public byte cmd;
    public ulong send_timestamp;
    public ulong recv_timestamp;
    public byte errorcode;
}
