using System.Runtime.InteropServices;

/// <summary>
/// One arm of energy_set_arm_light, the values of S1BattleProto2022Energy2019SetArmLight at one index.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_light
{
    public uint armor_color;
    public uint arm_color;
    public byte effect;
    public ushort ext_var;
}
