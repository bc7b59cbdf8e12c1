/*
 * Runs the log service on its own loop, which handles one event at a time until ToAll_Exit sets
 * m_exit. After that, OnCloseService closes the file writer. Log lines and their forwarding to log
 * viewers both come through the RecvLog event handler.
 */
using System;
using System.IO;
using System.Text;
using CourseMatchServer;

/// <summary>
/// The log service (id 2): writes each log line to Log/&lt;svr&gt;_&lt;time&gt;.log (the name given by
/// svr:) as time, logmode, logType, subTypeId, colorID and text separated by tabs, and hands its
/// ServerLogNotify (S0 proto 152) to every S0 TCP session (the log viewer) through the gate.
/// </summary>
public class NewLogService : BaseService
{
    static NewLogService s_curr;
    public static NewLogService CurrInstance
    {
        get { return s_curr; }
    }

    StreamWriter m_writer;

    public NewLogService()
        : base()
    {
        s_curr = this;
    }

    public override void Init()
    {
        base.Init();

        AddEvent((int)NewEventDef.ToLogSvr_RecvLog, new Action<ToLogSvr_RecvLogEvent>(ToLogSvr_OnRecvLog), false);
        AddEvent((int)NewEventDef.ToAll_Exit, new Action<ToAll_Exit_Event>(ToAll_OnExit), false);

        Directory.CreateDirectory("Log");
        string file = Path.Combine("Log", Common.g_svr_name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log");
        // Appends with FileShare.ReadWrite so the file stays open to other readers while it is
        // being written; UTF8Encoding(false) writes no byte-order mark.
        m_writer = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite), new UTF8Encoding(false));
        // Every WriteLine reaches the file at once, so nothing is left in the buffer if the
        // process stops.
        m_writer.AutoFlush = true;
    }

    private void ToLogSvr_OnRecvLog(ToLogSvr_RecvLogEvent ev)
    {
        ServerLogNotify p = ev.proto;
        // CR and LF in the text become spaces so each record stays on one line and its
        // tab-separated columns stay aligned.
        m_writer.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", Common.GetCurrDateTime(), p.logmode, p.logType, p.subTypeId, p.colorID,
            ev.strLog.Replace("\r", " ").Replace("\n", " "));

        // Each connected S0 TCP session gets its own event carrying the same proto object p.
        foreach (int session in NewGateMgr.Instance.Keys_S0TCP())
        {
            ProtoClientHeader header = new ProtoClientHeader();
            header.prefix = 0xF1;
            header.protoid = (ushort)S0ProtoDef.ServerLogNotify;

            ToGateSvr_SendProtoEvent e = new ToGateSvr_SendProtoEvent();
            e.s0cheader = header;
            e.s0cbody = p;
            e.s0cbodyflag = 1;
            e.network_session = session;
            PostEvent(0, e);
        }
    }

    private void ToAll_OnExit(ToAll_Exit_Event ev)
    {
        m_exit = true;
    }

    public override void OnCloseService()
    {
        m_writer.Close();
    }

    public override void RunUpdateLoop()
    {
        Random rand = new Random();

        while (!m_exit)
        {
            BaseEvent ev = m_eventLoop.GetEvent();
            if (ev == null)
            {
                // When idle, it sleeps 1 ms on about one in g_sleep_factor passes; with a factor
                // of 4, roughly every fourth empty pass sleeps and the rest spin.
                if (rand.Next(Common.g_sleep_factor) == 0)
                {
                    System.Threading.Thread.Sleep(1);
                }
                continue;
            }

            m_eventLoop.ProcessEvent(ev);
        }
    }
}
