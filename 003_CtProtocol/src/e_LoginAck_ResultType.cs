/// <summary>
/// Result of S1ProtoLoginAck (an int on the wire).
/// </summary>
public enum e_LoginAck_ResultType
{
    elrt_成功 = 0,
    elrt_已经登录 = 1,
}
