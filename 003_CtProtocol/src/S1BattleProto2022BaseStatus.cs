/*
 * Serializes the upstream status report of the base. Shell state, dart target position and motor
 * readings, a servo error code, LED current and a base error code form a 19-byte fixed-width head,
 * followed by 32 single-byte sensor, motor, self-check, timeout and error flags. Pack writes every
 * field in declaration order and UnPack reads them back in that order into this instance, so each
 * field's byte offset depends on every field before it. A change to any field's type or position
 * must be made in Pack, UnPack and GetSize together.
 */
using System.ComponentModel;
using static S1Battle.S1Coding;

/// <summary>
/// 基地状态(上行)-BaseStatus
/// </summary>
[Description("基地状态(上行)-BaseStatus")] 
public class S1BattleProto2022BaseStatus : S1ProtoBase
{
    //0:闭合状态  1:正在展开 2.正在闭合 3.展开状态
    [Description("0:闭合状态  1:正在展开 2.正在闭合 3.展开状态")]
    public byte ShellStatus;//外壳状态
    //飞镖靶实时位置
    [Description("飞镖靶实时位置")]
    public short DartTargetPosition;
    //飞镖靶是否到达点位
    [Description("飞镖靶是否到达点位")]
    public byte DartTargetIsInplace; //飞镖靶是否到达点位
    //飞镖靶是否到达点位
    [Description("飞镖靶是否到达点位")]
    public byte DartTargetMotorTemp; //飞镖靶是否到达点位
    //飞镖靶是否到达点位
    [Description("飞镖靶是否到达点位")]
    public float DartTargetMotorlCurrent; //飞镖靶是否到达点位
    //飞镖靶伺服电机异常码
    [Description("飞镖靶伺服电机异常码")]
    public ushort DartboardServoErrorcode;
    //灯条电流
    [Description("灯条电流")]
    public float LedCurrent;
    //基地错误码
    [Description("基地错误码")]
    public uint ErrorCode;

    /// <summary>
    /// The 32 single-byte flags begin here at offset 19, right after the head. This sensor flag is
    /// byte 19, the second shell sensor is byte 20, and the rest follow in declaration order.
    /// </summary>
    [Description("基地护甲一号传感器 0 正常 1 异常")]
    public byte base_shell_one_sensor_status;//基地护甲一号传感器 0 正常 1 异常
    [Description("基地护甲2号传感器")]
    public byte base_shell_two_sensor_status;
    [Description("基地护甲3号传感器")]
    public byte base_shell_three_sensor_status;
    /// <summary>
    /// The dartboard sensor flag is byte 22 and closes the group of four sensor flags.
    /// </summary>
    [Description("飞镖靶传感器")]
    public byte base_dartboard_sensor_status;


    /// <summary>
    /// The motor flags follow in groups of five per motor (block, online, over-current, over-heat,
    /// speed difference). The groups run shell motors one, two and three, then the dartboard motor,
    /// for 20 bytes in all at offsets 23 to 42.
    /// </summary>
    [Description("基地护甲1号电机堵转状态 0 正常 1 异常")]
    public byte base_shell_moto_one_block_status;//基地护甲1号电机堵转状态 0 正常 1 异常
    /// <summary>
    /// Because 0 means online here, a zero-filled packet reports this motor as online, while for
    /// the fault flags 0 is the no-fault state.
    /// </summary>
    [Description("基地护甲1号电机在线状态 0 在线 1 离线")]
    public byte base_shell_moto_one_online_status;//基地护甲1号电机在线状态 0 在线 1 离线
    [Description("基地护甲1号电机电流过大")]
    public byte base_shell_moto_one_over_current;
    [Description("基地护甲1号电机温度过高")]
    public byte base_shell_moto_one_over_heat;
    [Description("基地护甲1号电机速差多大")]
    public byte base_shell_moto_one_unexpect_speed;

    /// <summary>
    /// The second shell motor group occupies offsets 28 to 32.
    /// </summary>
    [Description("基地护甲2号电机堵转状态  0 正常 1 堵转")]
    public byte base_shell_moto_two_block_status;
    [Description("基地护甲2号电机在线状态 0 在线 1 离线")]
    public byte base_shell_moto_two_online_status;
    [Description("基地护甲2号电机电流过大")]
    public byte base_shell_moto_two_over_current;
    [Description("基地护甲2号电机温度过高")]
    public byte base_shell_moto_two_over_heat;
    [Description("基地护甲2号电机速差多大")]
    public byte base_shell_moto_two_unexpect_speed;

