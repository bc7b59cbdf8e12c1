/*
 * Declares packed message layouts and byte constants for several devices: a status block with
 * motor data, rune and energy mode codes, a magazine downlink, supply requests and reports, a base
 * status word, parking station messages and elevator reports. Apart from the two constant holders,
 * every type uses sequential layout with Pack = 1, so marshalling reads and writes fields in
 * declaration order with no alignment padding. Flag groups are kept in one raw integer per group
 * and exposed as properties. Each property passes a bit position and width to ProtoManager's
 * Get/Set helpers; most widths are 1, so these flags read back as single bits. Several request and
 * ack classes carry one or two bytes, and some carry no fields at all.
 */
using System.Runtime.InteropServices;
using System.Buffers;
using Google.Protobuf;

    /// <summary>
    /// Twelve bytes when marshalled: six single bytes, then motor_temperature as 2 inline bytes and
    /// motor_speed as 2 inline shorts, or 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Safety_FlycatStatus
    {
        public byte sys_state;
        public byte ctrl_state;
        public byte work_state;
        public byte battery;
        public byte sensor_state;
        /// <summary>
        /// This public raw byte sits behind one_motor_online (bit 0) and two_motor_online (bit 1).
        /// Bits 2-7 have no property, and assigning the byte directly replaces both flags at once.
        /// </summary>
        public byte motor_online;
        /// <summary>
        /// ByValArray with SizeConst = 2 lays the array out as two elements inline rather than as a
        /// pointer. In managed code the array is still a reference, so copying this struct leaves
        /// both copies sharing one array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] motor_temperature;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public short[] motor_speed;

        // 成员属性
        public byte one_motor_online
        {
            get => ProtoManager.GetBitValue(motor_online, 0, 1);
            set => ProtoManager.SetBitValue(ref motor_online, value, 0, 1);
        }
        public byte two_motor_online
        {
            get => ProtoManager.GetBitValue(motor_online, 1, 1);
            set => ProtoManager.SetBitValue(ref motor_online, value, 1, 1);
        }
    }
/// <summary>
/// Four consecutive byte codes, 0-3, held as const byte so they assign to byte fields with no cast.
/// </summary>
public class ATTACKRUNE_STATUS
    {
        public const byte Disable = 0;
        public const byte Available = 1;
        public const byte Activating = 2;
        public const byte Achieved = 3;
    }


/// <summary>
/// Same const byte pattern, but the values are not contiguous: 0x00, 0x01 and 0x02, then 0xFF.
/// </summary>
public class energy_ctrl_mode_enum_new
    {
        public const byte BRIREREL_RUNE_ROTATE_STOP = 0x00;
        public const byte BRIREREL_RUNE_ROTATE_SMALL = 0x01;
        public const byte BRIREREL_RUNE_ROTATE_BIG = 0x02;
        public const byte BRIREREL_RUNE_EMERGENCY_STOP = 0xFF;
    }
    
    /// <summary>
    /// Five bytes: one flag byte, then apped_bullets at offset 1 and push_bullets at offset 3, both
    /// unaligned because of Pack = 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tMagazineDownLinkData
    {
        /// <summary>
        /// Bit 0 is status and bits 1-7 are reserved0, a 1+7 split that covers the whole byte.
        /// </summary>
        private byte innerData1;
        public ushort apped_bullets;
        public ushort push_bullets; //尾行弹丸计数,用于缺少弹丸检测,只有弹仓合回合成功才不清零,其余清零

        // 成员属性
        public byte status
        {
            get => ProtoManager.GetBitValue(innerData1, 0, 1);
            set => ProtoManager.SetBitValue(ref innerData1, value, 0, 1);
        }
        public byte reserved0
        {
            get => ProtoManager.GetBitValue(innerData1, 1, 7);
            set => ProtoManager.SetBitValue(ref innerData1, value, 1, 7);
        }
    }
/// <summary>
/// Three bytes: reportTime at offset 0 and reportReq at offset 2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SetSupplyStateReq
    {
        public ushort reportTime;
        public byte reportReq;
    }

