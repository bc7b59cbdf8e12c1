/*
 * Byte-packed structs for a fixed 30-byte control payload and a per-robot bandwidth and time
 * record, laid out so the marshaller maps them directly onto raw bytes.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace DataStruct
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ClientCustomControlData
    {
        public int robotid;
        public int datalen;
        /// <summary>
        /// Always 30 bytes on the wire whatever datalen holds, and the array must have exactly 30
        /// elements when marshalled to unmanaged memory.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] data;
    };

    /// <summary>
    /// Pack = 1 leaves no padding, so the size is 1 + 4 + 4 + 2 = 11 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CustomControlDataLenInfo
    {
	    /** 客户端ID */
        public byte robotId;
	    /** PUSH 上行 302 带宽统计 */
        public uint recvBPS302;
	    /** PUSH 上行 306 带宽统计 */
        public uint recvBPS306;
        /** 剩余时间 */
        public ushort gameLeftTime;
    };
}
