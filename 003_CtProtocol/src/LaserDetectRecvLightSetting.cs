using System.Runtime.InteropServices;

/// <summary>
/// 雷达资源接受光信息配置
/// 2022赛季雷达使用协议(裁判系统V1.2版本)
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LaserDetectRecvLightSetting
{
    /// <summary>
    /// Four bytes with Pack = 1; this setting struct holds only the threshold.
    /// </summary>
    public uint tiggerThresholder;	//雷达识别触发阈值，单位为整数
}
