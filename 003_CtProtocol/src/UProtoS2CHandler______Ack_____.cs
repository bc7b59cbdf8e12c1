using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_经济系统_Ack_兑换子弹
{
    /// <summary>
    /// 0 is success, so callers must check for nonzero rather than treat it as a boolean.
    /// </summary>
    public int result;//0-成功 1-经济不足 2-取消兑换
}
