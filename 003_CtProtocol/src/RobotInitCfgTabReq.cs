/*
 * A twelve-byte packed request: one ext_17mm_speed byte followed by eleven res bytes.
 */
using System.Runtime.InteropServices;

//请求机器人修改射击初始化配置
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class RobotInitCfgTabReq
{
    public byte ext_17mm_speed;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
    public byte[] res;
};
