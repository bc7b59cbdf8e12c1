using System.Runtime.InteropServices;

/// <summary>
/// Camera major version answer: four version bytes, as S1BattleProto2024CameraMajorVersionRsq counts them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct brirerel_vt_get_camera_major_version_get_rsp
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] major_version;
}
