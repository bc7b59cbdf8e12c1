/*
 * Packed event and RFID bodies: HP change, weapon fire, hit and order server events, plus two RFID
 * record formats. Each wire size is the plain sum of the fields. Bit-packed properties occupy no
 * bytes and only reshape a backing byte or word.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class HP_change_event_t
{
    /// <summary>
    /// The low nibble is id and the high nibble is type, so 0x3A decodes to id 10 and type 3. The
    /// setters mask their input, so setting type to 0x13 stores only 3. The layout is 11 bytes:
    /// innerData 1, hp 2, overflow 4 and cpuid 4.
    /// </summary>
    private byte innerData;
    public ushort hp;
    public float overflow;
    public UInt32 cpuid;
    public byte id { get { return (byte)(innerData & 0x0f); } set { innerData = (byte)((innerData & 0xf0) | (value & 0x0f)); } }
    public byte type { get { return (byte)(innerData >> 4); } set { innerData = (byte)((innerData & 0x0f) | (value << 4)); } }
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class weapon_fire_event_t
{
    /// <summary>
    /// The layout is 44 bytes: two bytes, speed and frequency, a ushort count, six floats, and then
    /// an 8-byte timeStamp.
    /// </summary>
    public byte shooterID;
    public byte bullet_type;
    public float speed;
    public float frequency;
    public ushort shoot_cnt_game;
    public float yaw;
    public float pitch;
    public float rollAngle;
    public float x;
    public float y;
    public float z;
    public UInt64 timeStamp;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class on_hit_event_t
{
    public byte onHitType;
    public ushort attackSpeed;
    public byte armorNumber;
    public float press;
    public float x;
    public float y;
    public float z;
    public UInt64 timeStamp;
}
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class order_server_event_t
{
    public byte orderServerType;
    public byte buffid;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class RobotRfidData
{
    /// <summary>
    /// Bits 0 to 4 hold type, bit 5 holds ifOffocoal, and bits 6 and 7 hold effect.
    /// </summary>
    private byte innerData1;
    public byte type { get { return ProtoManager.GetBitValue(innerData1, 0, 5); } set { ProtoManager.SetBitValue(ref innerData1, value, 0, 5); } }
    public byte ifOffocoal { get { return ProtoManager.GetBitValue(innerData1, 5, 1); } set { ProtoManager.SetBitValue(ref innerData1, value, 5, 1); } }
    public byte effect { get { return ProtoManager.GetBitValue(innerData1, 6, 2); } set { ProtoManager.SetBitValue(ref innerData1, value, 6, 2); } }
    public UInt16 time;
    /// <summary>
    /// CardId is the top four bits of time itself, so setting CardId changes time. For example, a
    /// time of 0x3005 gives CardId 3.
    /// </summary>
    public UInt16 CardId { get { return ProtoManager.GetBitValueFromUInt16(time, 12, 4); } set { ProtoManager.SetBitValueFromUInt16(ref time, value, 12, 4); } }
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public byte[] data;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class RobotRfidData2020
{
    public byte type;
    public byte area;
    public byte data0;
    public byte data1;
    public byte data2;
    public byte data3;
    public byte data4;
    public byte data5;
    public UInt64 timestamp;
}
