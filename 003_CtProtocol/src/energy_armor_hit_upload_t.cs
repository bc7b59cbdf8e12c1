using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; fields as the translators build or read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_armor_hit_upload_t
{
    public byte armor_id;
    public ushort hit_type;
    public byte ring;
    public short x;
    public short y;
}
