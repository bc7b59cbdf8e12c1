/*
 * Pairs a Timerr with two optional callbacks. Each Invoke returns its callback's int result, or 1
 * when that callback is unset, which TimerMgr reads as keeping the timer.
 */
using System;

class TimerItem
{
    public Timerr timer;
    public Delegate callback1;
    public event TimerCallBack callback2;

    public int InvokeCallback1(int timerID, long callcount)
    {
        if (this.callback1 != null)
        {
            return (int)this.callback1.DynamicInvoke(timerID, callcount);
        }
        return 1;
    }
    public int InvokeCallback2(int timerID, long callcount)
    {
        if (this.callback2 != null)
        {
            return (int)this.callback2.DynamicInvoke(timerID, callcount);
        }
        return 1;
    }
}
