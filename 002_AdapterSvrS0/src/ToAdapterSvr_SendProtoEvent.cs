/// <summary>
/// Event carrying a send type, a user ID, untyped header, body and type objects, a data length and
/// a retransmission flag, tagged with the SendProto event ID.
/// </summary>
public class ToAdapterSvr_SendProtoEvent : BaseEvent
{
    public SendProtoType st;
    public long uid;
    public object s0cheader;
    public object s0cbody;
    public object s0rheader;
    public object s0rbody;
    public object s0rptype;
    public object s1cheader;
    public object s1cbody;
    public uint datalen;
    public bool isRetransmitEvent;
    public ToAdapterSvr_SendProtoEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_SendProto) { }
}
