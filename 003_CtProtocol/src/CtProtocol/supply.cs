/*
 * Carries gripper pre-release timing and gripper state as parallel byte arrays of five entries
 * each.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 夹爪预释放通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GripperReleasePreNotify
    {
        public byte id;
        /// <summary>
        /// time is a float at offset 1, so the notice is 5 bytes.
        /// </summary>
        public float time;
    };

    /// <summary>
    /// GRIPPER_STATE_NOTIFY 夹爪状态通知包
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct GripperStateNotify
    {
        public byte isConnect;                  // 是否连接
        /// <summary>
        /// Three arrays of exactly five bytes each follow isConnect, 16 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] isHasMinerals;            // 是否有矿石，0无，1有
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] errors;                   // 错误码(第一位是电流过高，第二位电机卡爪)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] gripperStates;            // 夹爪状态：0open 1close 2lock
    };
}
