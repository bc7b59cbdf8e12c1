/// <summary>
/// Event holding a key string and a value string, tagged with the RedisSet event ID.
/// </summary>
public class ToGateSvr_RedisSetEvent : BaseEvent
{
    public string key;
    public string val;
    public ToGateSvr_RedisSetEvent() : base((int)Event_Def.EVENT_ID_BASE.EVENTID_ToGateSvr_RedisSet) { }
}
