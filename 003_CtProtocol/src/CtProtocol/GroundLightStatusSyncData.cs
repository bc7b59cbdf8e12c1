/*
 * Syncs ground light strip states as exactly ten bytes, and the array must have length 10 to
 * marshal.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 地面灯条状态同步
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GroundLightStatusSyncData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] groundLightStatus;                  /**< 等待发光的地面灯条状态 */
    };
}
