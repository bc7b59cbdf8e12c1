/*
 * Runs countdown timers that are advanced by a time step and fire callbacks each time a period
 * elapses. Timerr counts one period down and tracks how many periods remain, and TimerItem pairs
 * it with up to two int-returning callbacks. On each Update, TimerMgr ticks every stored timer by
 * AdapterSvr.CurrInstance.DeltaTime, rearms the ones that fired, invokes their callbacks and drops
 * the finished ones. TimerMgrExclusive ignores calls from any thread but the one that called Init,
 * while TimerMgrShared serializes all calls under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

public class Timerr
{
    public float    m_tick_value;
    public float    m_tick_curr_value;
    /// <summary>
    /// Holds the remaining periods, and zero means uninitialized. A negative value, such as the
    /// default -1, only moves further from zero when decremented, so that timer keeps repeating
    /// until it is removed.
    /// </summary>
    public long     m_tick_count;

    public float    m_left_time;

    public bool     m_active;
    public bool     m_pause;

    public Delegate m_call_back = null;

    public Timerr()
    {
        m_tick_value = 0;
        m_tick_curr_value = 0;
    	m_tick_count = 0;
    	m_left_time = 0;
        m_active = false;
        m_pause = false;
    }

    /// <summary>
    /// Calling Init on a live timer runs Release first, so m_call_back sees "Release" before
    /// "Init". A tick_count of 0 leaves isInit false, and the timer never ticks.
    /// </summary>
    public void Init(float tick_value, long tick_count = -1)
    {
        if (isInit())
        {
            Release();
        }
        m_tick_value = tick_value;
        m_tick_curr_value = m_tick_value;
        m_tick_count = tick_count;
        m_left_time = tick_value * tick_count;
        m_active = false;
        m_pause = false;
        if (m_call_back != null)
        {
            m_call_back.DynamicInvoke("Init", this);
        }
    }

    public void Release()
    {
        m_tick_value = 0;
        m_tick_curr_value = 0;
        m_tick_count = 0;
        m_left_time = 0;
        m_active = false;
        m_pause = false;
        if (m_call_back != null)
        {
            m_call_back.DynamicInvoke("Release", this);
        }
    }

    /// <summary>
    /// Fires only once the countdown drops below zero, not when it reaches zero: with a period of
    /// 0.5 and a step of 0.5 the value lands on 0, and the timer fires on the next Tick. m_active
    /// then stays set, and "Tick" is reported again on every later Tick until Reset.
    /// </summary>
    public void Tick(float timeStep)
    {
        if (!isInit()) {return;}
        if (isPause()) {return;}
        m_tick_curr_value -= timeStep;
        m_left_time -= timeStep;
        if (m_tick_curr_value < 0)
        {
            m_active = true;
            if (m_call_back != null)
            {
                m_call_back.DynamicInvoke("Tick", this);
            }
        }
    }

    public void SetPause(bool value)
    {
        m_pause = value;
    }

    /// <summary>
    /// By default one period is added to the overshoot, so the schedule is kept: -0.2 with a period
    /// of 1.0 becomes 0.8. Passing zero=true restarts a full period instead. Each call uses up one
    /// period of m_tick_count.
    /// </summary>
    public void Reset(bool zero = false)
    {
        if (!isInit()) { return; }
        if (!zero)
        m_tick_curr_value += m_tick_value;
        if (zero)
            m_tick_curr_value = m_tick_value;
        m_tick_count--;
        m_active = false;
        m_pause = false;
        if (m_call_back != null)
        {
            m_call_back.DynamicInvoke("Reset", this);
        }
    }

    public bool isActive()
    {
        if (!isInit()) { return false; }
        return m_active;
    }

    public bool isInit()
    {
        return m_tick_count != 0;
    }

    public bool isPause()
    {
        return m_pause;
    }
};

class TimerItem
{
    public Timerr               timer;
    public Delegate             callback1;
    public event TimerCallBack  callback2;

    /// <summary>
    /// Returns 0 when no callback is set; otherwise the boxed result is cast, so the callback must
    /// return an int.
    /// </summary>
    public int InvokeCallback1(int timerID, long callcount)
    {
        if (callback1 != null)
        {
            return (int)callback1.DynamicInvoke(timerID, callcount);
        }
        return 0;
    }

    public int InvokeCallback2(int timerID, long callcount)
    {
        if (callback2 != null)
        {
            return (int)callback2.DynamicInvoke(timerID, callcount);
        }
        return 0;
    }
};

public class TimerMgr
{
    /// <summary>
    /// Supplies IDs when timerID is -1, and the pre-increment makes the first one 1. The counter
    /// advances even when that ID is already taken by an explicit ID, and in that case the add is
    /// dropped.
    /// </summary>
    private int m_timerID_Auto = 0;

    Dictionary<int, TimerItem> m_timers = new Dictionary<int, TimerItem>();

    public TimerMgr()
    {

    }

    public virtual void Init()
    {
    }

    public virtual void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        if (timerID == -1)
        {
            timerID = ++m_timerID_Auto;
        }
        // A duplicate ID is ignored without notice, and the existing timer and callback stay in
        // place.
        if (m_timers.ContainsKey(timerID))
        {
            return;
        }
        Timerr timer = new Timerr();
        timer.Init(delay, callcount);
        TimerItem titem = new TimerItem();
        titem.timer = timer;
        titem.callback1 = callback;
        m_timers.Add(timerID, titem);
    }

    public virtual void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        if (timerID == -1)
        {
            timerID = ++m_timerID_Auto;
        }
        if (m_timers.ContainsKey(timerID))
        {
            return;
        }
        Timerr timer = new Timerr();
        timer.Init(delay, callcount);
        TimerItem titem = new TimerItem();
        titem.timer = timer;
        titem.callback2 += callback;
        m_timers.Add(timerID, titem);
    }

    public virtual void RemoveTimer(int timerID)
    {
        if (!m_timers.ContainsKey(timerID))
        {
            return;
        }
        m_timers.Remove(timerID); 
    }

    public virtual void Update()
    {
        List<int> ableToRemove = new List<int>();

        // ElementAt enumerates the dictionary again for each index, so each step scans over the
        // entries before it.
        for (int i = 0; i < m_timers.Count; i++)
        {
            var idtimer = m_timers.ElementAt(i);
            TimerItem item = idtimer.Value;
            item.timer.Tick(AdapterSvr.CurrInstance.DeltaTime);
            if (item.timer.isActive())
            {
                // Reset runs before the callbacks, so they receive the count left after this
                // firing: a timer added with callcount 3 passes 2, 1, then 0, and is removed after
                // the third firing.
                item.timer.Reset();
                int rltWithTimerID = item.InvokeCallback1(idtimer.Key, item.timer.m_tick_count);
                int rltWithCallcount = item.InvokeCallback2(idtimer.Key, item.timer.m_tick_count);
                if (!item.timer.isInit())
                {
                    ableToRemove.Add(idtimer.Key);
                }
                // A missing callback counts as 0, so a timer with only one callback is dropped as
                // soon as that callback returns 0. A key may be listed twice, and Remove returns
                // false for the second without throwing.
                if (rltWithTimerID == 0 && rltWithCallcount == 0)
                {
                    ableToRemove.Add(idtimer.Key);
                }
            }
        }
        foreach(int k in ableToRemove)
        {
            m_timers.Remove(k);
        }
    }
}

public class TimerMgrExclusive : TimerMgr
{
    private long m_threadId = -1;

    public override void Init()
    {
        m_threadId = Thread.CurrentThread.ManagedThreadId;

        base.Init();
    }

    public override void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        // m_threadId is -1 until Init and managed thread IDs are positive, so every call is
        // ignored before Init. After Init, calls from other threads return without effect.
        if (m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            return;
        }
        base.AddTimer(timerID, delay, callcount, callback);
    }

    public override void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        if (m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            return;
        }
        base.AddTimer(timerID, delay, callcount, callback);
    }

    public override void RemoveTimer(int timerID)
    {
        if (m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            return;
        }
        base.RemoveTimer(timerID);
    }

    public override void Update()
    {
        if (m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            return;
        }
        base.Update();
    }
}

public class TimerMgrShared : TimerMgr
{
    object m_lockTimerMgr = new object();

    public override void Init()
    {
        base.Init();
    }

    public override void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        lock (m_lockTimerMgr)
        {
            base.AddTimer(timerID, delay, callcount, callback);
        }
    }

    public override void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        lock (m_lockTimerMgr)
        {
            base.AddTimer(timerID, delay, callcount, callback);
        }
    }

    public override void RemoveTimer(int timerID)
    {
        lock (m_lockTimerMgr)
        {
            base.RemoveTimer(timerID);
        }
    }
    public override void Update()
    {
        // Timer callbacks run inside this lock. Monitor is reentrant, so a callback on the same
        // thread can still add or remove timers while other threads wait.
        lock (m_lockTimerMgr)
        {
            base.Update();
        }
    }
}
