using System.Runtime.InteropServices;

/// <summary>
/// (DATA,cmd_id = 0x0311)
/// 哨兵全场信息
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioAllData
{
    /// <summary>
    /// The nested structs are laid out one after another in this order, so the total size is the
    /// sum of their sizes.
    /// </summary>
    public Server2RadarRadioEnemyPosition positionInfo;		//敌方机器人坐标
    public Server2RadarRadioEnemyHp hpInfo;					//敌方机器人血量
    public Server2RadarRadioEnemyBullet bulletsInfo;			//敌方机器人允许发弹量
    public Server2RadarRadioEnemyResource resourceInfo;		//敌方机器人经济信息
    public Server2RadarRadioEnemyRobotBuffs buffInfo;			//敌方机器人buff信息
    /// <summary>
    /// Its fixed 6-byte array must be present at marshal time.
    /// </summary>
    public Server2RadarRadioSecretKey secretKeyInfo;			//机器人密钥

}
