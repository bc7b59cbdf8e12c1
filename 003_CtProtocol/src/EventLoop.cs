/*
 * Holds a bounded two-part event queue and a table of callbacks keyed by event id. Producers post
 * to a FIFO queue or, with PostEventAtHead, to a LIFO stack that is always read first. GetEvent
 * drains the stack before the queue, and ProcessEvent looks up the event id's delegate, invokes it
 * with the event, then calls the event's SendRedisEvent. Both post methods keep the combined count
 * at MAX_QUE_EVENT_NUM by dropping an existing event, logging dropped session add and remove
 * events with their session. Dump counts pending events per id for diagnostics.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Carries only the PreheatEndNotify id; userid stays 0.
/// </summary>
public class PreheatEndNotifyEvent : BaseEvent
{
    public PreheatEndNotifyEvent()
        : base((int)EventDef.PreheatEndNotify)
    {
    }
}

public class BaseEvent
{
    /// <summary>
    /// Selects the callback in ProcessEvent and appears in drop logs.
    /// </summary>
    public readonly int id;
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
    /// Called by ProcessEvent only after a registered callback has run; the base version does
    /// nothing.
    /// </summary>
    public virtual void SendRedisEvent()
    {

    }
}

public class EventLoop
{
    /// <summary>
    /// Caps the sum of both containers, checked only when an event is posted.
    /// </summary>
    public const int MAX_QUE_EVENT_NUM = 10240;
  
    /// <summary>
    /// Used only to tag log messages.
    /// </summary>
    public int m_SvrID;
    // key:eventid value:callback
    private ConcurrentDictionary<int, Delegate> m_funs = new ConcurrentDictionary<int, Delegate>();

    public ConcurrentQueue<BaseEvent> m_normalEvents = new ConcurrentQueue<BaseEvent>();
    /// <summary>
    /// A stack, so among priority events the one pushed last is read first.
    /// </summary>
    public ConcurrentStack<BaseEvent> m_priorityEvents = new ConcurrentStack<BaseEvent>();

    public EventLoop()
    {
     
    }

    /// <summary>
    /// Callbacks for one id form a multicast delegate; registering the same delegate twice makes it
    /// run twice.
    /// </summary>
    public void AddEvent(int id, Delegate del)
    {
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
    /// Delegate.Remove drops the last matching entry; when none remain the result is null and the
    /// id is removed, so ProcessEvent then finds nothing. Removing a delegate that was never added
    /// leaves the list as it was.
    /// </summary>
    public void RemoveEvent(int id, Delegate del)
    {
        if (m_funs.ContainsKey(id))
        {
            m_funs[id] = Delegate.Remove(m_funs[id], del);
            if (m_funs[id] == null)
            {
                Delegate o;
                m_funs.TryRemove(id, out o);
            }
        }
    }

    public void RemoveAllEvent(int id)
    {
        if (m_funs.ContainsKey(id))
        {
            m_funs[id] = null;

            Delegate o;

            m_funs.TryRemove(id, out o);
        }
    }

    /// <summary>
    /// When full, the oldest normal event is dropped to make room. If the queue holds none, because
    /// every slot is a priority event, the new event itself is discarded; for example 10240 pending
    /// priority events reject any normal post.
    /// </summary>
    public void PostEvent(BaseEvent ev)
    {
        if (this.GetEventCount() >= MAX_QUE_EVENT_NUM)
        {
            BaseEvent outEv;
            if (this.m_normalEvents.TryDequeue(out outEv))
            {
                string desc = string.Format("Queue is Full, throw normal ev, svrid:{0} count:{1} throw_evid:{2}", m_SvrID, this.GetEventCount(), outEv.id);
                Shell.LogError_Debug(LogType.Log_Other, 0, desc);

               
                if ((EventDef)outEv.id == EventDef.Svr_AddSession)
                {
                    var tmp = outEv as ToGameSvr_AddSessionEvent;
                    string des = string.Format("ToGameSvr_AddSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }
                else if ((EventDef)outEv.id == EventDef.Svr_RemoveSession)
                {
                    var tmp = outEv as ToGameSvr_RemoveSessionEvent;
                    string des = string.Format("ToGameSvr_RemoveSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }
                    
            }
            else
            {
                string desc = string.Format("Queue is Full, cannot discard normal ev, svrid:{0} count:{1} new_evid:{2}", m_SvrID, this.GetEventCount(), ev.id);
                Shell.LogError_Debug(LogType.Log_Other, 0, desc);
                return;
            }
        }
        this.m_normalEvents.Enqueue(ev);
    }

    /// <summary>
    /// When full, the oldest normal event is dropped first; only if there is none is the newest
    /// priority event popped, which is the one that would have been read next. With both empty the
    /// new event is discarded.
    /// </summary>
    public void PostEventAtHead(BaseEvent ev)
    {
        if (this.GetEventCount() >= MAX_QUE_EVENT_NUM)
        {
            BaseEvent outEv;

            if (m_normalEvents.TryDequeue(out outEv))
            {
                string desc = string.Format("Queue is Full, throw normal ev for priority insert, svrid:{0} count:{1} throw_evid:{2}", m_SvrID, this.GetEventCount(), outEv.id);
                Shell.LogError_Debug(LogType.Log_Other, 0, desc);

                if ((EventDef)outEv.id == EventDef.Svr_AddSession)
                {
                    var tmp = outEv as ToGameSvr_AddSessionEvent;
                    string des = string.Format("ToGameSvr_AddSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }
                else if ((EventDef)outEv.id == EventDef.Svr_RemoveSession)
                {
                    var tmp = outEv as ToGameSvr_RemoveSessionEvent;
                    string des = string.Format("ToGameSvr_RemoveSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }

            }
            else if (m_priorityEvents.TryPop(out outEv))
            {
                string desc = string.Format("Queue is Full, throw priority ev, svrid:{0} count:{1} throw_evid:{2}", m_SvrID, this.GetEventCount(), outEv.id);
                Shell.LogError_Debug(LogType.Log_Other, 0, desc);

                if ((EventDef)outEv.id == EventDef.Svr_AddSession)
                {
                    var tmp = outEv as ToGameSvr_AddSessionEvent;
                    string des = string.Format("ToGameSvr_AddSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }
                else if ((EventDef)outEv.id == EventDef.Svr_RemoveSession)
                {
                    var tmp = outEv as ToGameSvr_RemoveSessionEvent;
                    string des = string.Format("ToGameSvr_RemoveSessionEvent abandon, svrid:{0} count:{1} evid:{2} session:{3}", m_SvrID, this.GetEventCount(), tmp.id, tmp.network_session);
                    Shell.LogError_Debug(LogType.Log_Other, 0, des);
                }
            }
            else
            {
                string desc = string.Format("Queue is Full, cannot discard any ev, svrid:{0} count:{1} new_evid:{2}", m_SvrID, this.GetEventCount(), ev.id);
                Shell.LogError_Debug(LogType.Log_Other, 0, desc);
                return;
            }
        }

        this.m_priorityEvents.Push(ev);
    }

    /// <summary>
    /// Priority events come first; returns null when both containers are empty.
    /// </summary>
    public BaseEvent GetEvent()
    {
        BaseEvent o;
        if (m_priorityEvents.TryPop(out o))
        {
            return o;
        }
        else if (m_normalEvents.TryDequeue(out o))
        {
            return o;
        }
        return null;
    }

    /// <summary>
    /// Same order as GetEvent but removes nothing.
    /// </summary>
    public BaseEvent TryPeekEvent()
    {
        BaseEvent o;
        if (m_priorityEvents.TryPeek(out o))
        {
            return o;
        }
        else if (m_normalEvents.TryPeek(out o))
        {
            return o;
        }
        return null;
    }

    /// <summary>
    /// The two counts are read separately, so under concurrent posting the sum is a snapshot.
    /// </summary>
    public int GetEventCount()
    {
        return m_normalEvents.Count + m_priorityEvents.Count;
    }

    /// <summary>
    /// Events with no callback are dropped without SendRedisEvent. DynamicInvoke passes the event
    /// as the single argument, so each handler must take one parameter that accepts it; if a
    /// handler throws, DynamicInvoke wraps the exception, it propagates out of this method and
    /// SendRedisEvent is skipped.
    /// </summary>
    public void ProcessEvent(BaseEvent ev)
    {
        Delegate fun = null;

        if (ev == null) return;
        try
        {
            if (m_funs.ContainsKey(ev.id))
            {
                fun = m_funs[ev.id];
            }
            
        }catch(Exception e)
        {
            Shell.LogError_Debug(LogType.Log_Other, 0, "事件ID : " + ev.id.ToString());
            Utility.PrintException(e);
            return;
        }
        if (fun != null)
        {
            fun.DynamicInvoke(ev);
            ev.SendRedisEvent();
        }
    }

    /// <summary>
    /// Returns the ids that currently have callbacks, in the dictionary's unspecified order.
    /// </summary>
    public int[] GetAllDelegates()
    {
        List<int> list = new List<int>();
        foreach (KeyValuePair<int, Delegate> kv in m_funs)
        {
            list.Add(kv.Key);
        }
        return list.ToArray();
    }

    /// <summary>
    /// Copies both containers into lists before counting, then logs a warning for each id with at
    /// least threshold pending events. The returned dictionary holds every pending id, including
    /// those below the threshold.
    /// </summary>
    public Dictionary<int, int> Dump(int threshold = 100)
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();

        foreach (var v in new List<BaseEvent>(m_priorityEvents))
        {
            if (!dict.ContainsKey(v.id))
                dict.Add(v.id, 0);
            ++dict[v.id];
        }
        foreach (var v in new List<BaseEvent>(m_normalEvents))
        {
            if (!dict.ContainsKey(v.id))
                dict.Add(v.id, 0);
            ++dict[v.id];
        }

        foreach (var v in dict)
        {
            if (v.Value >= threshold)
            {
                Shell.LogWarning_Debug(LogType.Log_Other, 0, "SvrID:{0} eventid:{1}\t\tcount:{2}",m_SvrID, v.Key, v.Value);
            }
        }

        return dict;
    }
}
