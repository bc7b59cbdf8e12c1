/*
 * Packed message bodies for silo door control, silo status, silo environment camera status, a
 * connection status byte and outpost status. Error flags share one integer field per type. The
 * byte properties read or write single bits of that field through ProtoManager, so only the
 * integer travels on the wire, and adding a property changes no layout. Field declaration order
 * fixes each field's position in the buffer, so reordering fields breaks parsing at the other end.
 */
using System;
using System.Runtime.InteropServices;

/*uart服务器自定义协议*/

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SiloCtrlDoor
{
    public byte cmd;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SiloStatus
{
    /// <summary>
    /// The layout is 18 bytes: door_status 1, floor_status 1, errorcode 2, motor_temperature 1,
    /// motor_speed 2, motor_output_momentum 2, unix_time_stamp 8 and packet_loss_rate 1. The error
    /// properties declared between these fields add no bytes.
    /// </summary>
    public byte door_status;
    public byte floor_status;
    /// <summary>
    /// Bits 0 to 12 carry the thirteen error flags below, and bits 13 to 15 have no accessor. Each
    /// getter narrows the UInt16 it receives to byte; a 1-bit field value fits in that byte.
    /// </summary>
    public UInt16 errorcode;
    public byte error_gate_sensor_up
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 0, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 0, 1); }
    }

    public byte error_gate_sensor_down
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 1, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 1, 1); }
    }

    public byte error_base_board_sensor
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 2, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 2, 1); }
    }

    public byte error_gate_sensor_both
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 3, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 3, 1); }
    }

    public byte error_motor_broken
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 4, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 4, 1); }
    }

    public byte error_brake_const_no
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 5, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 5, 1); }
    }

    public byte error_brake_const_yes
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 6, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 6, 1); }
    }

    public byte error_facing_obstacle
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 7, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 7, 1); }
    }

    public byte error_emergency_stop
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 8, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 8, 1); }
    }

    public byte error_motor_overheat
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 9, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 9, 1); }
    }
    public byte error_close_timeout
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 10, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 10, 1); }
    }

    public byte error_open_timeout
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 11, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 11, 1); }
    }

    public byte error_ntp_unconnected
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt16(errorcode, 12, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref errorcode, value, 12, 1); }
    }

    /// <summary>
    /// Fields resume after errorcode. Because the properties above occupy no bytes,
    /// motor_temperature sits at offset 4, the fifth byte.
    /// </summary>
    public byte motor_temperature;
    public Int16 motor_speed;
    public Int16 motor_output_momentum;
    public UInt64 unix_time_stamp;
    /// <summary>
    /// The last byte, at offset 17.
    /// </summary>
    public byte packet_loss_rate;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SiloEnvCameraStatus
{
    /// <summary>
    /// SiloEnvCameraStatus is a struct and uses the byte helpers GetBitValue and SetBitValue. Bits
    /// 0 to 5 are flags and bits 6 and 7 have no accessor. The total size is 6 bytes: errorcode 1,
    /// frame_rate 2, temperature 1 and time_gap_camera2IOCtrl 2. As with any struct, setting a flag
    /// on a copy leaves the stored value unchanged.
    /// </summary>
    public byte errorcode;
    public byte error_offline
    {
        get { return ProtoManager.GetBitValue(errorcode, 0, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 0, 1); }
    }

    public byte error_mark_disable
    {
        get { return ProtoManager.GetBitValue(errorcode, 1, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 1, 1); }
    }

    public byte error_work_abnormally
    {
        get { return ProtoManager.GetBitValue(errorcode, 2, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 2, 1); }
    }

    public byte error_overheat
    {
        get { return ProtoManager.GetBitValue(errorcode, 3, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 3, 1); }
    }

    public byte error_timestamp
    {
        get { return ProtoManager.GetBitValue(errorcode, 4, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 4, 1); }
    }

    public byte error_ntp_unconnected
    {
        get { return ProtoManager.GetBitValue(errorcode, 5, 1); }
        set { ProtoManager.SetBitValue(ref errorcode, value, 5, 1); }
    }

    public UInt16 frame_rate;
    public byte temperature;
    public Int16 time_gap_camera2IOCtrl;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class FaSheJiaStatus
{
    public byte connectstatus;
}


/// <summary>
/// Also a struct, so it has the same copy semantics.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct OutPostStatus
{
    /// <summary>
    /// Four bytes on the wire. Only bits 0 and 1 have accessors; each is read through the 32-bit
    /// helpers and narrowed to byte.
    /// </summary>
    public uint errorcode;
    public byte error_over_current
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt32(errorcode, 0, 1); }
        set { ProtoManager.SetBitValueFromUInt32(ref errorcode, value, 0, 1); }
    }

    public byte error_over_speedgap   //至少有一个轮子的速度与目标速度的差大于speedGap
    {
        get { return (byte)ProtoManager.GetBitValueFromUInt32(errorcode, 1, 1); }
        set { ProtoManager.SetBitValueFromUInt32(ref errorcode, value, 1, 1); }
    }
}
