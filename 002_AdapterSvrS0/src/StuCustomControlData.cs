using System;
using System.Runtime.InteropServices;

/// <summary>
/// Custom controller data from SelvaVel to a robot (S1BattleProto2022StuCustomControlData): the
/// command, then the controller's bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class StuCustomControlData
{
    public UInt16 cmd;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
    public byte[] data;
}
