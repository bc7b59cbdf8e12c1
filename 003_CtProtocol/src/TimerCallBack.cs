/// <summary>
/// A timer callback gets the timer's id and the calls still remaining; returning 0 ends the timer.
/// </summary>
public delegate int TimerCallBack(int timerID, long callcount);
