/*
 * Declares a one-field packed acknowledgement whose result is a four-byte int, 4 bytes in total.
 */
using StateCode;
using System.Runtime.InteropServices;

//<!--***********************************************************评估（当前为：性能体系部分）*********************************************************-->

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_性能体系_Ack_设置性能类型
{
    public int result;//结算结果 0-成功 1-性能类型重复  
}
