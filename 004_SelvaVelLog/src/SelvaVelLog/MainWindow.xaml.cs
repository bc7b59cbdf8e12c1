using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using InfluxDB.Client;

namespace SelvaVelLog
{
    /// <summary>
    /// The log viewer: server log lines, real time (ServerLogNotify from the server's S0 gate) or from
    /// the log file the server writes, shown when they pass m_filter; SvrStatus; PC performance to CSV.
    /// </summary>
    public partial class MainWindow : Window
    {
        // The server runs on this machine; its S0 client TCP port (Common.S0_TCP_PORT_CLIENT).
        const string ServerHost = "127.0.0.1";
        const int ServerPort = 25862;
        const ushort ServerLogNotifyId = 152;
        const ushort ServerStatusNotifyId = 171;

        public ServerStatusNotify m_svr_infos;
        public object m_lock_svr_infos = new object();
        public System.Windows.Forms.DataVisualization.Charting.Series AverageFpsSeries =
            new System.Windows.Forms.DataVisualization.Charting.Series("FPS");

        public bool m_checkbox_state_normall = true;
        public bool m_checkbox_state_success = true;
        public bool m_checkbox_state_warning = true;
        public bool m_checkbox_state_errorrr = true;

        public IWriteApi m_InfluxDBwriteApi;

        FilterRule m_filter = new FilterRule();
        List<LogDataItem> m_realtime_items = new List<LogDataItem>();
        List<LogDataItem> m_local_items = new List<LogDataItem>();

        public MainWindow()
        {
            InitializeComponent();

            LoadTypeBox.ItemsSource = Enum.GetValues(typeof(LogLoadType));
            LoadTypeBox.SelectedItem = m_filter.load_type;
            ModeBox.ItemsSource = Enum.GetValues(typeof(LogMode));
            ModeBox.SelectedItem = m_filter.mode;
            TypeBox.ItemsSource = Enum.GetValues(typeof(LogType));
            TypeBox.SelectedItem = m_filter.type;
            LogIdBox.Text = m_filter.log_id.ToString();
            NormalBox.IsChecked = m_checkbox_state_normall;
            SuccessBox.IsChecked = m_checkbox_state_success;
            WarningBox.IsChecked = m_checkbox_state_warning;
            ErrorBox.IsChecked = m_checkbox_state_errorrr;

            LoadTypeBox.SelectionChanged += LoadType_Changed;
            ModeBox.SelectionChanged += Filter_Changed;
            TypeBox.SelectionChanged += Filter_Changed;
            LogIdBox.TextChanged += Filter_Changed;
            KeywordBox.TextChanged += Filter_Changed;
            foreach (var box in new[] { ReverseBox, NormalBox, SuccessBox, WarningBox, ErrorBox })
            {
                box.Checked += Filter_Changed;
                box.Unchecked += Filter_Changed;
            }
            SvrStatusButton.Click += (s, e) => new SvrStatus { Owner = this }.Show();

            // InfluxDB is written only when a token is given (INFLUXDB_URL defaults to the local server).
            string token = Environment.GetEnvironmentVariable("INFLUXDB_TOKEN");
            if (!string.IsNullOrEmpty(token))
            {
                string url = Environment.GetEnvironmentVariable("INFLUXDB_URL") ?? "http://localhost:8086";
                m_InfluxDBwriteApi = new InfluxDBClient(url, token).GetWriteApi();
                // The write API sends in batches; disposing it sends what is left.
                Closed += (s, e) => m_InfluxDBwriteApi.Dispose();
            }

            // One FPS point a second from the server's frame time (ms), for SvrStatus's chart.
            var fpsTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            fpsTimer.Tick += (s, e) =>
            {
                lock (m_lock_svr_infos)
                {
                    if (m_svr_infos != null)
                        AverageFpsSeries.Points.AddY(1000 / m_svr_infos.delta_time);
                }
            };
            fpsTimer.Start();

            new Thread(ReceiveServerLog) { IsBackground = true }.Start();
            new Thread(RecordPcPerformance) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Removes the regex special characters from each '|'-separated keyword, so keywords match
        /// literally; a keyword that ends in an allowed class such as 0\d (TextBlockHighlighter.allowedPattern)
        /// keeps its pattern.
        /// </summary>
        public static string RemoveDelimitersRegex(string keywords)
        {
            return string.Join("|", keywords.Split('|').Select(k =>
                TextBlockHighlighter.allowedPattern.IsMatch(k) ? k : Regex.Replace(k, @"[\\^$.()\[\]{}*+?]", "")));
        }

        /// <summary>
        /// The alternation of the trimmed, non-empty '|'-separated keywords.
        /// </summary>
        public static string GetPatternStringForSearch(string keywords)
        {
            return string.Join("|", keywords.Split('|').Select(k => k.Trim()).Where(k => k.Length > 0));
        }

        private void LoadType_Changed(object sender, SelectionChangedEventArgs e)
        {
            if ((LogLoadType)LoadTypeBox.SelectedItem == LogLoadType.Log_Local && !LoadLocalLog())
            {
                LoadTypeBox.SelectedItem = LogLoadType.Log_RealTime;
                return;
            }
            Filter_Changed(sender, e);
        }

        private void Filter_Changed(object sender, RoutedEventArgs e)
        {
            m_filter.load_type = (LogLoadType)LoadTypeBox.SelectedItem;
            m_filter.mode = (LogMode)ModeBox.SelectedItem;
            m_filter.type = (LogType)TypeBox.SelectedItem;
            int.TryParse(LogIdBox.Text, out m_filter.log_id);
            // Keywords are trimmed like the highlight's; none at all is the one empty key that every line holds.
            var keys = KeywordBox.Text.Split('|').Select(k => k.Trim()).Where(k => k.Length > 0).ToArray();
            m_filter.keywords = keys.Length == 0 ? new[] { "" } : keys;
            m_filter.reverse_search = ReverseBox.IsChecked == true;
            m_checkbox_state_normall = NormalBox.IsChecked == true;
            m_checkbox_state_success = SuccessBox.IsChecked == true;
            m_checkbox_state_warning = WarningBox.IsChecked == true;
            m_checkbox_state_errorrr = ErrorBox.IsChecked == true;

            LogList.Items.Clear();
            var items = m_filter.load_type == LogLoadType.Log_Local ? m_local_items : m_realtime_items;
            foreach (var item in items)
                ShowIfPassed(item);
        }

        private void ShowIfPassed(LogDataItem item)
        {
            if (!m_filter.FilterLogByRealTime(item))
                return;
            var tb = new TextBlock { Foreground = ColorOf(item.colorid) };
            TextBlockHighlighter.SetKeywords(tb, KeywordBox.Text);
            TextBlockHighlighter.SetHighlightText(tb, item.log_content);
            LogList.Items.Add(tb);
        }

        // The colour ids are the ConsoleColor values the server logs with.
        private static Brush ColorOf(int colorid)
        {
            switch (colorid)
            {
                case 10: return Brushes.Green;
                case 14: return Brushes.DarkOrange;
                case 12: return Brushes.Red;
                default: return Brushes.Black;
            }
        }

        private void AddRealTimeLog(LogDataItem item)
        {
            m_realtime_items.Add(item);
            if (m_filter.load_type == LogLoadType.Log_RealTime)
            {
                ShowIfPassed(item);
                if (LogList.Items.Count > 0)
                    LogList.ScrollIntoView(LogList.Items[LogList.Items.Count - 1]);
            }
        }

        /// <summary>
        /// Reads the log file the server writes, one line per log: time, logmode, logType, subTypeId,
        /// colorID and the text, separated by tabs. Lines in another form are skipped.
        /// </summary>
        private bool LoadLocalLog()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "log|*.log;*.txt|*|*.*" };
            if (dialog.ShowDialog(this) != true)
                return false;

