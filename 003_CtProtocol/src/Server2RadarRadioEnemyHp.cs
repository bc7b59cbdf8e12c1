using System.Runtime.InteropServices;

/// <summary>
/// 敌方机器人血量信息
/// 0x0311
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioEnemyHp
{
    /// <summary>
    /// Rsv0 keeps its 2-byte slot between Infan4Hp and SentryHp, so SentryHp stays at offset 10.
    /// </summary>
    public ushort HeroHp;			//英雄机器人剩余血量	0~65535	
    public ushort EngineerHp;		//工程机器人剩余血量	0~65535	
    public ushort Infan3Hp;		//步兵3号机器人剩余血量	0~65535	
    public ushort Infan4Hp;		//步兵4号机器人剩余血量	0~65535 
    public ushort Rsv0;
    public ushort SentryHp;		//哨兵机器人剩余血量	0~65535 		
}
