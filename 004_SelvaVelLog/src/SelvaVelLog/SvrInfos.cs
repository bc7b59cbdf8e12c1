namespace SelvaVelLog
{
    /// <summary>
    /// The game server's status figures that SvrStatus shows and PCMonitorService records
    /// (MainWindow.m_svr_infos, read under m_lock_svr_infos).
    /// </summary>
    public class SvrInfos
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
}
