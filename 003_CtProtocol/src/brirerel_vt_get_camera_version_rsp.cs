using System.Runtime.InteropServices;

/// <summary>
/// Camera version answer; a byte, as S1BattleProto2024GetCameraVersionRsp.Version.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_vt_get_camera_version_rsp
{
    public byte camera_version;
}
