/// <summary>
/// Event carrying a user ID and a context object, tagged with the DelTranslator event ID.
/// </summary>
public class ToAdapterSvr_DelTranslatorEvent : BaseEvent
{
    public long uid;
    public object context;
    public ToAdapterSvr_DelTranslatorEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_DelTranslator) { }
}
