using System.Runtime.InteropServices;

/// <summary>
/// 0xAA02 技术核心模式切换通知
/// 操作手指令
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCoreCtrCMD
{
    /// <summary>
    /// The command is followed by two reserved bytes, so seq lands at offset 3 and the frame is 7
    /// bytes.
    /// </summary>
    public byte command;		//0:复位自检；1:开始运行；2:紧急停止；3:间接运行；4:极限射击模式；5:半自动运行模式 ; 6:全自检模式 , 7:铀元素换弹模式
    public byte reserved1;
    public byte reserved2;
    public uint seq;		//指令序号
}
