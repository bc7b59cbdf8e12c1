/*
 * Packed struct layout for the add-blood-bag notify, carrying only team id.
 */
using System.Runtime.InteropServices;

#region 中心增益点
//通知：中心增益点，添加血包

//定义
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_中心增益点_Notify_添加血包
{
    public int teamid;
}

#endregion
