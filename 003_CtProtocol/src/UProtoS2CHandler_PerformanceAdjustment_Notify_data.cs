using StateCode;
using System.Runtime.InteropServices;

//<!--***********************************************************评估（当前为：性能体系部分）*********************************************************-->

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_性能体系_Notify_数据
{
    /// <summary>
    /// The total size depends on three entries of 性能体系_数据. The array must hold exactly 3.
    /// </summary>
    public byte robotid;//机器人
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public 性能体系_数据[] data;//数据
    /// <summary>
    /// The flag bytes follow the array, so their offsets move if the data element changes size.
    /// </summary>
    public byte isBalance;//0-出现不平衡 1-平衡
    public byte ctrlType;//控制类型 0-手工 1-平衡
    public byte isTempAutomaticCtrl;//是否临时自动 0-否 1-是
    public byte canChangeManualCtrl;//是否可以更改控制类型 0-否 1-是

}
