/// <summary>
/// 0XAA06 技术核心遥控通知  已去除
/// </summary>
public struct TechCoreDockingDeviceCtrl
{
    /// <summary>
    /// Without StructLayout this struct gets the default sequential layout; it is one byte long.
    /// </summary>
    public byte cmd;//0:张开 1:合并
}
