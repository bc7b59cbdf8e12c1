/// <summary>
/// Result of S1ProtoEnterRoomAck (an int on the wire). The code names no member.
/// </summary>
public enum e_EnterRoomAck_ResultType
{
}
