/*
 * Counts down a fixed interval for a set number of repeats. Tick subtracts elapsed time and marks
 * the timer active once the interval goes below zero. The owner then calls Reset, which starts the
 * next interval and spends one repeat. A count of zero means uninitialised, so once the repeats
 * are spent, Tick, Reset and isActive stop acting. m_call_back, if set, is invoked with a step
 * name and the timer.
 */
using System;

//系统计时器类
public class Timerr
{
    public float m_tick_value;
    public float m_tick_curr_value;
    public long m_tick_count;
    public float m_left_time;
    public bool m_active;
    public bool m_pause;
    public Delegate m_call_back;

    public Timerr()
    {
        this.m_tick_value = 0.0f;
        this.m_tick_curr_value = 0.0f;
        this.m_tick_count = 0;
        this.m_left_time = 0.0f;
        this.m_active = false;
        this.m_pause = false;
    }

    //计时器设置函数
    //tick_value是固定时间间隔
    public void Init(float tick_value, long tick_count)
    {
        if (this.isInit())
        {
            this.Release();
        }

        this.m_tick_value = tick_value;
        this.m_tick_curr_value = this.m_tick_value;
        this.m_tick_count = tick_count;
        // This is the total time over all repeats; for example, an interval of 0.5 with a count of
        // 4 gives 2.0.
        this.m_left_time = tick_value * tick_count;
        this.m_active = false;
        this.m_pause = false;

        if (this.m_call_back != null)
        {
            this.m_call_back.DynamicInvoke("Init", this);
        }
    }

    //释放资源，回到没有初始化的状态
    public void Release()
    {
        this.m_tick_value = 0.0f;
        this.m_tick_curr_value = 0.0f;
        this.m_tick_count = 0;
        this.m_left_time = 0.0f;
        this.m_active = false;
        this.m_pause = false;

        if (this.m_call_back != null)
        {
            this.m_call_back.DynamicInvoke("Release", this);
        }
    }

    /*
	 * 计时函数
	 *
	 * timeStep是经过的时间
	 */
    public void Tick(float timeStep)
    {
        if (!this.isInit())
        {
            return;
        }

        if (this.isPause())
        {
            return;
        }

        //减少时间
        this.m_tick_curr_value -= timeStep;
        this.m_left_time -= timeStep;

        //检测时间
        if (this.m_tick_curr_value < 0.0f)
        {
            this.m_active = true;

            if (this.m_call_back != null)
            {
                this.m_call_back.DynamicInvoke("Tick", this);
            }
        }
    }

    //暂停计时器
    public void SetPause(bool value)
    {
        this.m_pause = value;
    }

    /*
	 * 恢复计时器
	 *
	 * zero表示是否保留多余的时间
	 *
	 * false-计时器累计
	 * true-计时器从头开始
	 */
    public void Reset(bool zero = false)
    {
        if (!this.isInit())
        {
            return;
        }

        if (!zero)
        {
            // Keeps the overshoot. With an interval of 1.0, a tick of 2.5 leaves -1.5; this line
            // makes it -0.5, so the timer fires again on the next tick.
            this.m_tick_curr_value += this.m_tick_value;
        }
        if (zero)
        {
            this.m_tick_curr_value = this.m_tick_value;
        }

        this.m_tick_count--;

        this.m_active = false;
        this.m_pause = false;

        if (this.m_call_back != null)
        {
            this.m_call_back.DynamicInvoke("Reset", this);
        }
    }

    //计时器是否满足一次激活条件
    public bool isActive()
    {
        if (!this.isInit())
        {
            return false;
        }

        return this.m_active;
    }

    //计时器是否已经初始化过
    public bool isInit()
    {
        return this.m_tick_count != 0;
    }

    //计时器是否处于暂停状态
    public bool isPause()
    {
        return this.m_pause;
    }
}
