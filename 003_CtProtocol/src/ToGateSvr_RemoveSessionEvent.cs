/*
 * An event carrying a network session id, tagged ToGateSvr_RemoveSession.
 */
using CourseMatchServer;

public class ToGateSvr_RemoveSessionEvent : BaseEvent
{
    public int network_session;
    public ToGateSvr_RemoveSessionEvent() : base((int)NewEventDef.ToGateSvr_RemoveSession) { }
}
