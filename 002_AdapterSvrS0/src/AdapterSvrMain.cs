using System;

public static class AdapterSvrMain
{
    public static void Main(string[] args)
    {
        ServiceManager.Instance.Init();
        ServiceManager.Instance.Run();

        // Ctrl+C asks the service to quit; the program ends when its thread has.
        Console.CancelKeyPress += (s, e) =>
        {
            e.Cancel = true;
            AdapterSvr.CurrInstance.PostEvent(-1, new ToAllSvr_QuitThread_Event());
        };
        ServiceManager.Instance.m_svcArr[0].m_thread.Join();
    }
}
