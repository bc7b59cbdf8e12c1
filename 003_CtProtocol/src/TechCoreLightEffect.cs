/*
 * Describes one light effect: a mode byte, timing and angle fields, then a LedColor;
 * TechCoreSetLightEffect embeds four of these inline.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 技术核心灯光信息
/// 有些设计灯珠小，有的如果不在镜头视角内或者远距离视角信息过小难以识别 ，
/// 为了更有效的识别，用于研发和识别控制灯的显示模式
/// 可用于确认哨兵机器人的技术核心已经由绿变紫
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreLightEffect
{
    public byte Effect;
    public ushort Penrod;
    public short TargetAngel;
    public ushort FlowShiftTimeMs;
    public ushort BreathTimeMs;
    //亮度值及需要亮灯的位置bitmask总和
    public LedColor Color;
}
