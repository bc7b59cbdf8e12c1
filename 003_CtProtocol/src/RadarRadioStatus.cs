using System.Runtime.InteropServices;

/// <summary>
/// 10Hz
/// 0x020F
/// 自己的透传信息
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct RadarRadioStatus
{
    /// <summary>
    /// A 20-byte frame: three bytes, two shorts, then four uints, none of them padded.
    /// </summary>
    public byte pushOnOff;		//0：机器人表决未通过 1：机器人表决通过，且机器人需要接收链路通讯数据
    public byte interferenceLevel;		//表示哨兵机器人需要接收链路通讯数据的干扰等级
    public byte errorCode;	//0 表示正常 ，0x01 表示派发信息状态错误 0x02 表示控制链数据超时
    /// <summary>
    /// Signed shorts, so a negative value is possible and must be handled.
    /// </summary>
    public short lossrate_info;	//  	丢包率
    public short lossrate_intereference;	//  	干扰链路丢包率
    public uint tx_rate_info; //	示哨兵机器人发送链路通讯数据的字节速	无
    public uint rx_rate_info;	//	示哨兵机器人接收链路通讯数据的字节速度	无
    public uint tx_rate_intereference;	//表示哨兵机器人发送链路通讯数据的字节速度	无
    public uint rx_rate_intereference;	//表示哨兵机器人接收链路通讯数据的字节速度	无
}
