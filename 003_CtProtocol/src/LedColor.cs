/*
 * Packs an RGB565 color into the 2-byte inner_rgb: R takes the top five bits, G the middle six and
 * B the low five.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// 服装定制的灯光协议
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LedColor
{
    /// <summary>
    /// LedColor is a value type, so setting R, G or B on a copy leaves the original unchanged.
    /// </summary>
    public UInt16 inner_rgb;
    public UInt16 R
    {
        get { return ProtoManager.GetBitValueFromUInt16(inner_rgb, 11, 5); }
        set { ProtoManager.SetBitValueFromUInt16(ref inner_rgb, value,11,5); }
    }

    public UInt16 G
    {
        get { return ProtoManager.GetBitValueFromUInt16(inner_rgb, 5, 6); }
        set { ProtoManager.SetBitValueFromUInt16(ref inner_rgb, value,5,6); }
    }

    public UInt16 B
    {
        get { return ProtoManager.GetBitValueFromUInt16(inner_rgb, 0, 5); }
        set { ProtoManager.SetBitValueFromUInt16(ref inner_rgb, value,0,5); }
    }
};
