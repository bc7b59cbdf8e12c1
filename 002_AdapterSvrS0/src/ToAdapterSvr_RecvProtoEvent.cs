/// <summary>
/// The s0/s1 header and body fields are untyped, so consumers must cast them to the expected
/// message types.
/// </summary>
public class ToAdapterSvr_RecvProtoEvent : BaseEvent
{
    public string channel_type = "tcp";
    public long uid;
    public object s0cheader;
    public object s0cbody;
    public object s0rheader;
    public object s0rbody;
    public object s0rptype;
    public object s1cheader;
    public object s1cbody;
    public uint datalen;
    // Set by AdapterSvrMgr.SendRecvProtoEvent: the proto came from the client or robot, not from SelvaVel.
    public bool from_vistor;
    public ToAdapterSvr_RecvProtoEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_RecvProto) { }
}
