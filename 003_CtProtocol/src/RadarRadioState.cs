/*
 * Mirrors a packed 40-byte record: four status bytes, a 32-byte ANSI key buffer, then four robot
 * bytes, read in declaration order.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 己方机器人状态  (对应0x020E)
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RadarRadioState
{
    public byte interference_level;
    public byte push_on_off;
    public byte status;
    public byte error_code;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string secret_key;
    public byte robot_id;
    public byte is_online;
    public byte ioctrl_offline;
    public byte secret_source;
}
