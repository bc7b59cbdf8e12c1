using System.Runtime.InteropServices;

/// <summary>
/// 雷达中心触发相关信息
/// 2022赛季雷达使用协议(裁判系统V1.2版本)
/// Global.gameStatus.communicate.CommusicateData.DLaserSetting.tiggerSetArea
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LaserDetectSetting
{
    /// <summary>
    /// One byte; only 0 and 1 have a meaning here.
    /// </summary>
    public byte tiggerSetArea;	//雷达中心触发起始区域 	0起始区域为红方基地 1起始区域为中心高地
}