            m_local_items.Clear();
            // The server may still be writing the file.
            using (var stream = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var f = line.Split(new[] { '\t' }, 6);
                    int logmode, logType, subTypeId, colorID;
                    if (f.Length == 6 && int.TryParse(f[1], out logmode) && int.TryParse(f[2], out logType)
                        && int.TryParse(f[3], out subTypeId) && int.TryParse(f[4], out colorID))
                    {
                        m_local_items.Add(new LogDataItem { log_content = f[0] + " " + f[5], logmode = logmode,
                            log_type = logType, sub_type = subTypeId, colorid = colorID });
                    }
                }
            }
            StatusText.Text = dialog.FileName + ": " + m_local_items.Count;
            return true;
        }

        /// <summary>
        /// Connects to the server's S0 gate and reads its frames (0xF1 ProtoClientHeader of 7 bytes:
        /// prefix, receiver, sender, protoid, datalen; then the body); each ServerLogNotify becomes a
        /// LogDataItem on the window's thread; each ServerStatusNotify becomes m_svr_infos. Reconnects every
        /// second while the server is away.
        /// </summary>
        private void ReceiveServerLog()
        {
            int notifySize = Marshal.SizeOf(typeof(ServerLogNotify));
            int statusSize = Marshal.SizeOf(typeof(ServerStatusNotify));
            while (true)
            {
                try
                {
                    using (var client = new TcpClient(ServerHost, ServerPort))
                    {
                        var stream = client.GetStream();
                        SetStatus("connected " + ServerHost + ":" + ServerPort);
                        var header = new byte[7];
                        while (true)
                        {
                            ReadFull(stream, header);
                            ushort protoid = BitConverter.ToUInt16(header, 3);
                            var body = new byte[BitConverter.ToUInt16(header, 5)];
                            ReadFull(stream, body);
                            if (header[0] == 0xF1 && protoid == ServerStatusNotifyId && body.Length >= statusSize)
                            {
                                var status = ToStruct<ServerStatusNotify>(body);
                                lock (m_lock_svr_infos)
                                    m_svr_infos = status;
                                continue;
                            }
                            if (header[0] != 0xF1 || protoid != ServerLogNotifyId || body.Length < notifySize)
                                continue;

                            var notify = ToStruct<ServerLogNotify>(body);

                            int len = Array.IndexOf(notify.log, (byte)0);
                            var item = new LogDataItem
                            {
                                log_content = notify.time.ToString("F1") + " " + Encoding.UTF8.GetString(notify.log, 0, len < 0 ? notify.log.Length : len),
                                logmode = notify.logmode,
                                log_type = notify.logType,
                                sub_type = notify.subTypeId,
                                colorid = notify.colorID,
                            };
                            Dispatcher.BeginInvoke((Action)(() => AddRealTimeLog(item)));
                        }
                    }
                }
                catch (Exception e)
                {
                    SetStatus("server " + ServerHost + ":" + ServerPort + ": " + e.Message);
                    Thread.Sleep(1000);
                }
            }
        }

        private static T ToStruct<T>(byte[] body)
        {
            var handle = GCHandle.Alloc(body, GCHandleType.Pinned);
            var value = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();
            return value;
        }

        private static void ReadFull(NetworkStream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                    throw new IOException("connection closed");
                read += n;
            }
        }

        private void SetStatus(string text)
        {
            Dispatcher.BeginInvoke((Action)(() => StatusText.Text = text));
        }

        // One sample a second; the counters need two samples one interval apart.
        private void RecordPcPerformance()
        {
            while (true)
            {
                PCMonitorService.RecordPcPerformanceToCSV(this);
                Thread.Sleep(1000);
            }
        }
    }
}
