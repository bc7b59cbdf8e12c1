using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; fields as the translators build or read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct VTMSettingFull
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds1;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds2;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds3;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds4;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds5;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
    public byte[] tds6;
}
