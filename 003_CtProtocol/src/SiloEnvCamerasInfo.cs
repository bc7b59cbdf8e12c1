using System.Runtime.InteropServices;

/// <summary>
/// Camera states of the dart launcher station. Six cameras (silo_env_camera_status_t), as S1BattleProto2022_SiloEnvCamerasInfo counts them, then the time.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloEnvCamerasInfo
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public silo_env_camera_status_t[] siloEnvCameraStatuses;
    public ulong unix_time_stamp;
}
