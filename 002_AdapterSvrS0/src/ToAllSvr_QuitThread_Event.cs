/// <summary>
/// Event with no fields, whose only content is the QuitThread event ID passed to the base class.
/// </summary>
public class ToAllSvr_QuitThread_Event : BaseEvent
{
    public ToAllSvr_QuitThread_Event() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAllSvr_QuitThread) { }
}
