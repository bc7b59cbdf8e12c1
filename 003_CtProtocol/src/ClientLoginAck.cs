using System.Runtime.InteropServices;

/// <summary>
/// 0 logged in, 1 already logged in, 2 refused.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ClientLoginAck
{
    public int result;
}
