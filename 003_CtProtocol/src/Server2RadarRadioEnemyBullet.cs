/*
 * Gives five enemy robots' remaining allowed shot counts as 10 packed bytes, the bulletsInfo block
 * between hpInfo and resourceInfo in Server2RadarRadioAllData.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 敌方机器人允许剩余发弹量
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioEnemyBullet
{
    public ushort HeroBullet; //英雄机器人剩余允许发弹量	0~65535	
    public ushort Infan3Bullet;//步兵3号机器人剩余允许发弹量	0~65535	
    public ushort Infan4Bullet;//步兵4号机器人剩余允许发弹量	0~65535	
    public ushort UavBullet;//空中、无人机机器人剩余允许发弹量	0~65535	
    public ushort SentryBullet;//哨兵机器人剩余允许发弹量	0~65535	
}
