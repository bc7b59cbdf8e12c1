/*
 * Reports a team's kill count and ace flag in three single bytes.
 */
using System.Runtime.InteropServices;

namespace CtProtocol
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct KillAchievementData
    {
        public byte team;
        public byte killnum;
        public byte isace;
    };
}
