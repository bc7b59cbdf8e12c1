/*
 * Decides whether a log entry is shown. FilterLogByRealTime calls FilterLog, which stores the
 * mode, type and id verdict in the entry's filter1 and then combines it with the main window's
 * colour checkboxes. The result must then also pass a keyword test, which is inverted when
 * reverse_search is set. FilterLog1 must run before FilterLog2, because FilterLog2 reads the
 * stored filter1 rather than computing it again.
 */
using System;
using System.Linq;
using SelvaVelLog;

namespace SelvaVelLog
{
    public class FilterRule
    {
        public LogLoadType load_type = LogLoadType.Log_RealTime;
        public LogMode mode = LogMode.Log_DebugMode;
        public LogType type = LogType.Log_All;
        public int log_id = 0;
        /// <summary>
        /// Null entries are skipped. With an empty array no keyword can hit, so FilterLogByRealTime
        /// returns false unless reverse_search is set.
        /// </summary>
        public string[] keywords = new string[] { "" };
        public bool reverse_search = false;

        public bool FilterLogByRealTime(LogDataItem logitem)
        {
            bool keywordHit = false;
            // FilterLog runs before the keyword loop and writes filter1 on the entry, so that side
            // effect happens even when the keyword test then fails.
            bool result = FilterLog(logitem);
            foreach (var key in this.keywords)
            {
                if (key == null)
                    continue;
                if (logitem.log_content.Contains(key))
                    keywordHit = true;
            }
            // A hit on any single keyword is enough. The non-short-circuit & changes nothing here,
            // since both operands are already computed.
            if (this.reverse_search)
                return !keywordHit & result;
            else
                return keywordHit & result;
        }

        public bool FilterLog(LogDataItem logitem)
        {
            logitem.filter1 = FilterLog1(logitem);
            return FilterLog2(logitem);
        }

        private bool FilterLog1(LogDataItem logitem)
        {
            // In all-modes, logmode and log_type are ignored. Only a non-zero log_id narrows by
            // sub_type, and only when type is not Log_All.
            if (mode == LogMode.Log_AllMode)
            {
                if (type == LogType.Log_All)
                {
                    return true;
                }
                else if (log_id == 0)
                {
                    return true;
                }
                else if (log_id != logitem.sub_type)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (logitem.logmode != (int)mode)
                    return false;
                // This id match comes before any type check. With mode Debug, type Log_Robot and
                // log_id 3, an entry with logmode 0, log_type 1 and sub_type 3 still passes.
                if (log_id == logitem.sub_type)
                {
                    return true;
                }
                else if (type == LogType.Log_All)
                {
                    return true;
                }
                else if (type == LogType.Log_GameProc)
                {
                    if (logitem.log_type == (int)LogType.Log_GameProc)
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    if (logitem.log_type != (int)type)
                        return false;
                    // Only Robot and Client logs are narrowed further by log_id. The other types
                    // pass once the type matches.
                    if (logitem.log_type == (int)LogType.Log_Robot || logitem.log_type == (int)LogType.Log_Client)
                    {
                        if (log_id == 0)
                        {
                            return true;
                        }
                        else if (log_id != logitem.sub_type)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        private bool FilterLog2(LogDataItem logitem)
        {
            // The cast requires the application's main window to be a MainWindow, whose checkbox
            // flags gate each colour below.
            MainWindow currentWindow = (MainWindow)System.Windows.Application.Current.MainWindow;

            // Only colorid 7, 10, 14 and 12 can pass, each when filter1 is true and its matching
            // checkbox is set. Any other colorid returns false.
            if (logitem.filter1 && logitem.colorid == 7 && currentWindow.m_checkbox_state_normall)
            {
                return true;
            }
            else if (logitem.filter1 && logitem.colorid == 10 && currentWindow.m_checkbox_state_success)
            {
                return true;
            }
            else if (logitem.filter1 && logitem.colorid == 14 && currentWindow.m_checkbox_state_warning)
            {
                return true;
            }
            else if (logitem.filter1 && logitem.colorid == 12 && currentWindow.m_checkbox_state_errorrr)
            {
                return true;
            }
            else
                return false;
        }
    }
}
