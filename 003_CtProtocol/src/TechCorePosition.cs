using System.Runtime.InteropServices;

///<summary>
///TechCorePosition
///Protocol Description：技术核心位置通知
///positionIndex：0：COG-X 1：ML 2：HOME 3：ROM 4：FC X-axis 5：FC Y-axis 6：FC Z-axis 7：FT 8：AROT 9：MX
///</summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TechCorePosition
{
    //0：COG-X 1：ML 2：HOME 3：ROM 4：FC X-axis 5：FC Y-axis 6：FC Z-axis 7：FT 8：AROT 9：MX
    public byte positionIndex;
    //顺序，客户端根据该项确认当前接收的位置是否为最新的位置
    public uint seq;
}
