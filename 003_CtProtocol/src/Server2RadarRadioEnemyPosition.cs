/*
 * Holds x/y pairs in centimetres for six enemy robots as 24 packed bytes, the first block of
 * Server2RadarRadioAllData, so field order fixes every offset.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 敌方机器人坐标
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Server2RadarRadioEnemyPosition
{
    /// <summary>
    /// A 16-bit -1 and 0xFFFF share one bit pattern, so both arrive in this ushort as 65535 and
    /// look the same to callers.
    /// </summary>
    public ushort HeroPosX;		//英雄机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort HeroPosY;		//英雄机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort EngineerPosX;	//工程机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort EngineerPosY;	//工程机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort Infan3PosX;		//步兵3号机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort Infan3PosY;		//步兵3号机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort Infan4PosX;		//步兵4号机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort Infan4PosY;		//步兵4号机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort UavPosX;		//无人机-空中机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort UavPosY;		//无人机-空中机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    public ushort SentryPosX;		//哨兵机器人x轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
    /// <summary>
    /// SentryPosY takes bytes 22–23, the last two of the block.
    /// </summary>
    public ushort SentryPosY;		//哨兵机器人y轴坐标（cm）：x>=0或=0xFFFF(65535)，表示机器人位置坐标；x=-1，表示该机器人暂未检测到	
}
