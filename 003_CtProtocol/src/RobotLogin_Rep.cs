/*
 * Login exchange: an 8-byte request carrying an identifier and a version, and a 4-byte unsigned
 * result. The Int32 result codes 0 to 4 compare directly with that result.
 */
using System;
using System.Runtime.InteropServices;

/*登录注册验证报文*/
public class RobotLoginResult
{
	public const Int32 LOGIN_OK = 0;
	public const Int32 LOGIN_ALREADY_EXISTS = 1;
	public const Int32 LOGIN_PERMISSION_DENIED = 2;
	public const Int32 LOGIN_TYPE_ERROR = 3;
	public const Int32 LOGIN_ALREADY_EXISTS_WITH_SAME_IP = 4;
}

//机器人向服务器发送的内容
[StructLayout(LayoutKind.Sequential,Pack = 1)]
public class RobotLoginReq
{
	public UInt32 robotIdentifier;
    public UInt32 robot_version;
}
//服务器向机器人发送的回复
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class RobotLoginAck
{
    public UInt32 result;
};
