using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// Bit flags, so several errors can be set together; 0x0C means FlagError3 and ContactError.
    /// </summary>
    [Flags]
    public enum Dart1Code
    {
        NoError = 0x00,
        FlagError1 = 0x01,
        FlagError2 = 0x02,
        FlagError3 = 0x04,
        ContactError = 0x08,
        SignalRxError = 0x10,
    };

    /// <summary>
    /// 飞镖报警
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct Dart1Warning
    {
        public UInt64 timestamp;          // client system time stamp
        /// <summary>
        /// These codes are separate from the Dart1Code flags.
        /// </summary>
        public byte code;                 // 1->normal, 2->cap module resving data error, 9->cap module crashed
    };
}
