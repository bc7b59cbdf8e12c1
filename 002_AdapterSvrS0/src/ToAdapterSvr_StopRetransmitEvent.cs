/// <summary>
/// Event wrapping a received-proto event; the constructor stores it and sets the StopRetransmit
/// event ID.
/// </summary>
public class ToAdapterSvr_StopRetransmitEvent : BaseEvent
{
    public ToAdapterSvr_RecvProtoEvent recvEv;
    public ToAdapterSvr_StopRetransmitEvent(ToAdapterSvr_RecvProtoEvent ev) : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_StopRetransmit) 
    {
        recvEv = ev;   
    }
}
