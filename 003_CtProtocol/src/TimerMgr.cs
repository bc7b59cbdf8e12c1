/*
 * Holds timers by integer id and drives them from Update. Update ticks each timer by
 * NewGameService.CurrInstance.DeltaTime and, when one fires, resets it and calls its callbacks
 * with the id and the remaining count. A timer is dropped once its count runs out or a callback
 * returns 0. The ids are collected during the pass and removed after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// 计时器管理
public class TimerMgr
{
    private int m_timerID_Auto = 0;
    private Dictionary<int, TimerItem> m_timers = new Dictionary<int, TimerItem>(); // 计时器


    public TimerMgr() { }

    public virtual void Init() { }

    // 添加定时器
    public virtual void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        if (-1 == timerID)
        {
            // An id of -1 takes the next auto id. If that id is already in use, the add is
            // ignored, but the counter has still advanced.
            timerID = ++this.m_timerID_Auto;
        }

        if (this.m_timers.ContainsKey(timerID))
        {
            return;
        }

        Timerr tr = new Timerr();
        tr.Init(delay, callcount); // 初始化Timer
        TimerItem ti = new TimerItem();
        ti.timer = tr;
        ti.callback1 = callback;
        this.m_timers.Add(timerID, ti);
    }

    public virtual void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        if (-1 == timerID)
        {
            timerID = ++this.m_timerID_Auto;
        }

        if (this.m_timers.ContainsKey(timerID))
        {
            return;
        }

        Timerr tr = new Timerr();
        tr.Init(delay, callcount); // 初始化Timer
        TimerItem ti = new TimerItem();
        ti.timer = tr;
        ti.callback2 += callback;
        this.m_timers.Add(timerID, ti);
    }

    // 移除计时器
    public virtual void RemoveTimer(int timerID)
    {
        if (!this.m_timers.ContainsKey(timerID))
        {
            return;
        }
        this.m_timers.Remove(timerID);
    }

    public int GetCountOfTimers()
    {
        return this.m_timers.Count;
    }

    public virtual void Update()
    {
        List<int> rm = new List<int>();

        for (int i = 0; i < this.m_timers.Count; i++)
        {
            KeyValuePair<int, TimerItem> pair = this.m_timers.ElementAt(i);
            TimerItem item = pair.Value;

            item.timer.Tick(NewGameService.CurrInstance.DeltaTime); // 计时器跳动

            if (item.timer.isActive()) // 计时器条件满足
            {
                item.timer.Reset(); // 计时器重置

                // Reset has already decremented m_tick_count, so a timer created with callcount 3
                // reports 2, then 1, then 0.
                int rltWithTimerID = item.InvokeCallback1(pair.Key, item.timer.m_tick_count);
                int rltWithCallcount = item.InvokeCallback2(pair.Key, item.timer.m_tick_count);
                // A callcount of 0 never starts. A negative count never reaches 0 here, so that
                // timer repeats until a callback returns 0 or RemoveTimer is called.
                if (!item.timer.isInit())
                {
                    rm.Add(pair.Key);
                }

                if (rltWithTimerID == 0 || rltWithCallcount == 0)
                {
                    rm.Add(pair.Key);
                }
            }
        }

        // 移除已经失效的计时器
        foreach (int id in rm)
        {
            this.m_timers.Remove(id);
        }
    }
}
