using System.Runtime.InteropServices;

/// <summary>
/// The robot a V1/V3 frame header names: its type and id, one byte each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct robot_property_t
{
    public byte type;
    public byte id;
}
