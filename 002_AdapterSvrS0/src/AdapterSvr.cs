/*
 * Runs the adapter service's single thread. Init registers one handler per event id and then
 * initialises AdapterSvrMgr. RunUpdateLoop then repeats: drain the event queue, update, sleep,
 * until a quit event sets m_exit. The translator add, delete and receive handlers change
 * AdapterSvrMgr's translator map on this thread between frames, so those changes never interleave
 * with UpdateTranslators.
 */
using System;

/// <summary>
/// The adapter's service: its thread handles the adapter's events (translators added and removed,
/// protos received and to send, Redis writes, quit) and runs every translator's update each frame.
/// </summary>
public class AdapterSvr : BaseService
{
    /// <summary>
    /// Set by the constructor, so the last AdapterSvr built wins. It is null until one exists, and
    /// other threads post their events through it.
    /// </summary>
    static AdapterSvr s_curr;
    public static AdapterSvr CurrInstance
    {
        get { return s_curr; }
    }

    public AdapterSvr()
        : base()
    {
        s_curr = this;
    }

    public override void Init()
    {
        base.Init();

        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_AddTranslator, new Action<ToAdapterSvr_AddTranslatorEvent>(OnAddTranslator));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_DelTranslator, new Action<ToAdapterSvr_DelTranslatorEvent>(OnDelTranslator));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_RecvProto, new Action<ToAdapterSvr_RecvProtoEvent>(OnRecvProto));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAdapterSvr_SendProto, new Action<ToAdapterSvr_SendProtoEvent>(OnSendProto));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToGateSvr_RedisPublish, new Action<ToGateSvr_RedisPublishEvent>(OnRedisPublish));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToGateSvr_RedisSet, new Action<ToGateSvr_RedisSetEvent>(OnRedisSet));
        AddEvent((int)Event_Def.EVENT_ID_BASE.EVENTID_ToAllSvr_QuitThread, new Action<ToAllSvr_QuitThread_Event>(OnQuit));

        AdapterSvrMgr.Instance.Init();
    }

    void OnAddTranslator(ToAdapterSvr_AddTranslatorEvent ev)
    {
        var t = ev.user as Translator;
        // An existing translator of the same uid is overwritten without being released.
        AdapterSvrMgr.Instance.m_translators[t.m_data.m_uid] = t;
    }

    void OnDelTranslator(ToAdapterSvr_DelTranslatorEvent ev)
    {
        Translator t;
        // An unknown uid is ignored. Only the call that removes the entry gets it, so Release runs
        // once per translator.
        if (AdapterSvrMgr.Instance.m_translators.TryRemove(ev.uid, out t))
            t.Release(ev.context);
    }

    void OnRecvProto(ToAdapterSvr_RecvProtoEvent ev)
    {
        Translator t;
        // Protos for a uid with no translator are dropped silently.
        if (AdapterSvrMgr.Instance.m_translators.TryGetValue(ev.uid, out t))
            t.ProcessRecvProto(ev);
    }

    void OnSendProto(ToAdapterSvr_SendProtoEvent ev)
    {
        AdapterSvrMgr.Instance.SendProto(ev);
    }

    void OnRedisPublish(ToGateSvr_RedisPublishEvent ev)
    {
        AdapterSvrMgr.Instance.m_network_handler.RedisPublish(ev.channel_name, ev.data);
    }

    void OnRedisSet(ToGateSvr_RedisSetEvent ev)
    {
        AdapterSvrMgr.Instance.m_network_handler.RedisSet(ev.key, ev.val);
    }

    void OnQuit(ToAllSvr_QuitThread_Event ev)
    {
        // m_exit is checked only at the top of the outer loop, so the current drain and frame
        // still finish before the thread ends.
        m_exit = true;
    }

    public override void RunUpdateLoop()
    {
        long lastTimeStamp = Common.GetCurrTimeStamp(1);
        while (!m_exit)
        {
            while (true)
            {
                BaseEvent ev = m_eventLoop.GetEvent();
                if (ev == null)
                    break;
                // A handler that throws has its exception printed and the drain moves on to the
                // next queued event.
                try
                {
                    m_eventLoop.ProcessEvent(ev);
                }
                catch (Exception e)
                {
                    e.PrintException();
                }
            }

            long now = Common.GetCurrTimeStamp(1);
            // The timestamp difference is scaled by 0.001; a difference of 16 gives a deltaTime of
            // 0.016.
            deltaTime = (now - lastTimeStamp) * 0.001f;
            lastTimeStamp = now;

            m_updateLoop.Update();
            AdapterSvrMgr.Instance.UpdateTranslators();

            // Sleeping 1 between frames keeps an idle loop from spinning a core.
            System.Threading.Thread.Sleep(1);
        }
    }
}
