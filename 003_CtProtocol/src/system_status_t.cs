/*
 * Packed to 38 bytes: 34 single-byte fields in declaration order, then 4 reserved bytes. Inside
 * robot_status_t it sits between shooterYaw and gps, so its size sets the offset of gps and of
 * every later field.
 */
using System.Runtime.InteropServices;

/// <summary>
/// State of each module of a robot (one byte each), then reserved bytes; part of robot_status_t.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct system_status_t
{
    public byte power;
    public byte rfid0;
    public byte rfid1;
    public byte camera;
    public byte blood0;
    public byte blood1;
    public byte shooterDetect0;
    public byte shooterDetect1;
    public byte shooterDetect2;
    public byte uwb;
    /// <summary>
    /// The ten armor bytes run from armor0 at offset 10 to armor9 at offset 19.
    /// </summary>
    public byte armor0;
    public byte armor1;
    public byte armor2;
    public byte armor3;
    public byte armor4;
    public byte armor5;
    public byte armor6;
    public byte armor7;
    public byte armor8;
    public byte armor9;
    public byte cap;
    public byte extA0;
    public byte extA1;
    public byte extA2;
    public byte extA3;
    public byte extA4;
    public byte extA5;
    public byte extA6;
    public byte extB0;
    public byte extB1;
    public byte extB2;
    public byte extC0;
    public byte extC1;
    public byte extC2;
    /// <summary>
    /// Marshalled inline as exactly four bytes, offsets 34 to 37.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] reserved;
}
