using System.Runtime.InteropServices;

/// <summary>
/// One armor of energy_armor_life_ack: its error code and the big and small hits it took.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_armor_life_info_t
{
    public byte err_code;
    public ushort hit_cnt_big;
    public ushort hit_cnt_small;
}
