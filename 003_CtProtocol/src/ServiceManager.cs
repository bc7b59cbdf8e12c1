using System.Threading;

/// <summary>
/// Creates the server's services, each at the index of its id in m_svcArr (gate 0, game
/// EventDef.kMessagePack, log 2), and runs each on its own thread.
/// </summary>
public class ServiceManager
{
    private static ServiceManager s_instance;
    public static ServiceManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new ServiceManager();
            }
            return s_instance;
        }
    }

    public BaseService[] m_svcArr = new BaseService[3];

    // The log service comes first, because every log line goes to it; all services exist before
    // any Init runs, because Init posts between services.
    public void Init()
    {
        Add(new NewLogService(), 2);
        Add(new NewGateService(), 0);
        Add(new NewGameService(), (int)EventDef.kMessagePack);

        foreach (var svc in m_svcArr)
        {
            svc.Init();
        }
    }

    private void Add(BaseService svc, int id)
    {
        svc.SvcID = id;
        svc.SvcName = svc.GetType().Name;
        m_svcArr[id] = svc;
        Shell.LogInfo_Debug(LogType.Log_Other, 0, "Service {0} created, id {1}", svc.SvcName, id);
    }

    public void Run()
    {
        foreach (var svc in m_svcArr)
        {
            svc.m_thread = new Thread(svc.WorkProc);
            svc.m_thread.Name = svc.SvcName;
            svc.m_thread.IsBackground = true;
            svc.m_thread.Start();
            Shell.LogInfo_Debug(LogType.Log_Other, 0, "Service {0} started", svc.SvcName);
        }
    }
}
