using System.Runtime.InteropServices;

/// <summary>
/// 0xAA03 技术核心指令响应
/// 发送间隔50ms
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreCtrCMDAck
{
    /// <summary>
    /// With Pack = 1 the ack is 6 bytes.
    /// </summary>
    public byte last_recved_cmd;
    public byte running_cmd;
    public uint seq;
}
