/*
 * Dispatches events by integer id to registered handler delegates through a bounded queue.
 * Producers call PostEvent, which discards and logs the oldest waiting event once 10240 are
 * queued. A consumer pulls events with GetEvent and passes each one to ProcessEvent, which looks
 * up the multicast delegate stored for that id and invokes it. The handler table and the queue are
 * concurrent collections shared by producers and the consumer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

public class BaseEvent
{
    public readonly int id;
    /// <summary>
    /// Stays 0 when the one-argument constructor is used.
    /// </summary>
    public readonly int userid;

    public BaseEvent(int _id)
    {
        id = _id;
    }

    public BaseEvent(int _id, int _userid)
    {
        id = _id;
        userid = _userid;
    }

    /// <summary>
    /// 发送给redis服务器
    /// </summary>
    public virtual void SendRedisEvent() { }

}

public class EventLoop
{
    /// <summary>
    /// Queue length at which PostEvent starts discarding the oldest event before it adds a new one.
    /// </summary>
    public const int MAX_QUE_EVENT_NUM = 10240;

    public int m_SvrID;

    /// <summary>
    /// 待处理的event
    /// </summary>
    public ConcurrentQueue<BaseEvent> m_events = new ConcurrentQueue<BaseEvent>();

    /// <summary>
    /// 将要处理的函数队列
    /// </summary>
    private ConcurrentDictionary<int, Delegate> m_funs = new ConcurrentDictionary<int, Delegate>();




    public EventLoop()
    {

    }

    /// <summary>
    /// 添加事件处理函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="del"></param>
    public void AddEvent(int id, Delegate del)
    {
        // Several handlers for one id are chained into a single multicast delegate, and
        // ProcessEvent calls them in the order they were added.
        if (!m_funs.ContainsKey(id))
        {
            m_funs[id] = del;
        }
        else
        {
            m_funs[id] = Delegate.Combine(m_funs[id], del);
        }
    }

    /// <summary>
    /// 移除事件处理函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="del"></param>
    public void RemoveEvent(int id,Delegate del)
    {
        if (m_funs.ContainsKey(id))
        {
            // Delegate.Remove returns null once the last handler for the id is gone, so the empty
            // entry is removed from the table instead of keeping a null value.
            m_funs[id] = Delegate.Remove(m_funs[id], del);
            if (m_funs[id] == null)
            {
                Delegate del2;
                m_funs.TryRemove(id, out del2);
            }
        }
    }

    /// <summary>
    /// 一个类移除所有事件处理函数
    /// </summary>
    /// <param name="id"></param>
    public void RemoveAllEvent(int id)
    {
        if (m_funs.ContainsKey(id))
        {
            m_funs[id] = null;
            Delegate del;
            m_funs.TryRemove(id, out del);
        }
    }

    public void PostEvent(BaseEvent ev)
    {
        // When the queue is full, the oldest event is dequeued and thrown away so the new one
        // still goes in. For example, with 10240 events waiting, one is removed and the count is
        // back at 10240 after the enqueue. For ids 4 and 5, the discarded add or delete event is
        // also logged with its uid.
        if (m_events.Count >= MAX_QUE_EVENT_NUM)
        {
            BaseEvent theEv = GetEvent();
            Logger.LogError(string.Format("Queue is Full, throw normal ev, svrid:{0} count:{1} throw_evid:{2}", m_SvrID, GetEventCount(), theEv.id));

            if (theEv.id == 4)
            {
                ToAdapterSvr_AddTranslatorEvent _ev = theEv as ToAdapterSvr_AddTranslatorEvent;
                Translator theus = _ev.user as Translator;
                Logger.LogError(String.Format(@"ToAdapterSvr_AddTranslatorEvent abandon, svrid:{0} count:{1} evid:{2} uid:{3}", m_SvrID, GetEventCount(), _ev.id, theus.m_data.m_uid));
            }
            if (theEv.id == 5)
            {
                ToAdapterSvr_DelTranslatorEvent _ev = theEv as ToAdapterSvr_DelTranslatorEvent;
                Logger.LogError(String.Format(@"ToAdapterSvr_DelTranslatorEvent abandon, svrid:{0} count:{1} evid:{2} uid:{3}", m_SvrID, GetEventCount(), _ev.id, _ev.uid));
            }
        }

        m_events.Enqueue(ev);
    }

    public BaseEvent GetEvent()
    {
        BaseEvent ev;
        if(m_events.TryDequeue(out ev))
        {
            return ev;
        }
        return null;
    }

    public int GetEventCount()
    {
        return m_events.Count;
    }

    /// <summary>
    /// 处理事件
    /// </summary>
    /// <param name="ev"></param>
    public void ProcessEvent(BaseEvent ev)
    {
        Delegate theFun = null;
        if (ev == null)
        {
            return;
        }
        try
        {
            // An id with no handlers is not an error: the event is ignored, and SendRedisEvent is
            // not called for it.
            if (m_funs.ContainsKey(ev.id))
            {
                theFun = m_funs[ev.id];
            }
        }
        catch (Exception e)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, "事件ID : "+ev.id.ToString());
            Utility.PrintException(e);
            return;
        }

        if (theFun != null)
        {
            // DynamicInvoke passes ev as the only argument, so each registered delegate must take
            // one parameter that accepts the event's runtime type. The Redis hook runs only after
            // all handlers have returned.
            theFun.DynamicInvoke(ev);
            ev.SendRedisEvent();
        }
    }


    public int[] GetAllDelegates()
    {
        List<int> result = new List<int>();
        foreach (KeyValuePair<int, Delegate> kv in m_funs)
        {
            result.Add(kv.Key);
        }
        return result.ToArray();
    }

    public Dictionary<int, int> Dump(int threshold = 100)
    {
        Dictionary<int, int> stat = new Dictionary<int, int>();

        // The queue is copied first, so the counting works on a snapshot while other threads keep
        // posting.
        foreach (BaseEvent ev in new List<BaseEvent>(m_events))
        {
            if (!stat.ContainsKey(ev.id))
            {
                stat.Add(ev.id, 0);
            }
            stat[ev.id] += 1;
        }

        foreach (KeyValuePair<int, int> kv in stat)
        {
            // Only ids with at least threshold queued events are logged. With the default of 100,
            // an id with 150 events is reported and one with 99 is not, but the returned map holds
            // every id.
            if (kv.Value >= threshold)
            {
                Shell.LogWarning_Debug(LogType.Log_Other, 0, "SvrID:{0} eventid:{1}\t\tcount:{2}", new object[] { m_SvrID, kv.Key, kv.Value });
            }
        }

        return stat;
    }
}
