/*
 * Packed to 25 bytes: the id, three floats at offsets 1, 5 and 9, five ushorts from offset 13,
 * then the two single-byte mineral types.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct ExchangeProMineralValueSync
{
    public byte RobotId;
    public float CurUseTime;
    public float PunishTime;
    public float PunishMaxTime;
    public ushort SilverCurValue;
    public ushort SilverMaxValue;
    public ushort GoldCurValue;
    public ushort GoldMaxValue;
    public ushort Level4TimeLimit;
    public byte Level4FirstMineralType;
    public byte Level4SecondMineralType;
}
