using System.Runtime.InteropServices;

/// <summary>
/// One performance type of a robot: a 32-byte name and six levels/limits, 56 bytes
/// (the entry of S2C_性能体系_Notify_数据 and S1BattleProto2022ClientTalentDataNotify).
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public struct 性能体系_数据
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string 性能类型;
    public int 性能等级;
    public int 血量上限;
    public int 底盘功率上限;
    public int 枪口热量上限;
    public int 枪口热量每秒冷却值;
    public int 射击初速度上限;
}
