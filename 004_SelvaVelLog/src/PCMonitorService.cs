/*
 * Samples Windows performance counters (CPU, memory, disk, every network interface present at
 * startup, UDP and TCP rates) and counts the TCP and UDP sockets of two named processes by parsing
 * netstat output. Each call to RecordPcPerformanceToCSV checks free space on the current drive,
 * refreshes the socket counts through GetCMDNetStatus, then appends one CSV row and sends the
 * counter values plus game-server stats to InfluxDB as a single point. The counters, socket counts
 * and file names live in static fields set up once by the static constructor, and the order of
 * pcList fixes the CSV column order. Exceptions go to a separate text file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using InfluxDB.Client;
using InfluxDB.Client.Api.Domain;
using InfluxDB.Client.Writes;
using SelvaVelLog;


/// <summary>
/// All state is static, so every caller shares the same counters, socket counts and output files.
/// </summary>
public static class PCMonitorService
{
    //性能计数对象
    public static List<PerformanceCounter> pcList = new List<PerformanceCounter>();
    public static PerformanceCounter pc_processor = new PerformanceCounter();
    public static PerformanceCounter pc_memory = new PerformanceCounter();
    public static PerformanceCounter pc_disk_read_speed = new PerformanceCounter();
    public static PerformanceCounter pc_disk_write_speed = new PerformanceCounter();
    public static List<PerformanceCounter> pcNetWorkReadList = new List<PerformanceCounter>();
    public static List<PerformanceCounter> pcNetWorkSentList = new List<PerformanceCounter>();
    public static PerformanceCounter pc_udp_rcved_speed = new PerformanceCounter();
    public static PerformanceCounter pc_udp_sent_speed = new PerformanceCounter();
    public static PerformanceCounter pc_tcp_active_connection = new PerformanceCounter();
    public static PerformanceCounter pc_tcp_segment_received_speed = new PerformanceCounter();
    public static PerformanceCounter pc_tcp_segment_sent_speed = new PerformanceCounter();

    /// <summary>
    /// One Process object is reused; each GetCMDNetStatus call starts a fresh cmd.exe with this
    /// StartInfo.
    /// </summary>
    public static Process pro = new Process();
    /// <summary>
    /// Keys are netstat state names plus an OTHER bucket for any state not listed.
    /// </summary>
    public static Dictionary<string, int> adapter_tcpCountDic = new Dictionary<string, int>();
    public static Dictionary<string, int> server_tcpCountDic = new Dictionary<string, int>();
    public static int adapter_udpCount = 0;
    public static int server_udpCount = 0;

    /// <summary>
    /// Collapses each run of whitespace so netstat's padded columns can be split on single commas.
    /// </summary>
    private static Regex reg = new Regex("\\s+", RegexOptions.Compiled);

    public static string pcPerformanceDataFilePath = "./pc_moniter_data/";//性能数据记录目录
    public static string pcPerformanceDataFilePrefix = "pc_performance_data";//性能数据filename前缀
    /// <summary>
    /// Evaluated once when the class initialises, so both file names stay fixed for the life of the
    /// process; hh is the 12-hour field and there is no AM/PM marker.
    /// </summary>
    public static string pcPerformanceDataFileDateString = DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss");
    public static PerformanceCounterCategory netWorkInterfaceCategory = new PerformanceCounterCategory("Network Interface");
    /// <summary>
    /// Drive list is captured once, at class initialisation.
    /// </summary>
    public static DriveInfo[] driveInfos = DriveInfo.GetDrives();

    //异常数据写入txt文件
    public static string exceptionFileName = pcPerformanceDataFilePath + pcPerformanceDataFilePrefix + "_Exception" + pcPerformanceDataFileDateString + ".txt";

    /// <summary>
    /// Pattern is directory + prefix + timestamp + ".csv"; the exception file puts "_Exception"
    /// between prefix and timestamp and ends in ".txt".
    /// </summary>
    public static string dataFileName = pcPerformanceDataFilePath + pcPerformanceDataFilePrefix + pcPerformanceDataFileDateString + ".csv";

    /// <summary>
    /// TIME_WAIT sockets on these endpoints are counted for the server by address, before any PID
    /// check in GetCMDNetStatus.
    /// </summary>
    public static List<string> serverTcpIpList = new List<string> { "127.0.0.1:54998" };

    private static MainWindow mainWindow;

    /// <summary>
    ///性能计数对象初始化：类型、机器名、类别名、实例名（如果类别名能在计数器里计多种实例，就要赋实例名）
    ///添加计数：类型对象，类别名，实例名（用来获取不确定数量的网口实例名称，赋值给计数器里的实例名）
    ///启动cmd
    ///
    ///ps：没有实例名，就获取不到性能计数，无论机器名取本机或“.”
    /// </summary>
    static PCMonitorService()
    {
        pc_processor.CategoryName = "Processor";
        pc_processor.CounterName = "% Processor Time";
        pc_processor.InstanceName = "_Total";
        pc_processor.MachineName = ".";

        pc_memory.CategoryName = "Memory";
        pc_memory.CounterName = "% Committed Bytes In Use"; //"Committed Bytes"----mb ;"% Committed Bytes In Use" ----%
        pc_memory.MachineName = ".";

        pc_disk_read_speed.CategoryName = "PhysicalDisk";
        pc_disk_read_speed.CounterName = "% Disk Read Time";
        pc_disk_read_speed.InstanceName = "_Total";
        pc_disk_read_speed.MachineName = ".";

        pc_disk_write_speed.CategoryName = "PhysicalDisk";
        pc_disk_write_speed.CounterName = "% Disk Write Time";
        pc_disk_write_speed.InstanceName = "_Total";
        pc_disk_write_speed.MachineName = ".";

        pc_udp_rcved_speed.CategoryName = "UDPv4";
        pc_udp_rcved_speed.CounterName = "Datagrams Received/sec";
        pc_udp_rcved_speed.MachineName = ".";

        pc_udp_sent_speed.CategoryName = "UDPv4";
        pc_udp_sent_speed.CounterName = "Datagrams Sent/sec";
        pc_udp_sent_speed.MachineName = ".";

        pc_tcp_segment_received_speed.CategoryName = "TCPv4";
        pc_tcp_segment_received_speed.CounterName = "Segments Received/sec";
        pc_tcp_segment_received_speed.MachineName = ".";

        pc_tcp_segment_sent_speed.CategoryName = "TCPv4";
        pc_tcp_segment_sent_speed.CounterName = "Segments Sent/sec";
        pc_tcp_segment_sent_speed.MachineName = ".";

        pcList.Add(pc_processor);
        pcList.Add(pc_memory);
        pcList.Add(pc_disk_read_speed);
        pcList.Add(pc_disk_write_speed);

        // The interfaces present when the class initialises fix the number of network columns;
        // adapters added later get no counters.
        foreach (String netWorkRealName in netWorkInterfaceCategory.GetInstanceNames())
        {
            PerformanceCounter pcNetWorkRead = new PerformanceCounter();
            PerformanceCounter pcNetWorkSent = new PerformanceCounter();

            pcNetWorkRead.CategoryName = "Network Interface";
            pcNetWorkRead.CounterName = "Bytes Received/sec";
            pcNetWorkRead.MachineName = ".";
            pcNetWorkRead.InstanceName = netWorkRealName;

            pcNetWorkSent.CategoryName = "Network Interface";
            pcNetWorkSent.CounterName = "Bytes sent/sec";
            pcNetWorkSent.MachineName = ".";
            pcNetWorkSent.InstanceName = netWorkRealName;

            pcList.Add(pcNetWorkRead);
            pcList.Add(pcNetWorkSent);

            pcNetWorkReadList.Add(pcNetWorkRead);
            pcNetWorkSentList.Add(pcNetWorkSent);
        }

        pcList.Add(pc_udp_rcved_speed);
        pcList.Add(pc_udp_sent_speed);
        pcList.Add(pc_tcp_segment_received_speed);
        pcList.Add(pc_tcp_segment_sent_speed);

        // Redirected stdin/stdout with no window lets GetCMDNetStatus type a command into cmd.exe
        // and read its output line by line.
        pro.StartInfo.FileName = "cmd.exe";
        pro.StartInfo.UseShellExecute = false;
        pro.StartInfo.RedirectStandardInput = true;
        pro.StartInfo.RedirectStandardOutput = true;
        pro.StartInfo.RedirectStandardError = true;
        pro.StartInfo.CreateNoWindow = true;

        // Both dictionaries receive the same five keys in the same order, which the paired
        // Adapter/SelvaVel CSV columns rely on.
        adapter_tcpCountDic.Add("ESTABLISHED", 0);
        adapter_tcpCountDic.Add("LISTENING", 0);
        adapter_tcpCountDic.Add("CLOSE_WAIT", 0);
        adapter_tcpCountDic.Add("TIME_WAIT", 0);
        adapter_tcpCountDic.Add("OTHER", 0);

        server_tcpCountDic.Add("ESTABLISHED", 0);
        server_tcpCountDic.Add("LISTENING", 0);
        server_tcpCountDic.Add("CLOSE_WAIT", 0);
        server_tcpCountDic.Add("TIME_WAIT", 0);
        server_tcpCountDic.Add("OTHER", 0);
    }

    /// <summary>
    /// Keys are snapshotted with ToArray so each value can be reassigned without enumerating the
    /// live key collection.
    /// </summary>
    private static void clearConnectionsCount()
    {
        adapter_udpCount = 0;
        server_udpCount = 0;

        foreach (string key in adapter_tcpCountDic.Keys.ToArray()) adapter_tcpCountDic[key] = 0;
        foreach (string key in server_tcpCountDic.Keys.ToArray()) server_tcpCountDic[key] = 0;
    }

    /// <summary>
    /// 获取指定进程的tcp连接状态
    /// </summary>
    public static void GetCMDNetStatus()
    {
        string adapter_proName = "AdapterSvrS0";
        string server_proName = "SelvaVel";

        Process[] adapter_ps = System.Diagnostics.Process.GetProcessesByName(adapter_proName);
        Process[] server_ps = System.Diagnostics.Process.GetProcessesByName(server_proName);

        // Returning here skips clearConnectionsCount, so the next CSV row repeats the counts from
        // the previous successful call.
        if (adapter_ps.Length == 0 && server_ps.Length == 0) { return; }

        // Only the first process found for each name is tracked; a missing process yields an empty
        // PID.
        string adapter_pid = adapter_ps.Length == 0 ? "" : adapter_ps[0].Id.ToString();
        string server_pid = server_ps.Length == 0 ? "" : server_ps[0].Id.ToString();
        // findstr treats space-separated words as alternatives, so with PIDs 1234 and 5678 the
        // filter is "1234 5678 TIME_WAIT" and keeps lines containing any of them.
        string runString = "netstat -ano | findstr \"" + adapter_pid + " " + server_pid + " TIME_WAIT\"";

        pro.Start();
        pro.StandardInput.WriteLine(runString);
        // Sending exit ends cmd.exe, which closes stdout so ReadLine returns null and the loop
        // below terminates.
        pro.StandardInput.WriteLine("exit");
        String line = null;
        // Counts are zeroed only after cmd.exe has started and just before parsing, so each call
        // fully replaces them.
        clearConnectionsCount();

        while ((line = pro.StandardOutput.ReadLine()) != null)
        {
            line = line.Trim();
            if(line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
            {
                line = reg.Replace(line, ",");
                string[] strArr = line.Split(',');
                // TIME_WAIT to or from a listed server endpoint is counted for the server whatever
                // PID the line shows.
                if ((serverTcpIpList.Contains(strArr[1]) || serverTcpIpList.Contains(strArr[2])) && "TIME_WAIT".Equals(strArr[3])) ++server_tcpCountDic["TIME_WAIT"];
                else if (strArr[4].Equals(adapter_pid))
                {
                    // A state outside the four named keys, such as SYN_SENT, is counted under
                    // OTHER.
                    if (adapter_tcpCountDic.ContainsKey(strArr[3])) ++adapter_tcpCountDic[strArr[3]];
                    else ++adapter_tcpCountDic["OTHER"];
                }
                else if (strArr[4].Equals(server_pid))
                {
                    if (server_tcpCountDic.ContainsKey(strArr[3])) ++server_tcpCountDic[strArr[3]];
                    else ++server_tcpCountDic["OTHER"];
                }
            }
            else if(line.StartsWith("UDP", StringComparison.OrdinalIgnoreCase))
            {
                line = reg.Replace(line, ",");
                string[] strArr = line.Split(',');
                if (strArr[3] == adapter_pid) ++adapter_udpCount;
                else ++server_udpCount;
            }
        }
    }

    //******************* 日志信息处理
    /// <summary>
    /// 1. 记录文件（csv文件）不存在时新建并写入表头
    /// 2. 读取性能对象数据
    /// 3. 将数据以csv格式写入记录文件，并写入数据库
    /// 
    /// 文件用本地时间
    /// </summary>
    private static void WritePerformanceDataToCSVForNow(MainWindow mainWindow)
    {
        // Keyed by counter name, and every interface's read counter shares one name (likewise
        // sent), so the point gets only the last interface's value for each.
        Dictionary<string, float> pcList_resultDict = new Dictionary<string, float>();

        if (!System.IO.Directory.Exists(pcPerformanceDataFilePath))
            System.IO.Directory.CreateDirectory(pcPerformanceDataFilePath);

        string fileName = dataFileName;
        // The header is written only when the file is missing; as the file name is fixed per
        // process, that is the first call.
        if (!System.IO.File.Exists(fileName))
        {
            System.IO.FileStream fs = new
            System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            StringBuilder sb_items = new StringBuilder();
            sb_items.Append("time,");
            foreach (var pcCounter in pcList)
            {
                // Interface counters share counter names, so the instance name is appended to keep
                // their header columns distinct.
                if (pcCounter.CategoryName.Equals("Network Interface")) //网卡读/写需要拼接网卡名称以区分
                    sb_items.Append(pcCounter.CounterName + "/" + pcCounter.InstanceName).Append(",");
                else sb_items.Append(pcCounter.CounterName).Append(",");
            }

            // Header and value rows both iterate server_tcpCountDic.Keys, pairing Adapter and
            // SelvaVel columns per state, so the two dictionaries must keep identical keys or
            // columns shift.
            foreach (var key in server_tcpCountDic.Keys)
            {
                sb_items.Append("Adapter_TCP_" + key + ",");
                sb_items.Append("SelvaVel_TCP_" + key + ",");
            }

            // Header order here must match the value row: per-counter columns, paired TCP state
            // columns, the two UDP counts, then the game-server fields.
            sb_items.Append("Adapter_UDP_LISTENING,SelvaVel_UDP_LISTENING");

            //新增游戏服务器状态
            sb_items.Append(",Role_Count,Timer_Count,Curr_State,Time_Left,FPS(100ms),QPS(100ms),RPS(100ms)");

            sw.WriteLine(sb_items);
            sw.Flush();
            sw.Close();
            fs.Close();
        }

        // Opened in append mode, so every call adds one line after the header.
        System.IO.StreamWriter outputStreamWriter = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.Default);
        StringBuilder sb_values = new StringBuilder();
        sb_values.Append(DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:ffff") + ",");

        foreach (var pcCounter in pcList)
        {
            // NextValue on a rate or percentage counter needs two samples, so the first row after
            // startup holds 0 for those columns.
            float resultData = pcCounter.NextValue();
            pcList_resultDict[pcCounter.CounterName] = resultData;
            sb_values.Append(resultData.ToString()).Append(",");
        }

        foreach (var key in server_tcpCountDic.Keys)
        {
            sb_values.Append(adapter_tcpCountDic[key].ToString() + ",");
            sb_values.Append(server_tcpCountDic[key].ToString() + ",");
        }

        sb_values.Append(adapter_udpCount.ToString() + "," + server_udpCount.ToString());

        //存入pointdata
        var point = PointData
                .Measurement("SelvaVelPC")
                .Timestamp(DateTime.UtcNow, WritePrecision.Ns);

        //添加性能计数器的数据
        foreach (var kvpair in pcList_resultDict)
        {
            point = point.Field(kvpair.Key, kvpair.Value);
        }

        // m_svr_infos is read under the window's lock so all seven values in one row come from the
        // same snapshot.
        lock (mainWindow.m_lock_svr_infos)
        {
            if (mainWindow.m_svr_infos != null)
            {

                sb_values.Append("," + mainWindow.m_svr_infos.role_count);

                point = point.Field("Role_Count", mainWindow.m_svr_infos.role_count);

                sb_values.Append("," + mainWindow.m_svr_infos.timer_count);

                point = point.Field("Timer_Count", mainWindow.m_svr_infos.timer_count);

                sb_values.Append("," + mainWindow.m_svr_infos.curr_state);
                sb_values.Append("," + mainWindow.m_svr_infos.time_left);

                //FPS
                int fps = Convert.ToInt32(1000 / mainWindow.m_svr_infos.delta_time);

                sb_values.Append("," + fps);

                point = point.Field("FPS", fps);

                sb_values.Append("," + mainWindow.m_svr_infos.qps);

                //存储QPS
                point = point.Field("Qps", mainWindow.m_svr_infos.qps);

                sb_values.Append("," + mainWindow.m_svr_infos.rps);

                //存储RPS
                point = point.Field("Rps", mainWindow.m_svr_infos.rps);
            }
        }

        // The CSV row is written and closed before the DB write, so it is kept even if WritePoint
        // throws.
        outputStreamWriter.WriteLine(sb_values);
        outputStreamWriter.Flush();
        outputStreamWriter.Close();

        //将数据集写入DB
        var influxDBwriteApi = mainWindow.m_InfluxDBwriteApi;

        if (influxDBwriteApi != null)
        {
            // The point goes to the bucket and organisation passed as literals; when
            // m_InfluxDBwriteApi is null only the CSV gets the row.
            influxDBwriteApi.WritePoint(point, "DataCenter", "Robomaster");

            Console.WriteLine("Data written successfully.");
        }
    }

    /// <summary>
    /// Creates the exception file with a one-line heading on first use, then appends a timestamp,
    /// the base exception's message and its stack trace.
    /// </summary>
    public static void OutPutExceptionToFile(Exception e)
    {
        if (!System.IO.Directory.Exists(pcPerformanceDataFilePath))
            System.IO.Directory.CreateDirectory(pcPerformanceDataFilePath);

        string fileName = exceptionFileName;

        if (!System.IO.File.Exists(fileName))
        {
            System.IO.FileStream fs = new
            System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            StringBuilder sb_items = new StringBuilder();
            sb_items.Append("PC Moniter Exceptions:");

            sw.WriteLine(sb_items);
            sw.Flush();
            sw.Close();
            fs.Close();
        }

        System.IO.StreamWriter outputStreamWriter = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.Default);

        StringBuilder strBuilder = new StringBuilder();

        strBuilder.Append(DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:ffff :\n"));
        // GetBaseException returns the innermost exception, so the root cause is logged instead of
        // any wrapper.
        Exception baseExc = e.GetBaseException();

        if (baseExc == null) baseExc = e;
        if (baseExc.Message != null) strBuilder.Append("错误原因 : \n").Append(baseExc.Message).Append("\n");
        if (baseExc.StackTrace != null) strBuilder.Append(baseExc.StackTrace).Append("\n");

        outputStreamWriter.WriteLine(strBuilder);
        outputStreamWriter.Flush();
        outputStreamWriter.Close();
    }

    public static void RecordPcPerformanceToCSV(MainWindow mainWindow)
    {
        try
        {
            // Takes the drive root from the working directory, such as "C:\", to compare with
            // DriveInfo.Name, which uses the same form.
            string curDriver = System.Environment.CurrentDirectory.Substring(0, 3);

            driveInfos.ToList().ForEach(item =>
            {
                if (item.IsReady)
                {
                    if (item.Name == curDriver)
                    {
                        // Integer division turns bytes into whole megabytes: 104857600 bytes gives
                        // 100.
                        double curAvailableFreeSpace = item.AvailableFreeSpace / 1024 / 1024;
                        // Below 100 MB a note is appended to the exception file; the netstat scan
                        // and row write below still run.
                        if (curAvailableFreeSpace < 100)
                        {
                            System.IO.StreamWriter outputStreamWriter = new System.IO.StreamWriter(
                                exceptionFileName, true, System.Text.Encoding.Default);

                            outputStreamWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss:ffff ") + ":磁盘可用空间小于100M，暂停性能监控");

                            outputStreamWriter.Flush();
                            outputStreamWriter.Close();
                        }
                    }
                }
            });
            // Socket counts are refreshed first so the row written next reads this call's counts.
            GetCMDNetStatus();
            WritePerformanceDataToCSVForNow(mainWindow);
        }
        catch (Exception e)
        {
            // Any failure in the disk check, netstat parsing, counter reads or file and DB writes
            // ends the call here, and that row is not written.
            OutPutExceptionToFile(e);
        }
    }
}
