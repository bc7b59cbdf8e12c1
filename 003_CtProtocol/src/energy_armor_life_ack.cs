using System.Runtime.InteropServices;

/// <summary>
/// Armor life answer of the energy device.: one energy_armor_life_info_t per armor, five armors as S1BattleProto2022EnergyArmorLifeAck counts them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_armor_life_ack
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public energy_armor_life_info_t[] armors_info;
}
