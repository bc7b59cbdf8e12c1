using System.Runtime.InteropServices;

/// <summary>
/// Status packet of a robot. Its status record (robot_status_t) is what the robot translator reads.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct pkg_robot_status_t
{
    public robot_status_t status;
}
