using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// HMS 数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HMSPushData
    {
        /// <summary>
        /// A fixed 16-byte key field, so longer names do not fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] key;              // HMS key name
        public double value;            // HMS value
        /// <summary>
        /// The timestamp is in microseconds, so 1 second is 1,000,000.
        /// </summary>
        public UInt64 timeStamp;        // timestamp in microsecond
    };
}
