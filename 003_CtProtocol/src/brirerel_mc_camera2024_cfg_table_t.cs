/*
 * Three tables of 22 five-byte frequency entries each: 110 bytes per table and 330 bytes in all
 * when packed.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_mc_camera2024_cfg_table_t
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public brirerel_match_frequency_info_t[] official_game;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public brirerel_match_frequency_info_t[] student_japan;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public brirerel_match_frequency_info_t[] reserve;
}
