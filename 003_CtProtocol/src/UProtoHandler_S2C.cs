using System.Runtime.InteropServices;

//此文件为S2C  Server to Client -- 下发协议注册


/// <summary>
/// 下发中心增益开关状态｜0x0100
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_中心增益点_Notify_状态切换
{
    /// <summary>
    /// A 4-byte int carries what is only a 0/1 state.
    /// </summary>
    public int state ;//状态 0-关闭 1-激活
}
