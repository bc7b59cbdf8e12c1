using System.Runtime.InteropServices;

/// <summary>
/// 技术核心机械手实时位置
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreRealPosition
{
    //机械手实时位置，单位m，绝对坐标系；pitch 俯仰角（rad）-2π ~ 2π，(受累积编码器限制)roll 滚转角（rad）-2π ~ 2π，(受累积编码器限制)
    //yaw偏航角（rad）-2π ~ 2π，(受累积编码器限制)
    public int x;		
    /// <summary>
    /// All six values are ints, although the units stated above are metres and radians.
    /// </summary>
    public int y;
    public int z;
    public int pitch;
    public int roll;
    public int yaw;		
    //顺序，客户端根据该项确认当前接收的位置是否为最新的位置
    public uint seq;
}
