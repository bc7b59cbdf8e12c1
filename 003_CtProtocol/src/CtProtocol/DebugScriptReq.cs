/*
 * Carries a Lua script as a 32-bit length followed by a fixed 2500-byte buffer, 2504 bytes in all
 * with no padding.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 调试端发布/主控服务器返回/上传 Lua 脚本请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct DebugScriptReq
    {
        public UInt32 scriptLen;        // lua 脚本长度
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2500)]
        public byte[] lua;              
    };
}
