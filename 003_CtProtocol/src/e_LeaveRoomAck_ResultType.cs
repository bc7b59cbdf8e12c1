/// <summary>
/// Result of S1ProtoLeaveRoomAck (an int on the wire). The code names no member.
/// </summary>
public enum e_LeaveRoomAck_ResultType
{
}
