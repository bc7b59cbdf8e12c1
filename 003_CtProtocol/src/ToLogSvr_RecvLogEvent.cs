/*
 * An event carrying a log line both as text and as ServerLogNotify.
 */
using CourseMatchServer;

public class ToLogSvr_RecvLogEvent : BaseEvent
{
    public string strLog;
    public ServerLogNotify proto;
    public ToLogSvr_RecvLogEvent() : base((int)NewEventDef.ToLogSvr_RecvLog) { }
}
