/*
 * Defines a marker detection result and its ack: the result packs 28 + 64 + 5 = 97 bytes and the
 * ack 25.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 视觉处理标记物检测结果
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MarkDetectResult
    {
        public float x;
        public float y;
        public float w;
        public float h;
        public float pitch;                             // 俯仰角
        public float yaw;                               // 偏航角
        public float roll;

        /// <summary>
        /// Sixteen floats, exactly 16 elements required, at offsets 28 to 91.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] T44_c2m;

        public byte color;
        public UInt16 marker_id;
        public UInt16 distance;
    };

    /// <summary>
    /// 视觉检测结果应答
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct MarkDetectResultAck
    {
        /// <summary>
        /// result is an Int32 ahead of the four box floats, so this ack carries no angles or
        /// T44_c2m and is 25 bytes.
        /// </summary>
        public Int32 result;
        public float x;
        public float y;
        public float w;
        public float h;
        public byte color;
        public UInt16 marker_id;               // 标记物ID
        public UInt16 distance;                 // 距离
    };
}
