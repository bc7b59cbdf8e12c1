/*
 * An event with no data, tagged NewEventDef.ToAll_Exit through BaseEvent.
 */
using CourseMatchServer;

public class ToAll_Exit_Event : BaseEvent
{
    public ToAll_Exit_Event() : base((int)NewEventDef.ToAll_Exit) { }
}
