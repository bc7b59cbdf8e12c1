using System.Runtime.InteropServices;

/// <summary>
/// Power switches of a robot's chassis, gimbal and shooter; part of robot_status_t, read as the
/// three bytes of S1BattleProto2022PowerSwitchState.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct power_state_t
{
    public byte chassis;
    public byte gimbal;
    public byte shooter;
}