/// <summary>
/// Four single-byte fields; fail_state also serves as a flag set whose eight bits are exposed one
/// by one below.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyReport
    {
        /// <summary>
        /// All eight bits are used, from BulletGear0 on bit 0 to Scales on bit 7. The raw byte is
        /// public, so a caller can test or clear every flag at once, and fail_state = 0 leaves all
        /// eight properties reading 0.
        /// </summary>
        public byte fail_state;
        public byte state;
        public byte box_readyNum;
        public byte box_freedNum;

        // 成员属性
        public byte BulletGear0
        {
            get => ProtoManager.GetBitValue(fail_state, 0, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 0, 1);
        }
        public byte BulletGear1
        {
            get => ProtoManager.GetBitValue(fail_state, 1, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 1, 1);
        }
        public byte Loadselector0
        {
            get => ProtoManager.GetBitValue(fail_state, 2, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 2, 1);
        }
        public byte Box0
        {
            get => ProtoManager.GetBitValue(fail_state, 3, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 3, 1);
        }
        public byte Box1
        {
            get => ProtoManager.GetBitValue(fail_state, 4, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 4, 1);
        }
        public byte Box2
        {
            get => ProtoManager.GetBitValue(fail_state, 5, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 5, 1);
        }
        public byte Relase
        {
            get => ProtoManager.GetBitValue(fail_state, 6, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 6, 1);
        }
        public byte Scales
        {
            get => ProtoManager.GetBitValue(fail_state, 7, 1);
            set => ProtoManager.SetBitValue(ref fail_state, value, 7, 1);
        }
    }

