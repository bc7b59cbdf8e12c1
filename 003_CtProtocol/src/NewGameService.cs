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
            SendServerStatus();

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

    long m_status_time = Common.GetCurrTimeStamp(1);
    int m_status_frames = 0;

    // Once a second: ServerStatusNotify (S0 proto 171) to every S0 TCP session (the log viewer), as the
    // log service sends ServerLogNotify. delta_time is the mean frame time of that second in ms.
    private void SendServerStatus()
    {
        m_status_frames++;
        long now = Common.GetCurrTimeStamp(1);
        if (now - m_status_time < 1000)
        {
            return;
        }

        ServerStatusNotify p = new ServerStatusNotify();
        p.role_count = m_match.m_users.GetCountOfCurr();
        p.timer_count = m_timer_mgr.GetCountOfTimers();
        p.delta_time = (float)(now - m_status_time) / m_status_frames;
        p.curr_state = m_room.m_timer_state.m_state;
        p.time_left = m_room.m_timer_state.m_left_time;
        p.qps = System.Threading.Interlocked.Exchange(ref Common.g_recv_packets_count, 0);
        p.rps = System.Threading.Interlocked.Exchange(ref Common.g_send_packets_count, 0);
        m_status_time = now;
        m_status_frames = 0;

        foreach (int session in NewGateMgr.Instance.Keys_S0TCP())
        {
            ProtoClientHeader header = new ProtoClientHeader();
            header.prefix = 0xF1;
            header.protoid = (ushort)S0ProtoDef.ServerStatusNotify;

            ToGateSvr_SendProtoEvent e = new ToGateSvr_SendProtoEvent();
            e.s0cheader = header;
            e.s0cbody = p;
            e.s0cbodyflag = 1;
            e.network_session = session;
            PostProto(e);
        }
    }
}
