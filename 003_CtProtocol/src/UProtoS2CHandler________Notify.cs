using System.Runtime.InteropServices;

//<!--***********************************************************判罚*********************************************************-->




[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct S2C_设备上电状态_Notify
{
    /// <summary>
    /// Layout is 1 + 3 × 4 = 13 bytes.
    /// </summary>
    public byte clientid;//具体哪台机器人
    /// <summary>
    /// The meaning is inverted: 0 means powered, so a zeroed struct reports everything as powered
    /// on.
    /// </summary>
    public int 底盘通电状态;//0-通电 1-未通电
    public int 云台通电状态;//0-通电 1-未通电
    public int 发射机构通电状态;//0-通电 1-未通电
}
