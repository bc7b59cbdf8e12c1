using System.Runtime.InteropServices;

/// <summary>
/// State report of the energy device, the fields of S1BattleProto2022Energy2019StateReport without its counts (five armors).
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct energy_state_upload_t
{
    public byte state;
    public byte armor0_state;
    public byte armor1_state;
    public byte armor2_state;
    public byte armor3_state;
    public byte armor4_state;
    public float armor0_current;
    public float armor1_current;
    public float armor2_current;
    public float armor3_current;
    public float armor4_current;
    public byte motor_state;
    public ushort rotate_deg;
    public float rotate_speed;
    public byte r_logo_status;
    public float r_logo_current;
    public float motor_current;
    public byte motor_temperature;
    public byte heartbeat_loss_rate;
}
