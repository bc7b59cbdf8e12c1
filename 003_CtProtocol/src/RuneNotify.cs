/*
 * Packed 9-byte rune notice: all single bytes except atkBuffVal, a ushort at offset 3.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RuneNotify
{
    public byte runeId;
    public byte state;
    public byte ringSum;
    public ushort atkBuffVal;
    public byte defBuffVal;
    public byte beforeState;
    public byte BaseDefBuffVal;
    public byte OutpostDefBuffVal;
}
