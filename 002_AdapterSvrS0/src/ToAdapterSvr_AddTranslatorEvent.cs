/// <summary>
/// Event carrying a user object, tagged with the AddTranslator event ID.
/// </summary>
public class ToAdapterSvr_AddTranslatorEvent : BaseEvent
{
    public object user;
    public ToAdapterSvr_AddTranslatorEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_AddTranslator) { }
}
