/*
 * An event carrying S0 and S1 headers and bodies as object, plus the session id; a receiver must
 * cast each object to its real type.
 */
using CourseMatchServer;

public class ToGameSvr_RecvProtoEvent : BaseEvent
{
    public object s0cheader;
    public object s0cbody;
    public object s0rheader;
    public object s0rbody;
    public object s0rptype;
    public object s1cheader;
    public object s1cbody;
    public int network_session;
    public ToGameSvr_RecvProtoEvent() : base((int)NewEventDef.ToGameSvr_RecvProto) { }
}
