/*
 * Reports a team finishing the center point hold, with its experience reward, in eight bytes: an
 * Int32 team then a float.
 */
using System;
using System.Runtime.InteropServices;

namespace CtProtocol
{
    /// <summary>
    /// 占领中心点完成通知
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HoldCenterPointCompleteNotify
    {
        public Int32 teamid;                // 队伍ID
        public float rewardExp;             // 奖励经验
    };
}
