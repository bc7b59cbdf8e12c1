using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 当前大弹丸运动模式
    /// </summary>
    public enum BULLET_MOTION_MODE
    {
        /// <summary>
        /// MODE3 and MODE4 are not motion modes but named phases; keep the numbers fixed.
        /// </summary>
        BULLET_MOTION_MODE0 = 0,    /*发射模式*/
        BULLET_MOTION_MODE1 = 1,    /*小陀螺旋转模式*/
        BULLET_MOTION_MODE2 = 2,    /*90度旋转模式*/
        BULLET_MOTION_MODE3 = 3,    /*体验中心*/
        BULLET_MOTION_MODE4 = 4,    /*专家收尾*/
    };

    /// <summary>
    /// 飞坡数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct FeipoData
    {
        /// <summary>
        /// Three single bytes.
        /// </summary>
        public byte teamid;                     // 队伍ID
        public byte robotid;                    // 机器人ID
        public byte feipoid;                    // 飞坡ID
    };
}