/// <summary>
/// Each of the small request and ack classes from here on marshals to one byte per declared field;
/// for example, SupplyReloadAck and SupplyExportAck are 2 bytes each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyReloadReq
    {
        public byte reloadEnable;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyReloadAck
    {
        public byte isAccept;
        public byte action;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyFreedReq
    {
        public byte boxFreedNum;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyFreedAck
    {
        public byte isAccept;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyExportReq
    {
        public byte exportEnable;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyExportAck
    {
        public byte lastState;
        public byte nowState;
    }

/// <summary>
/// Declares no fields, so it carries no payload of its own; the three empty classes after it follow
/// the same pattern.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyClearScaleReq
    {
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyClearScaleAck
    {
    }


[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyRestartReq
    {
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SupplyResetReq
    {
    }


/// <summary>
/// Nineteen bytes: shell_status, dartboard_position (2), two single bytes, dartboard_motor_curr
/// (4), dartboard_servo_errorcode (2) and led_current (4), then the 32-bit flag word innerdata1 at
/// offset 15.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct baseStatus
    {
        public byte shell_status;
        public short dartboard_position;
        public byte dartboard_inplace;
        public byte dartboard_motor_temp;
        public float dartboard_motor_curr;
        public ushort dartboard_servo_errorcode;
        public float led_current;
        /// <summary>
        /// Thirty-two one-bit flags using every bit from 0 to 31. Bits 0-3 are sensors, 4-8, 9-13
        /// and 14-18 are the three shell motors, and 19-23 is the dartboard motor. Bits 24-25 are
        /// self-checks, 26-28 are timeouts, and 29-31 are the LED current, time stamp and servo
        /// errors.
        /// </summary>
        public uint innerdata1;

        public byte base_shell_one_sensor_status
        {
            // The UInt32 helper returns a uint, so each getter casts to byte; with a width of 1
            // the value is 0 or 1 and the cast loses nothing. Each setter widens the byte back to
            // uint implicitly.
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 0, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 0, 1);
        }
        public byte base_shell_two_sensor_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 1, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 1, 1);
        }
        public byte base_shell_three_sensor_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 2, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 2, 1);
        }
        public byte base_dartboard_sensor_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 3, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 3, 1);
        }
        /// <summary>
        /// Each motor takes five consecutive bits in the same order: block, online, over_current,
        /// over_heat, unexpect_speed. Motor one starts at bit 4, so motor n's block flag sits at 4
        /// + 5·(n-1); for example, motor three is at 14, and the dartboard motor continues the
        /// pattern at 19.
        /// </summary>
        public byte base_shell_moto_one_block_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 4, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 4, 1);
        }
        public byte base_shell_moto_one_online_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 5, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 5, 1);
        }
        public byte base_shell_moto_one_over_current
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 6, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 6, 1);
        }
        public byte base_shell_moto_one_over_heat
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 7, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 7, 1);
        }
        public byte base_shell_moto_one_unexpect_speed
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 8, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 8, 1);
        }
        public byte base_shell_moto_two_block_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 9, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 9, 1);
        }
        public byte base_shell_moto_two_online_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 10, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 10, 1);
        }
        public byte base_shell_moto_two_over_current
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 11, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 11, 1);
        }
        public byte base_shell_moto_two_over_heat
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 12, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 12, 1);
        }
        public byte base_shell_moto_two_unexpect_speed
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 13, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 13, 1);
        }
        public byte base_shell_moto_three_block_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 14, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 14, 1);
        }
        public byte base_shell_moto_three_online_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 15, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 15, 1);
        }
        public byte base_shell_moto_three_over_current
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 16, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 16, 1);
        }
        public byte base_shell_moto_three_over_heat
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 17, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 17, 1);
        }
        public byte base_shell_moto_three_unexpect_speed
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 18, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 18, 1);
        }
        public byte base_dartboard_moto_block_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 19, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 19, 1);
        }
        public byte base_dartboard_moto_online_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 20, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 20, 1);
        }
        public byte base_dartboard_moto_over_current
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 21, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 21, 1);
        }
        public byte base_dartboard_moto_over_heat
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 22, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 22, 1);
        }
        public byte base_dartboard_moto_unexpect_speed
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 23, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 23, 1);
        }
        /// <summary>
        /// The shell and dartboard self-check flags at bits 24 and 25 follow directly after the
        /// last dartboard motor bit.
        /// </summary>
        public byte base_shell_selfcheck_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 24, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 24, 1);
        }
        public byte base_dartboard_selfcheck_status
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 25, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 25, 1);
        }
        public byte base_shell_close_timeout
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 26, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 26, 1);
        }
        /// <summary>
        /// The three timeout flags occupy bits 26-28, one each for shell close, shell open and
        /// dartboard move.
        /// </summary>
        public byte base_shell_open_timeout
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 27, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 27, 1);
        }
        public byte base_dartboard_move_timeout
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 28, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 28, 1);
        }
        public byte led_current_error
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 29, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 29, 1);
        }
        public byte ntp_time_stamp_error
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 30, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 30, 1);
        }
        /// <summary>
        /// Bit 31 is the top bit of the word; setting it makes innerdata1 at least 0x80000000,
        /// which stays positive because the field is uint.
        /// </summary>
        public byte dartboard_servo_error
        {
            get =>  (byte)ProtoManager.GetBitValueFromUInt32(innerdata1, 31, 1);
            set =>  ProtoManager.SetBitValueFromUInt32(ref innerdata1, value, 31, 1);
        }
    }

/// <summary>
/// A single 4-byte colour word. AirPlaneParkLed.rgb and AirPlaneParkingControl.color use the same
/// uint width.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class BaseLightingEffect
    {
        public uint LightColor;
    }


