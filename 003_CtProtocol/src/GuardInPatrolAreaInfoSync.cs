/*
 * Packed to 8 bytes; the float leavePatrolAreaLeftTime sits at offset 3.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct GuardInPatrolAreaInfoSync
{
    public byte robotId;
    public byte isCountDownActive;
    public byte isLeavePatrolAreaTimeout;
    public float leavePatrolAreaLeftTime;
    public byte isCurrentInPatrolArea;
}
