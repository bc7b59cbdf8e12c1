using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; no field of it is named anywhere.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_reset
{
}
