using System.Runtime.InteropServices;

/// <summary>
/// 0x0303 接收雷达数据短，频率上限为10Hz
/// 此结构体只有雷达机器人才能读取
/// 2022赛季雷达使用协议(裁判系统V1.2版本)
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LaserDetectRecvLightStatus
{
    /// <summary>
    /// The uint comes first and res follows at byte offset 4, giving a 5-byte frame.
    /// </summary>
    public uint tiggerThresholder;		//雷达识别触发阈值，单位为整数 [0,100] 理论最大光强值应为64800（360*180）
    public byte res;		//1 表示成功识别数据帧0 表示数据解析失败
}
