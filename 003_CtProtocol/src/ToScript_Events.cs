// 交给脚本的事件，编号与脚本事件一致
public class ToScript_CreatePlayer_Event : BaseEvent
{
    public User user;

    /// <summary>
    /// The id comes from e_Script_Event, not from NewEventDef as in the ToGameSvr and ToGateSvr
    /// events.
    /// </summary>
    public ToScript_CreatePlayer_Event()
        : base((int)e_Script_Event.Event_Battle_CreatePlayer)
    {
    }
}

/// <summary>
/// It has the same fields as ToGameSvr_GMCommandEvent, with pars in place of pars0.
/// </summary>
public class ToScript_GMCommand_Event : BaseEvent
{
    public string command;
    public string pars;
    public User user;

    public ToScript_GMCommand_Event()
        : base((int)e_Script_Event.Event_Battle_GMCommand)
    {
    }
}
