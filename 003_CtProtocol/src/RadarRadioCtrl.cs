using System.Runtime.InteropServices;

/// <summary>
/// 控制自己透传授权信息
/// 子类型 0x020E
/// 0：不允许透传 1：允许透传
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RadarRadioCtrl
{
    /// <summary>
    /// The declared order is pushOnOff then interferenceLevel, the reverse of RadarRadioState.
    /// </summary>
    public byte pushOnOff;
    public byte interferenceLevel;
}
