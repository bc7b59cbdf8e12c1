/*
 * Two marshalling structs share one byte-packed path layout: an intention byte, a UInt16 start
 * point, then 49 signed offsets per axis.
 */
using System;
using System.Runtime.InteropServices;
using SelvaVel;

/// <summary>
/// Pack = 1 leaves no padding, so each struct occupies 1 + 2 + 2 + 49 + 49 = 103 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public struct GuardPathPlanInfo
{
    public byte intention;
    
    public UInt16 start_pos_x;
    
    public UInt16 start_pos_y;
    
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_x;
    
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_y;
};

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public struct GuardPathPlanInfoToClient
{
    public byte intention;
    
    public UInt16 start_pos_x;
    
    public UInt16 start_pos_y;
    
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_x;
    
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 49)]
    public sbyte[] offset_y;
};
