/// <summary>
/// TechCoreSetArmRunSpeedAck
/// Protocol Description：技术核心速度控制回应
/// seq顺序，客户端根据该项确认当前接收的速度是否为运行最新的速度
/// </summary>
public struct TechCoreSetArmRunSpeedAck
{
    /// <summary>
    /// Same default layout as the command; keep the two in step.
    /// </summary>
    public byte speed;
    //顺序，客户端根据该项确认当前接收的速度是否为运行最新的速度
    public uint seq;
}
