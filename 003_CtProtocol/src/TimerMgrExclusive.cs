/*
 * Restricts TimerMgr to the thread that called Init. Every add, remove and Update from any other
 * thread returns without doing anything.
 */
using System;
using System.Threading;

// 专属的计时器管理
// 只允许一个线程操作该计时器管理
public class TimerMgrExclusive : TimerMgr
{

    /// <summary>
    /// This holds -1 until Init runs, and managed thread ids are positive, so all calls are ignored
    /// before Init.
    /// </summary>
    private long m_threadId = -1; // 当前计时器管理只允许m_threadId线程操作

    // 初始化中，第一个线程初始化自己
    public override void Init()
    {
        // Calling Init again from another thread hands ownership to that thread.
        this.m_threadId = Thread.CurrentThread.ManagedThreadId;
        base.Init();
    }

    public override void AddTimer(int timerID, float delay, long callcount, Delegate callback)
    {
        if (this.m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            // 非法线程
            return;
        }

        base.AddTimer(timerID, delay, callcount, callback);
    }

    public override void AddTimer(int timerID, float delay, long callcount, TimerCallBack callback)
    {
        if (this.m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            // 非法线程
            return;
        }

        base.AddTimer(timerID, delay, callcount, callback);
    }

    public override void RemoveTimer(int timerID)
    {
        if (this.m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            // 非法线程
            return;
        }

        base.RemoveTimer(timerID);
    }

    public override void Update()
    {
        if (this.m_threadId != Thread.CurrentThread.ManagedThreadId)
        {
            // 非法线程
            return;
        }

        base.Update();
    }
}
