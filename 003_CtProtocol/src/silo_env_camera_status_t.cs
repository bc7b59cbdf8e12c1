using System.Runtime.InteropServices;

/// <summary>
/// One camera of SiloEnvCamerasInfo: error code, frame rate, time gap to the IO controller, error
/// flags and temperature.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct silo_env_camera_status_t
{
    public byte errorcode;
    public ushort frame_rate;
    public byte temperature;
    public short time_gap_camera2IOCtrl;
    public byte error_offline;
    public byte error_mark_disable;
    public byte error_work_abnormally;
    public byte error_overheat;
    public byte error_timestamp;
    public byte error_ntp_unconnected;
}
