using System.Runtime.InteropServices;

/// <summary>
/// S0 message registered in S0ProtoDef; fields as the translators build or read it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_mc_camera2024_cfg_table_set_rsp
{
    public byte ret_code;
}
