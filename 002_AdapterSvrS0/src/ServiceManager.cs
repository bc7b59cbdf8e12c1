using System.Threading;

/// <summary>
/// The adapter program's services: the adapter service alone, id 0, on its own thread. (SelvaVel
/// has its own ServiceManager with the server's services.)
/// </summary>
public class ServiceManager
{
    static ServiceManager s_instance = new ServiceManager();
    public static ServiceManager Instance { get { return s_instance; } }

    public BaseService[] m_svcArr = new BaseService[1];

    public void Init()
    {
        var svc = new AdapterSvr();
        svc.SvcID = 0;
        svc.SvcName = "AdapterSvr";
        m_svcArr[0] = svc;
        svc.Init();
    }

    public void Run()
    {
        foreach (var svc in m_svcArr)
        {
            svc.m_thread = new Thread(svc.WorkProc);
            svc.m_thread.Name = svc.SvcName;
            svc.m_thread.Start();
        }
    }
}