    /// <summary>
    /// The third shell motor group occupies offsets 33 to 37.
    /// </summary>
    [Description("基地护甲3号电机堵转状态")]
    public byte base_shell_moto_three_block_status;
    [Description("基地护甲3号电机在线状态")]
    public byte base_shell_moto_three_online_status;
    [Description("基地护甲3号电机电流过大")]
    public byte base_shell_moto_three_over_current;
    [Description("基地护甲3号电机温度过高")]
    public byte base_shell_moto_three_over_heat;
    [Description("基地护甲3号电机速差多大")]
    public byte base_shell_moto_three_unexpect_speed;

    /// <summary>
    /// The dartboard motor group occupies offsets 38 to 42 and is the last of the four five-byte
    /// motor groups.
    /// </summary>
    [Description("飞镖靶电机堵转状态")]
    public byte base_dartboard_moto_block_status;
    [Description("飞镖靶电机在线状态")]
    public byte base_dartboard_moto_online_status;
    [Description("飞镖靶电机电流过大")]
    public byte base_dartboard_moto_over_current;
    [Description("飞镖靶电机温度过高")]
    public byte base_dartboard_moto_over_heat;
    [Description("飞镖靶电机速差多大")]
    public byte base_dartboard_moto_unexpect_speed;

    /// <summary>
    /// The self-check results sit at offset 43 (shell) and offset 44 (dart target).
    /// </summary>
    [Description("基地护甲自检结果状态 0 正常 1 失败")]
    public byte base_shell_selfcheck_status;//基地护甲自检结果状态 0 正常 1 失败
    [Description("飞镖靶自检结果状态 0 正常 1 失败")]
    public byte base_dartboard_selfcheck_status;//飞镖靶自检结果状态 0 正常 1 失败

    /// <summary>
    /// The timeout and error flags occupy offsets 45 to 50. dartboard_servo_error is the final
    /// byte, at 50, and is separate from the two-byte DartboardServoErrorcode in the head.
    /// </summary>
    [Description("外壳关闭超时")]
    public byte base_shell_close_timeout;
    [Description("外壳打开超时")]
    public byte base_shell_open_timeout;
    [Description("飞镖靶移动超时")]
    public byte base_dartboard_move_timeout;
    [Description("LED血量灯条电流异常")]
    public byte led_current_error;
    [Description("ntp未授时error")]
    public byte ntp_unconnect_error;
    [Description("飞镖靶伺服电机异常")]
    public byte dartboard_servo_error;

    /// <summary>
    /// Writes the head fields at their native widths, then each flag as one byte. Values go out
    /// exactly as held, with no range checks, so a ShellStatus of 7 is sent as 7.
    /// </summary>
    public override void Pack(ByteBuffer buffer)
    {
        buffer.WriteByte(this.ShellStatus);
        // The position is a signed two-byte value at offsets 1 to 2, so negative positions are
        // carried as they are.
        buffer.WriteShort(this.DartTargetPosition);
        buffer.WriteByte(this.DartTargetIsInplace);

        buffer.WriteByte(this.DartTargetMotorTemp);
        // The motor current float starts at offset 5, straight after the one-byte temperature,
        // with no padding between fields.
        buffer.WriteFloat(this.DartTargetMotorlCurrent);

        // The two-byte servo error code occupies offsets 9 to 10.
        buffer.WriteUShort(this.DartboardServoErrorcode);

        // The LED current float occupies offsets 11 to 14. The four-byte base error code then
        // takes offsets 15 to 18, which ends the 19-byte head.
        buffer.WriteFloat(this.LedCurrent);
         buffer.WriteUInt(this.ErrorCode);

        // From here every write is one byte, 32 in total, in the same order as the field
        // declarations.
        buffer.WriteByte(this.base_shell_one_sensor_status);
        buffer.WriteByte(this.base_shell_two_sensor_status);
        buffer.WriteByte(this.base_shell_three_sensor_status);
        buffer.WriteByte(this.base_dartboard_sensor_status);
        buffer.WriteByte(this.base_shell_moto_one_block_status);
        buffer.WriteByte(this.base_shell_moto_one_online_status);
        buffer.WriteByte(this.base_shell_moto_one_over_current);
        buffer.WriteByte(this.base_shell_moto_one_over_heat);
        buffer.WriteByte(this.base_shell_moto_one_unexpect_speed);
        buffer.WriteByte(this.base_shell_moto_two_block_status);
        buffer.WriteByte(this.base_shell_moto_two_online_status);
        buffer.WriteByte(this.base_shell_moto_two_over_current);
        buffer.WriteByte(this.base_shell_moto_two_over_heat);
        buffer.WriteByte(this.base_shell_moto_two_unexpect_speed);
        buffer.WriteByte(this.base_shell_moto_three_block_status);
        buffer.WriteByte(this.base_shell_moto_three_online_status);
        buffer.WriteByte(this.base_shell_moto_three_over_current);
        buffer.WriteByte(this.base_shell_moto_three_over_heat);
        buffer.WriteByte(this.base_shell_moto_three_unexpect_speed);
        buffer.WriteByte(this.base_dartboard_moto_block_status);
        buffer.WriteByte(this.base_dartboard_moto_online_status);
        buffer.WriteByte(this.base_dartboard_moto_over_current);
        buffer.WriteByte(this.base_dartboard_moto_over_heat);
        buffer.WriteByte(this.base_dartboard_moto_unexpect_speed);
        buffer.WriteByte(this.base_shell_selfcheck_status);
        buffer.WriteByte(this.base_dartboard_selfcheck_status);
        buffer.WriteByte(this.base_shell_close_timeout);
        buffer.WriteByte(this.base_shell_open_timeout);
        buffer.WriteByte(this.base_dartboard_move_timeout);
        buffer.WriteByte(this.led_current_error);
        buffer.WriteByte(this.ntp_unconnect_error);
        buffer.WriteByte(this.dartboard_servo_error);
    }

