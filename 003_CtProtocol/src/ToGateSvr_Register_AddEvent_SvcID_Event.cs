/*
 * An event pairing a protocol id with a service id, tagged ToGateSvr_Register_AddEvent_SvcID.
 */
using CourseMatchServer;

public class ToGateSvr_Register_AddEvent_SvcID_Event : BaseEvent
{
    public int protoid;
    public int svcid;
    public ToGateSvr_Register_AddEvent_SvcID_Event() : base((int)NewEventDef.ToGateSvr_Register_AddEvent_SvcID) { }
}
