/*
 * An event carrying S0 and S1 headers and bodies for one network session; each field is object, so
 * a receiver must cast it before use.
 */
using CourseMatchServer;

public class ToGateSvr_SendProtoEvent : BaseEvent
{
    public object s0cheader;
    public object s0cbody;
    // 1: s0cbody is a struct, otherwise a ByteBuffer
    public int s0cbodyflag;
    public object s1cheader;
    public object s1cbody;
    public int network_session;
    public ToGateSvr_SendProtoEvent() : base((int)NewEventDef.ToGateSvr_SendProto) { }
}
