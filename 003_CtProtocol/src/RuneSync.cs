/*
 * Packed 16-byte rune sync, all single bytes, so each field's offset is its position; the five
 * armor bytes sit at offsets 6 to 10.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RuneSync
{
    public byte runeId;
    public byte connect;
    public byte state;
    public byte round;
    public byte time;
    public byte error;
    public byte armor0;
    public byte armor1;
    public byte armor2;
    public byte armor3;
    public byte armor4;
    public byte rlogostate;
    public byte motor;
    public byte availble_countdown;
    public byte bigRuneCouldCnt;
    public byte bigActivatingCountdown;
}
