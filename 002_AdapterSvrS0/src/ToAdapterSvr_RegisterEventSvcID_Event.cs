/// <summary>
/// Event pairing a protocol ID with a service ID, tagged with the RegisterEventSvcID event ID.
/// </summary>
public class ToAdapterSvr_RegisterEventSvcID_Event : BaseEvent
{
    public int protoid;
    public int svcid;
    public ToAdapterSvr_RegisterEventSvcID_Event() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_RegisterEventSvcID) { }
}
