/*
 * Carries a referee message as a fixed 256-byte array, so shorter text must still be padded to 256
 * entries.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 裁判消息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct JudgeMessage
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] message;              // 消息内容
    };
}
