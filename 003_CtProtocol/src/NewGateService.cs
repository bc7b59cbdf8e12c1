/*
 * Runs the gate as a service on a single loop thread. The constructor records the newest instance
 * as CurrInstance, and Init hands setup to NewGateMgr. RunUpdateLoop alternates one update tick
 * with draining every queued event until m_exit is set.
 */
using System;

public class NewGateService : BaseService
{
    static NewGateService s_curr;
    public static NewGateService CurrInstance
    {
        get { return s_curr; }
    }

    // constructor
    public NewGateService()
        : base()
    {
        s_curr = this;
    }

    public override void Init()
    {
        base.Init();

        NewGateMgr.Instance.Init();

    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void Start()
    {
        base.Start();
    }

    public override void OnCloseService()
    {
    }

    public override void RunUpdateLoop()
    {
        Random rand = new Random();

        while (!m_exit)
        {
            long startTimeStamp = Common.GetCurrTimeStamp(1);

            m_updateLoop.Update();

            while (true)
            {
                BaseEvent ev = m_eventLoop.GetEvent();
                if (ev == null)
                {
                    // The odds of sleeping are one in g_sleep_factor per idle pass; with a factor
                    // of 10, about a tenth of idle passes sleep 1 ms.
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
