using System.Runtime.InteropServices;

/// <summary>
/// 技术核心灯光信息
/// 有些设计灯珠小，有的如果不在镜头视角内或者远距离视角信息过小难以识别 ，
/// 为了更有效的识别，用于研发和识别控制灯的显示模式
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreSetLightEffect
{
    //亮度值及需要亮灯的位置bitmask总和
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public TechCoreLightEffect[] light_ctrl;
}
