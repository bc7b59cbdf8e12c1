/*
 * Packed, sequential message bodies for flycat control, flycat reports and acknowledgements, a
 * lift acknowledgement, flycat light codes and bullet supply. Each type's wire size is just the
 * sum of its fields, because Pack = 1 adds no padding.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]

public class FlycatControlReq
{
    public byte cmd;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class FlycatReport
{
    public byte error;
    public byte ctrlType;
    public byte state;
    public byte battery;
}


[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class LiftAck
{
    public byte state;
}



[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class FlycatAck
{
    public byte state;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SetFlyCatLight
{
    public UInt32 lightcode;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SetFlyCatLightAck
{
    public UInt32 recved_lightcode;
}

/// <summary>
/// The layout is 10 bytes: two 4-byte counts followed by two single bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class SupplyBulletData
{
    public uint red_bullet;
    public uint blue_bullet;
    public byte reserve1;
    public byte reserv2;
}
