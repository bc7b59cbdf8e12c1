/*
 * Declares a packed, fixed 22-byte array layout for interop marshalling.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExceptionCapData
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
    public Byte[] robotcapex;
}
