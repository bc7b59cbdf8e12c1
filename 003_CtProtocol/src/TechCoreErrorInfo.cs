/// <summary>
/// 特定错误实时异常信息
/// 通过TechCoreMotionTask上报--and错误信息统计 0x0215
/// </summary>
public struct TechCoreErrorInfo
{
    /// <summary>
    /// This struct has no explicit Pack, so its layout relies on default packing; all fields are
    /// 2-byte, which keeps them aligned anyway.
    /// </summary>
    public ushort StackErrorCode;//故障代码,同0x0202
    public ushort robotarm_lossrate;//丢包率，计算方法为dispatch发送的包数量/（1个dispatch发送的包数+解算转发的包数）
    public ushort current_light;//当前光强值
    public ushort current_magnet;//电磁铁电流
    public short magnet_temperature;//电磁铁温度
    public ushort reserved_2;
    public ushort reserved_3;
    public ushort io_download_loss_rate;//机械手信息下载丢包率，计算方法为接收到的ioserverdata的包书数量
                                        ///dispatch应该下传的ioserverdata的包数量
}
