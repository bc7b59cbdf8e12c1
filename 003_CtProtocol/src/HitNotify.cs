using System.Runtime.InteropServices;

/// <summary>
/// Laid out as S1BattleProto2022ClientHitNotify packs, which is how it is filled.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct HitNotify
{
    public byte RobotId;
    public byte OnHitType;
    public byte ArmorNumber;
    public int hpReduce;
    public int hpCurr;
    public int hpMax;
}