/// <summary>
/// Three bytes: reportPeriod at offset 0 and ackNow at offset 2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class AirplaneParkingAck
    {
        public ushort reportPeriod;
        public byte ackNow;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class AirPlaneParkLed
    {
        public uint rgb;
    }

[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class AirplaneParkingCalib
    {
        public byte calib_cmd;
    }

/// <summary>
/// Seven bytes: three single bytes, then color starting at offset 3, which Pack = 1 allows instead
/// of padding to 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class AirPlaneParkingControl
    {
        public byte ctrl;
        public byte state;
        public byte energy;
        public uint color;
    }

/// <summary>
/// Fifty-two bytes: three status bytes, then two inline blocks of six ints (24 bytes each) at
/// offsets 3 and 27, then errorCode at offset 51.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class AirplaneParkingStatus
    {
        public byte bSystemNormal;
        public byte status;
        public byte ctrlType;
        /// <summary>
        /// SizeConst = 6 fixes each array at six ints inline. A new instance has initArr and
        /// deltaArr set to null, so indexing them before they are assigned or filled by a marshal
        /// throws NullReferenceException.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public int[] initArr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public int[] deltaArr;
        /// <summary>
        /// This byte is private, so the six properties are the only managed access: weight0-weight3
        /// on bits 0-3 and wind0-wind1 on bits 4-5. Bits 6 and 7 have no property.
        /// </summary>
        private byte errorCode;

        public byte weight0
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 0, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 0, 1);
            }
        }

        public byte weight1
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 1, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 1, 1);
            }
        }

        public byte weight2
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 2, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 2, 1);
            }
        }

        public byte weight3
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 3, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 3, 1);
            }
        }

        public byte wind0
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 4, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 4, 1);
            }
        }

        public byte wind1
        {
            get
            {
                return ProtoManager.GetBitValue(errorCode, 5, 1);
            }

            set
            {
                ProtoManager.SetBitValue(ref errorCode, value, 5, 1);
            }
        }
    }

/// <summary>
/// Five bytes: error at offset 0, then state at 1 and fail at 3, both 16-bit words holding one bit
/// per elevator.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ElevatorReport
    {
        public byte error;
        /// <summary>
        /// Bits 0-8 map to elevator_0 through elevator_8, nine flags; bits 9-15 have no property.
        /// The field is public, so it can also be read or set as a whole word.
        /// </summary>
        public ushort state;
        /// <summary>
        /// Same nine-bit layout for failures: elevatorFail_n reads bit n. For example, fail =
        /// 0x0005 sets bits 0 and 2, so elevatorFail_0 and elevatorFail_2 read 1 and the rest read
        /// 0.
        /// </summary>
        public ushort fail;
        public ushort elevator_0
        {
            get
            {
                // The getters return ushort because the UInt16 helpers work in ushort; with a
                // width of 1 the value is still 0 or 1.
                return ProtoManager.GetBitValueFromUInt16(state, 0, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 0, 1);
            }
        }
        public ushort elevator_1
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 1, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 1, 1);
            }
        }
        public ushort elevator_2
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 2, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 2, 1);
            }
        }
        public ushort elevator_3
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 3, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 3, 1);
            }
        }
        public ushort elevator_4
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 4, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 4, 1);
            }
        }
        public ushort elevator_5
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 5, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 5, 1);
            }
        }
        public ushort elevator_6
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 6, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 6, 1);
            }
        }
        public ushort elevator_7
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 7, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 7, 1);
            }
        }
        public ushort elevator_8
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(state, 8, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref state, value, 8, 1);
            }
        }

        public ushort elevatorFail_0
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 0, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 0, 1);
            }
        }
        public ushort elevatorFail_1
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 1, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 1, 1);
            }
        }
        public ushort elevatorFail_2
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 2, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 2, 1);
            }
        }
        public ushort elevatorFail_3
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 3, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 3, 1);
            }
        }
        public ushort elevatorFail_4
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 4, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 4, 1);
            }
        }
        public ushort elevatorFail_5
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 5, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 5, 1);
            }
        }
        public ushort elevatorFail_6
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 6, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 6, 1);
            }
        }
        public ushort elevatorFail_7
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 7, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 7, 1);
            }
        }
        public ushort elevatorFail_8
        {
            get
            {
                return ProtoManager.GetBitValueFromUInt16(fail, 8, 1);
            }

            set
            {
                ProtoManager.SetBitValueFromUInt16(ref fail, value, 8, 1);
            }
        }
    }

/// <summary>
/// Two bytes: index, then control, one byte each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ElevatorReq_ControlSingle
    {
        public byte index;
        public byte control;
    }
