/*
 * An event holding a key and its string value, tagged ToGateSvr_RedisSet.
 */
using CourseMatchServer;

public class ToGateSvr_RedisSetEvent : BaseEvent
{
    public string key;
    public string val;
    public ToGateSvr_RedisSetEvent() : base((int)NewEventDef.ToGateSvr_RedisSet) { }
}
