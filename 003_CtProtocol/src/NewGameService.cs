using System;
using CourseMatchServer;

/// <summary>
/// The game service (id EventDef.kMessagePack): takes the sessions and packets the gate hands on
/// and runs the match each frame. The match itself is in NewGameService.Match.cs.
/// </summary>
public partial class NewGameService : BaseService
{
    static NewGameService s_curr;
    public static NewGameService CurrInstance
    {
        get { return s_curr; }
    }

    // constructor
    public NewGameService()
        : base()
    {
        s_curr = this;
    }

    public override void Init()
    {
        base.Init();

        AddEvent((int)NewEventDef.ToAll_Exit, new Action<ToAll_Exit_Event>(ToAll_OnExit), false);

        InitMatch();
    }

    private void ToAll_OnExit(ToAll_Exit_Event ev)
    {
        m_exit = true;
    }

    public override void OnCloseService()
    {
        ReleaseMatch();
    }

    public override void RunUpdateLoop()
    {
        Random rand = new Random();

        while (!m_exit)
        {
            long startTimeStamp = Common.GetCurrTimeStamp(1);

            m_updateLoop.Update();
            UpdateMatch();

            while (true)
            {
                BaseEvent ev = m_eventLoop.GetEvent();
                if (ev == null)
                {
                    if (rand.Next(Common.g_sleep_factor) == 0)
                    {
                        System.Threading.Thread.Sleep(1);
                    }

                    break;
                }

                m_eventLoop.ProcessEvent(ev);
            }

            long endTimeStamp = Common.GetCurrTimeStamp(1);

            deltaTime = (endTimeStamp - startTimeStamp) * 0.001f;
        }
    }
}
