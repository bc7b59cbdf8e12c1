/// <summary>
/// Event ids of the adapter's own events. The translator add and delete events are 4 and 5: the
/// queue-full branch of 002's EventLoop.cs names them by these numbers. The others skip 6
/// and 7: the shared EventLoop's queue-full branch reads events of those ids as SelvaVel's session
/// events (EventDef.Svr_AddSession, Svr_RemoveSession).
/// </summary>
public class Event_Def
{
    public enum EVENT_ID_BASE
    {
        EVENTID_ToAdapterSvr_RegisterEventSvcID = 1,
        EVENTID_ToAdapterSvr_RecvProto,
        EVENTID_ToAdapterSvr_SendProto,
        EVENTID_ToAdapterSvr_AddTranslator,
        EVENTID_ToAdapterSvr_DelTranslator,
        EVENTID_ToAdapterSvr_StopRetransmit = 8,
        EVENTID_ToGateSvr_RedisPublish,
        EVENTID_ToGateSvr_RedisSet,
        EVENTID_ToS0Robot_SendRetransmissionAck,
        EVENTID_ToAllSvr_QuitThread,
    }
}
