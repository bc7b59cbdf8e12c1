/// <summary>
/// TechCoreSetArmRunSpeed
/// Protocol Description：技术核心速度控制命令
/// </summary>
public struct TechCoreSetArmRunSpeed
{
    /// <summary>
    /// No Pack attribute, so the default alignment puts seq at offset 4, unlike the packed structs.
    /// </summary>
    public byte speed;
    //顺序，客户端根据该项确认当前接收的速度是否为运行最新的速度
    public uint seq;
}
