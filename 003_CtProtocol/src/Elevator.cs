/*
 * Defines the fixed-layout, byte-packed message bodies for the elevator part of the UART protocol.
 * The first is a 2-byte control request whose low nine bits are exposed as per-elevator flags. The
 * second is a 4-byte state notification. The flag properties store nothing themselves: each reads
 * or writes one bit of control through ProtoManager, so only control is marshaled.
 */
using System;
using System.Runtime.InteropServices;

/*uart服务器自定义协议*/

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class ElevatorReq_ControlAll
{
    /// <summary>
    /// Bits 0 to 8 map to elevator_0 through elevator_8. Bits 9 to 15 have no property here, so
    /// they can only be read or set through control directly.
    /// </summary>
    public UInt16 control;
    public UInt16 elevator_0
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 0, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 0, 1); }
    }
    public UInt16 elevator_1
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 1, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 1, 1); }
    }
    public UInt16 elevator_2
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 2, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 2, 1); }
    }
    public UInt16 elevator_3
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 3, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 3, 1); }
    }
    public UInt16 elevator_4
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 4, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 4, 1); }
    }
    public UInt16 elevator_5
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 5, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 5, 1); }
    }
    public UInt16 elevator_6
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 6, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 6, 1); }
    }
    public UInt16 elevator_7
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 7, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 7, 1); }
    }
    public UInt16 elevator_8
    {
        get { return ProtoManager.GetBitValueFromUInt16(control, 8, 1); }
        set { ProtoManager.SetBitValueFromUInt16(ref control, value, 8, 1); }
    }
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class ElevatorNotify
{
    /// <summary>
    /// The whole 32-bit state has no bit accessors, so callers must split it themselves.
    /// </summary>
    public UInt32 state;
}
