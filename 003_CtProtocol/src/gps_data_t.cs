using System.Runtime.InteropServices;

/// <summary>
/// A robot's UWB position and heading, and the anchors it sees; part of robot_status_t.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct gps_data_t
{
    public float x;
    public float y;
    public float z;
    public float compass;
    public byte anchor_mask;
    public byte wifi_en;
    public byte rsv0;
    public byte rsv1;
}
