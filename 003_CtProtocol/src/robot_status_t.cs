using System.Runtime.InteropServices;

/// <summary>
/// The status record of pkg_robot_status_t (S0 RobotStatusReq): power figures, link quality,
/// shooter angles, module states, position and power switches, in the order of
/// S1BattleProto2022RobotStatusData that the robot translator fills from it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct robot_status_t
{
    public ushort hp;
    public float voltage;
    public float current;
    public float chassisPower;
    public float powerBuffer;
    public uint chassisTotalEnergy;
    public float gimbalVoltage;
    public float gimbalPower;
    public float shooterVoltage;
    public float shooterPower;
    public byte rssi;
    public uint hwID;
    public short shooterPitch;
    public short shooterRoll;
    public short shooterYaw;
    public system_status_t status;
    public gps_data_t gps;
    public power_state_t powerState;
    public ulong timestamp;
}
