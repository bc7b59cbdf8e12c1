using System;
using System.Runtime.InteropServices;

/// <summary>
/// S0 proto 171: the server's status, sent once a second by the game service to every S0 TCP session
/// (the log viewer's MainWindow.m_svr_infos, read under m_lock_svr_infos by SvrStatus, the FPS chart and
/// the PC performance record; null until the first record arrives).
/// delta_time is the game service's mean frame time in ms over that second, time_left the room's seconds
/// left in curr_state, qps/rps the packets the gate received/sent in that second. The server keeps no
/// count of delayed sends, buffs or items: those fields are 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public class ServerStatusNotify
{
    public int role_count;
    public int timer_count;
    public int delay_send1;
    public int delay_send2;
    public int delay_send3;
    public int buff_count;
    public int item_count;
    public float delta_time;
    public int curr_state;
    public float time_left;
    public int qps;
    public int rps;
}
