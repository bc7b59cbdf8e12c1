/// <summary>
/// Event wrapping a received-proto event; the constructor stores it and sets the
/// SendRetransmissionAck event ID.
/// </summary>
public class ToS0Robot_SendRetransmissionAckEvent : BaseEvent
{
    public ToAdapterSvr_RecvProtoEvent recvEv;
    public ToS0Robot_SendRetransmissionAckEvent(ToAdapterSvr_RecvProtoEvent ev) : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToS0Robot_SendRetransmissionAck)
    {
        recvEv = ev;
    }
}
