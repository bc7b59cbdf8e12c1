/*
 * Drives the room's countdown from the game service's frame time and tells the room script about
 * each state change. The room stays in the wait state until Room_Check returns true, then steps
 * one state at a time as each state's seconds run out.
 */
using System;

// 房间：计时状态 等待 -> 倒计时1 -> 倒计时2 -> 倒计时3 -> 比赛 -> 结束，时长取自 Common.Room_*
public class Room : ScriptObject
{
    private static Room s_curr = null;
    public static Room CurrInstance
    {
        get
        {
            return s_curr;
        }
    }

    public class TimerState
    {
        public int m_state;        // 0等待 1倒计时1 2倒计时2 3倒计时3 4比赛 5结束
        public int m_left_time;    // 当前状态剩余秒数，-1为不限时
    }

    public const int State_Wait = 0;
    public const int State_End = 5;

    public TimerState m_timer_state = new TimerState();
    /// <summary>
    /// Holds the fraction of a second carried between frames, so short frames still add up to whole
    /// seconds.
    /// </summary>
    private float m_second = 0.0f;

    public Room()
    {
        s_curr = this;
    }

    public override void Room_Init()
    {
        // Entering State_Wait sends no TimeStep event, so the script gets no notification for the
        // starting state.
        SetState(State_Wait);
        base.Room_Init();
    }

    public override void Room_Update()
    {
        UpdateTimerState(NewGameService.CurrInstance.DeltaTime);
        base.Room_Update();
    }

    // 事件交给房间脚本
    public void ProcessEvent_Room(int id, object obj)
    {
        Room_ProcessEvent(id, obj);
    }

    private static long GetStateTime(int state)
    {
        switch (state)
        {
            case 0: return Common.Room_Wait;
            case 1: return Common.Room_CountDown_1;
            case 2: return Common.Room_CountDown_2;
            case 3: return Common.Room_CountDown_3;
            case 4: return Common.Room_Battle;
            // Any state past 4, including State_End, gets 0 seconds.
            default: return 0;
        }
    }

    private void SetState(int state)
    {
        m_timer_state.m_state = state;
        m_timer_state.m_left_time = (int)GetStateTime(state);
        m_second = 0.0f;
        if (state != State_Wait)
        {
            // 状态切换通知脚本
            ProcessEvent_Room((int)e_Script_Event.Event_Room_TimeStep, new Pair<int, int>(state, m_timer_state.m_left_time));
        }
    }

    private void UpdateTimerState(float deltaTime)
    {
        if (m_timer_state.m_state == State_End)
        {
            return;
        }

        // 等待状态，脚本检查通过后开始倒计时
        if (m_timer_state.m_state == State_Wait)
        {
            object ok = Room_Check();
            // Only a boolean true advances; nil or any other value returned by the script keeps
            // the room waiting.
            if (ok is bool && (bool)ok)
            {
                SetState(m_timer_state.m_state + 1);
            }
            return;
        }

        m_second += deltaTime;
        // Example: m_second is 0.7 and deltaTime is 0.5, giving 1.2, so left_time drops by one and
        // 0.2 carries over. A long frame can remove several seconds in one call.
        while (m_second >= 1.0f && m_timer_state.m_left_time > 0)
        {
            m_second -= 1.0f;
            m_timer_state.m_left_time--;
        }

        if (m_timer_state.m_left_time <= 0)
        {
            // Advances exactly one state per update; from state 4 this moves to State_End with 0
            // seconds, which stops all further updates.
            SetState(m_timer_state.m_state + 1);
        }
    }
}
