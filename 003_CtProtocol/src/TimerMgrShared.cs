/*
 * Lets several threads use one TimerMgr by running every add, remove and Update under a single
 * lock.
 */
using System;

// 共享的计时器管理
// 允许多个线程操作计时器
public class TimerMgrShared : TimerMgr
{
    private System.Object m_lockTimerMgr = new Object();

    public override void Init()
    {
        base.Init();
    }

    public override void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        lock (this.m_lockTimerMgr)
        {
            base.AddTimer(timerID, delay, callcount, callback);
        }
    }

    public override void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        lock (this.m_lockTimerMgr)
        {
            base.AddTimer(timerID, delay, callcount, callback);
        }
    }

    public override void RemoveTimer(int timerID)
    {
        lock (this.m_lockTimerMgr)
        {
            base.RemoveTimer(timerID);
        }
    }

    public override void Update()
    {
        // Callbacks run while the lock is held, so AddTimer and RemoveTimer calls from other
        // threads wait until the pass ends. The same thread can re-enter, since Monitor locks are
        // reentrant.
        lock (this.m_lockTimerMgr)
        {
            base.Update();
        }
    }
}
