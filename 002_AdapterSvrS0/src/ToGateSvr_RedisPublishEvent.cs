/// <summary>
/// Event holding a channel name and a data string, tagged with the RedisPublish event ID.
/// </summary>
public class ToGateSvr_RedisPublishEvent : BaseEvent
{
    public string channel_name;
    public string data;
    public ToGateSvr_RedisPublishEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToGateSvr_RedisPublish) { }
}
