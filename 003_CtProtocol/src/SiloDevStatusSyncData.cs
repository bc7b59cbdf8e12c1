/*
 * Two SiloDevStatus records inline, 2 × 56 = 112 bytes packed.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloDevStatusSyncData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
    public SiloDevStatus[] silotDevStatus;
}
