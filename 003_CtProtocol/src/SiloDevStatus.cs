/*
 * Status of one silo, packed with Pack = 1 so the fields lie back to back without padding: 56
 * bytes in all, with multi-byte values at odd offsets, for example missileCount at offset 21.
 * Reordering or retyping any field moves every later offset.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloDevStatus
{
    public byte online;
    public byte door_status;
    public byte floor_status;
    public ushort speed;
    public ushort angle;
    public byte target;
    public float countdown_time;
    public float shoot_check_countdown_time;
    public int opened_time_count;
    public byte is_detection_windows;
    public int missileCount;
    public byte is_can_open;
    public float silo_cooldown;
    public byte silo_error_code;
    public byte missile_hit_count;
    /// <summary>
    /// Twelve one-byte error flags follow, at offsets 32 to 43.
    /// </summary>
    public byte error_gate_sensor_up;
    public byte error_gate_sensordown;
    public byte error_baseboard_sensor;
    public byte error_gate_sensorboth;
    public byte error_motor_broken;
    public byte error_brake_const_no;
    public byte error_brake_const_yes;
    public byte error_facing_obstacle;
    public byte error_emergency_stop;
    public byte error_motor_overheat;
    public byte error_close_overtime;
    public byte error_open_overtime;
    public byte canHitTarget;
    public float silo_gamecooldown;
    /// <summary>
    /// Seven one-byte camera flags close the record, at offsets 49 to 55.
    /// </summary>
    public byte cameras_frame_rate_error;
    public byte cameras_mark_error;
    public byte cameras_ofline_error;
    public byte cameras_over_heat_error;
    public byte cameras_timestam_error;
    public byte camersa_no_frame_error;
    public byte cameras_work_error;
}
