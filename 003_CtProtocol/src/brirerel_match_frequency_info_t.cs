using System.Runtime.InteropServices;

/// <summary>
/// One entry of the 2024 video-link pairing table (S1BattleProto2024BRIRERELMatchFrqInfo).
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_match_frequency_info_t
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] match_number;
    public byte frequency_channel;
}
