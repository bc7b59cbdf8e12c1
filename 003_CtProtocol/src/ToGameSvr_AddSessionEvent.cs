/*
 * An event carrying a network session id, tagged ToGameSvr_AddSession.
 */
using CourseMatchServer;

public class ToGameSvr_AddSessionEvent : BaseEvent
{
    public int network_session;
    public ToGameSvr_AddSessionEvent() : base((int)NewEventDef.ToGameSvr_AddSession) { }
}
