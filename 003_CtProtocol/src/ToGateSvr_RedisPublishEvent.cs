/*
 * An event holding a channel name and the string data to publish.
 */
using CourseMatchServer;

public class ToGateSvr_RedisPublishEvent : BaseEvent
{
    public string channel_name;
    public string data;
    public ToGateSvr_RedisPublishEvent() : base((int)NewEventDef.ToGateSvr_RedisPublish) { }
}
