/*
 * An event carrying a network session id, tagged ToGameSvr_RemoveSession.
 */
using CourseMatchServer;

public class ToGameSvr_RemoveSessionEvent : BaseEvent
{
    public int network_session;
    public ToGameSvr_RemoveSessionEvent() : base((int)NewEventDef.ToGameSvr_RemoveSession) { }
}
