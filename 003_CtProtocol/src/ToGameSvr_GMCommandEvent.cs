/*
 * An event carrying a command name, one parameter string and a User, tagged ToGameSvr_GMCommand.
 */
using CourseMatchServer;

// GM命令，交给比赛排队处理
public class ToGameSvr_GMCommandEvent : BaseEvent
{
    public string command;
    public string pars0;
    public User user;

    public ToGameSvr_GMCommandEvent()
        : base((int)NewEventDef.ToGameSvr_GMCommand)
    {
    }
}
