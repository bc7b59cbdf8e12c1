using System.Runtime.InteropServices;

/**
* @brief : 该结构用于反应雷达交互情况和链路情况
* 这个结构雷达和哨兵机器人都可以解析
* 2022赛季雷达使用协议(裁判系统V1.2版本)
*/
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LaserDetectStatus
{
    public byte isTrigger;     //雷达中心触发判断 0未触发 1已触发
    public byte tiggerSetArea;  /** 0起始区域为红方基地 1起始区域为中心高地 */
    /// <summary>
    /// With Pack = 1 the ulong sits at offset 2 without alignment, so the frame is 10 bytes.
    /// </summary>
    public ulong timeStamp;     //时间戳
}
