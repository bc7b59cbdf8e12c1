using System.Runtime.InteropServices;

/// <summary>
/// HP lost per cause, the same 13 ints (52 bytes) as S1BattleProto2022ClientHpChangeDetailVal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct hp_change_detail_val
{
    public int ByBullet;
    public int ByGolf;
    public int ByMissile;
    public int ByOverSpeed;
    public int ByoverFreq;
    public int ByOverPower;
    public int ByOverHeat;
    public int ByModuleOffline;
    public int ByPunish;
    public int ByKill;
    public int ByCrash;
    public int ByWifiOffline;
    public int All;
}
