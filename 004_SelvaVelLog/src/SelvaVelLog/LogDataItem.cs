namespace SelvaVelLog
{
    /// <summary>
    /// One server log line in the viewer, from a ServerLogNotify or a line of the server's log file.
    /// filter1 is written by FilterRule.FilterLog.
    /// </summary>
    public class LogDataItem
    {
        public string log_content;
        public bool filter1;
        public int sub_type;
        public int logmode;
        public int log_type;
        public int colorid;
    }
}