    public override S1ProtoBase UnPack(S1ProtoHeader header, ByteBuffer buffer)
    {
        // Reads the fields back in exactly the order Pack wrote them and overwrites every field of
        // this instance, so a reused instance keeps nothing from an earlier packet. It returns the
        // same object.
        this.ShellStatus = buffer.ReadByte();
        this.DartTargetPosition = buffer.ReadShort();
        this.DartTargetIsInplace = buffer.ReadByte();
        this.DartTargetMotorTemp = buffer.ReadByte();
        this.DartTargetMotorlCurrent = buffer.ReadFloat();
        this.DartboardServoErrorcode = buffer.ReadUShort();
        this.LedCurrent = buffer.ReadFloat();
        
        this.ErrorCode= buffer.ReadUInt();

        // The flag reads start at offset 19. Reordering any of these lines would silently swap
        // flag meanings, because every flag has the same one-byte width and no read would fail.
        this.base_shell_one_sensor_status =buffer.ReadByte();
        this.base_shell_two_sensor_status =buffer.ReadByte();
        this.base_shell_three_sensor_status =buffer.ReadByte();
        this.base_dartboard_sensor_status =buffer.ReadByte();
        this.base_shell_moto_one_block_status =buffer.ReadByte();
        this.base_shell_moto_one_online_status =buffer.ReadByte();
        this.base_shell_moto_one_over_current =buffer.ReadByte();
        this.base_shell_moto_one_over_heat =buffer.ReadByte();
        this.base_shell_moto_one_unexpect_speed =buffer.ReadByte();
        this.base_shell_moto_two_block_status =buffer.ReadByte();  
        this.base_shell_moto_two_online_status =buffer.ReadByte();
        this.base_shell_moto_two_over_current =buffer.ReadByte();
        this.base_shell_moto_two_over_heat =buffer.ReadByte();
        this.base_shell_moto_two_unexpect_speed =buffer.ReadByte();
        this.base_shell_moto_three_block_status =buffer.ReadByte();
        this.base_shell_moto_three_online_status =buffer.ReadByte();
        this.base_shell_moto_three_over_current =buffer.ReadByte();
        this.base_shell_moto_three_over_heat =buffer.ReadByte();
        this.base_shell_moto_three_unexpect_speed =buffer.ReadByte();
        this.base_dartboard_moto_block_status =buffer.ReadByte();
        this.base_dartboard_moto_online_status =buffer.ReadByte();
        this.base_dartboard_moto_over_current =buffer.ReadByte();
        this.base_dartboard_moto_over_heat =buffer.ReadByte();
        this.base_dartboard_moto_unexpect_speed =buffer.ReadByte();
        this.base_shell_selfcheck_status =buffer.ReadByte();
        this.base_dartboard_selfcheck_status =buffer.ReadByte();
        this.base_shell_close_timeout =buffer.ReadByte();
        this.base_shell_open_timeout =buffer.ReadByte();
        this.base_dartboard_move_timeout =buffer.ReadByte();
        this.led_current_error=buffer.ReadByte();
        this.ntp_unconnect_error=buffer.ReadByte();
        this.dartboard_servo_error=buffer.ReadByte();
        

        return this;
    }

    public override int GetSize()
    {
        // 51 = the 19-byte head (1 + 2 + 1 + 1 + 4 + 2 + 4 + 4) + 32 one-byte flags.
        return 51;
    }



}
