/*
 * Mirrors SQL text from a Lua layer into three places: an appended local backup file, a copy of
 * that file in a second directory, and a MySQL database. The enqueue methods feed a concurrent
 * queue. A background thread started by Init drains the queue in chunks of up to 500 into the
 * backup file and keeps the statements in memory. When NotifyComplete sets a signal, the thread
 * copies the file, runs everything in ordered 500-statement transactions with up to three
 * attempts, and writes unrun statements to a "_failed" file. SetBackupInfo must name the file
 * first, because the file steps do nothing while the name is empty. Shutdown stops the loop, and
 * the thread flushes what remains before closing the connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySql.Data.MySqlClient;

/// <summary>
/// MySQL 增量同步服务
/// 接收 Lua 层产生的 SQL 语句，
/// 写入本地 sqlbackup 文件（完整备份）和远程 MySQL 数据库（镜像同步）
/// </summary>
public class MySqlSyncService
{
    // 线程安全的 SQL 队列
    private readonly ConcurrentQueue<string> m_sqlQueue = new ConcurrentQueue<string>();

    // 本地备份文件写入锁（保护 m_backupSqlName 读写安全）
    private readonly object m_backupLock = new object();

    // 同步完成信号
    private readonly ManualResetEventSlim m_completeSignal = new ManualResetEventSlim(false);

    // 控制表可用性标志
    private volatile bool m_batchLogTableAvailable = true;
    /// <summary>
    /// Both table flags start true and turn false when a create, insert or lookup on their control
    /// table throws. Only EnsureControlTables, run from TryConnectAndInit, sets them back to true.
    /// </summary>
    private volatile bool m_errorLogTableAvailable = true;

    // 已知失败表名集合（整表跳过机制）
    private Dictionary<string, FailedTableInfo> m_failedTables = new Dictionary<string, FailedTableInfo>();

    // 失败 SQL 缓冲
    private List<string> m_failedSqlStatements = new List<string>();

    // 配置信息
    private string m_connectionString;
    /// <summary>
    /// Address and database name joined as "addr/db", used only in connection-failure log lines.
    /// </summary>
    private string m_targetAddr;
    /// <summary>
    /// Written by Init. While it is false, every enqueue method returns without queueing, so calls
    /// made before Init or with sync disabled are dropped.
    /// </summary>
    private volatile bool m_enabled;

    // 工作线程
    private Thread m_syncThread;
    /// <summary>
    /// Cleared by Shutdown. The loop checks it once per pass, so the worker exits only after the
    /// current pass, including any batch retries, has finished.
    /// </summary>
    private volatile bool m_running;

    // MySQL 连接
    private MySqlConnection m_connection;
    /// <summary>
    /// Whether m_connection is believed open. The reconnect timer and the complete-cycle branch
    /// both branch on it, and CloseConnection always clears it.
    /// </summary>
    private volatile bool m_connected;

    // 统计信息
    private long m_totalEnqueued;
    /// <summary>
    /// Changed with Interlocked, so Shutdown on another thread can read the totals for its summary
    /// line.
    /// </summary>
    private long m_totalExecuted;
    /// <summary>
    /// Counts failed plus skipped statements per batch, or every accumulated statement when a cycle
    /// runs without a connection.
    /// </summary>
    private long m_totalFailed;
    /// <summary>
    /// Incremented by one for each batch found already committed, whatever that batch's statement
    /// count.
    /// </summary>
    private long m_totalSkippedDup;   // 因批次去重跳过的语句数

    // 备份文件名（Lua 层每次生成备份时设置）
    private volatile string m_backupSqlName;

    // 批次序号（用于批次标识）
    private long m_batchSeq;

    // MySQL 执行批次大小
    private const int BATCH_SIZE = 500;

    // 线程休眠间隔（ms）
    private const int IDLE_SLEEP_MS = 100;

    // 错误重试间隔（ms）
    private const int ERROR_RETRY_SLEEP_MS = 3000;

    // 单批最大重试次数
    private const int MAX_RETRY_PER_BATCH = 3;

    // 断线重连间隔（ms）
    private const int RECONNECT_INTERVAL_MS = 15000;

    // 本地 RM 服务器备份目录
    private static readonly string LOCAL_BACKUP_DIR = ".\\sqlbackup\\".Replace('\\', Path.DirectorySeparatorChar);

    // 远程备份目录
    private static readonly string REMOTE_BACKUP_DIR = "c:\\rmdata\\sqlbackup\\".Replace('\\', Path.DirectorySeparatorChar);

    // 失败文件子目录
    private const string FAILED_SQL_SUBDIR = "failed";

    // 批次控制表 DDL
    private const string CREATE_BATCH_LOG_TABLE_SQL =
        "CREATE TABLE IF NOT EXISTS `_mysql_sync_batch_log` (" +
        "  `id`         BIGINT       NOT NULL AUTO_INCREMENT," +
        "  `batch_id`   VARCHAR(256) NOT NULL," +
        "  `stmt_count` INT          NOT NULL DEFAULT 0," +
        "  `created_at` DATETIME     NOT NULL," +
        "  PRIMARY KEY (`id`)," +
        "  UNIQUE KEY `uk_batch_id` (`batch_id`)" +
        ") ENGINE=InnoDB AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_bin " +
        "COMMENT='MySQL sync batch dedup log';";

    // 异常日志控制表 DDL
    private const string CREATE_ERROR_LOG_TABLE_SQL =
        "CREATE TABLE IF NOT EXISTS `_mysql_sync_error_log` (" +
        "  `id`            BIGINT       NOT NULL AUTO_INCREMENT," +
        "  `backup_file`   VARCHAR(256) NOT NULL," +
        "  `table_name`    VARCHAR(128) NOT NULL," +
        "  `error_message` VARCHAR(512) NOT NULL," +
        "  `failed_count`  INT          NOT NULL DEFAULT 0," +
        "  `created_at`    DATETIME     NOT NULL," +
        "  PRIMARY KEY (`id`)," +
        "  UNIQUE KEY `uk_file_table` (`backup_file`, `table_name`)" +
        ") ENGINE=InnoDB AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_bin " +
        "COMMENT='MySQL sync error log for manual recovery';";

    /// <summary>
    /// 初始化同步服务
    /// </summary>
    public void Init()
    {
        // If the switch is off, nothing else initialises: no directories are created, no thread
        // starts, and the enqueue methods stay no-ops.
        m_enabled = GameSystemManagerConfig.MySqlEnabled;

        if (!m_enabled)
        {
            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL sync is DISABLED by config.");
            return;
        }

        string dbAddr = GameSystemManagerConfig.MySqlAddr;
        string dbUser = GameSystemManagerConfig.MySqlUser;
        string dbPass = GameSystemManagerConfig.MySqlPass;
        string dbName = GameSystemManagerConfig.MySqlDb;

        // User and password may be empty; only a missing address or database name disables sync.
        if (string.IsNullOrEmpty(dbAddr) || string.IsNullOrEmpty(dbName))
        {
            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL config incomplete, sync DISABLED.");
            m_enabled = false;
            return;
        }

        string host = dbAddr;
        string port = "3306";

        // Splits on the last colon, so "db.local:3307" yields host "db.local" and port "3307".
        // With no colon, or a colon at index 0, the whole string is the host and the port stays
        // 3306.
        int colonIdx = dbAddr.LastIndexOf(':');
        if (colonIdx > 0)
        {
            host = dbAddr.Substring(0, colonIdx);
            port = dbAddr.Substring(colonIdx + 1);
        }

        m_targetAddr = dbAddr + "/" + dbName;
        // AllowBatch=True lets a single queued string holding several ';'-separated statements run
        // as one command. The connect timeout is 10 seconds.
        m_connectionString =
            "Server=" + host +
            ";Port=" + port +
            ";Database=" + dbName +
            ";User=" + dbUser +
            ";Password=" + dbPass +
            ";CharSet=utf8;AllowBatch=True;SslMode=Disabled;ConnectionTimeout=10;";

        Shell.LogSuc_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] MySQL sync ENABLED. Target: {0}/{1}", dbAddr, dbName);

        // Both local directories are created up front so the first backup append and failed-file
        // write find them. The remote directory is created only when a copy runs.
        if (!Directory.Exists(LOCAL_BACKUP_DIR))
        {
            Directory.CreateDirectory(LOCAL_BACKUP_DIR);
        }
        string localFailedDir = Path.Combine(LOCAL_BACKUP_DIR, FAILED_SQL_SUBDIR);
        if (!Directory.Exists(localFailedDir))
        {
            Directory.CreateDirectory(localFailedDir);
        }
        // Reset before connecting so that EnsureControlTables starts with both control tables
        // assumed usable and batch numbering starts at 1.
        m_batchSeq = 0;
        m_batchLogTableAvailable = true;
        m_errorLogTableAvailable = true;
        m_connected = false;

        // A failed first connect is not fatal. m_connected stays false, the loop retries every 15
        // s, and statements still reach the backup file meanwhile.
        TryConnectAndInit();

        m_running = true;
        m_syncThread = new Thread(SyncLoop);
        m_syncThread.Name = "MySqlSyncThread";
        // Runs as a background thread, so the process can exit even if Shutdown is never called.
        m_syncThread.IsBackground = true;
        m_syncThread.Start();
    }

    /// <summary>
    /// 关闭同步服务
    /// </summary>
    public void Shutdown()
    {
        // The signal is set as well, so a pass already past the running check treats the
        // accumulated statements as a complete cycle. Otherwise FlushRemaining on the worker
        // handles them.
        m_running = false;
        m_completeSignal.Set();

        if (m_syncThread != null && m_syncThread.IsAlive)
        {
            // Join is capped at 5 s; if the final flush takes longer, the thread keeps the
            // connection and closes it itself when it exits.
            m_syncThread.Join(5000);
        }

        // Closing while the worker is still alive could remove the connection from under a batch
        // in progress, so it is closed here only once the thread has ended.
        if (m_syncThread == null || !m_syncThread.IsAlive)
        {
            CloseConnection();
        }

        // Remaining is the queue count at this moment and can be non-zero while the worker is
        // still flushing.
        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Shutdown. Enqueued:{0} Executed:{1} Failed:{2} SkippedDup:{3} Remaining:{4}",
            m_totalEnqueued, m_totalExecuted, m_totalFailed, m_totalSkippedDup, m_sqlQueue.Count);
    }

    /// <summary>
    /// 接收 Lua 层传来的备份文件名
    /// </summary>
    public void SetBackupInfo(string sqlName)
    {
        // Every reader on the sync thread copies the name under the same lock before using it.
        lock (m_backupLock)
        {
            m_backupSqlName = sqlName;
        }
        // Discards a complete signal the loop has not yet consumed. A NotifyComplete issued before
        // this call therefore triggers no cycle; the next one does.
        m_completeSignal.Reset();
        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Backup info set: {0}", sqlName);
    }

    /// <summary>
    /// 接收来自 Lua 的单条 SQL
    /// </summary>
    public void EnqueueSql(string sql)
    {
        if (!m_enabled || string.IsNullOrEmpty(sql))
        {
            return;
        }

        // Stored exactly as passed, with no trimming or added line break. The backup file receives
        // these strings concatenated.
        m_sqlQueue.Enqueue(sql);
        // Incremented atomically because callers may run on a thread other than the worker.
        System.Threading.Interlocked.Increment(ref m_totalEnqueued);
    }

    /// <summary>
    /// 接收来自 Lua 的 encoded SQL（记录表名用于去重过滤）
    /// </summary>
    public void EnqueueEncodedSql(string sql)
    {
        if (!m_enabled || string.IsNullOrEmpty(sql))
        {
            return;
        }

        // 从 SQL 中提取表名，记录到 encoded 表名集合
        string tableName = ExtractTableName(sql);
        // A statement with no INSERT INTO match is still queued but records no name.
        if (tableName != null)
        {
            // The set ignores case, so a name recorded as "Bag" also filters batch lines that
            // insert into "BAG".
            m_encodedTables.Add(tableName);
        }

        m_sqlQueue.Enqueue(sql);
        System.Threading.Interlocked.Increment(ref m_totalEnqueued);
    }

    /// <summary>
    /// 接收来自 Lua 的批量 SQL（编码模式：整段文本传入，C# 按行拆分）
    /// 跳过已被 EnqueueEncodedSql 入队的表名
    /// </summary>
    public void EnqueueBatch(string sqlBatch)
    {
        if (!m_enabled || string.IsNullOrEmpty(sqlBatch))
        {
            return;
        }

        // Splits on '\n' only. Trim then removes any trailing '\r' and other whitespace, so each
        // line is queued without a line break, and blank lines are dropped.
        string[] lines = sqlBatch.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length <= 0)
            {
                continue;
            }

            // 去重：跳过已在编码队列中存在的表名对应的 SQL
            if (m_encodedTables.Count > 0)
            {
                // Only INSERT lines can be filtered. Any other statement, or an insert into a
                // table not sent through EnqueueEncodedSql since the last NotifyComplete, is
                // queued. Example: after EnqueueEncodedSql("INSERT INTO `Bag` ..."), a batch line
                // "insert into bag ..." is skipped.
                string tableName = ExtractTableName(line);
                if (tableName != null && m_encodedTables.Contains(tableName))
                {
                    continue;
                }
            }

            m_sqlQueue.Enqueue(line);
            System.Threading.Interlocked.Increment(ref m_totalEnqueued);
        }
    }

    /// <summary>
    /// 通知完整 SQL dump 已全部写入（Lua 调用）
    /// </summary>
    public void NotifyComplete()
    {
        // Only sets the flag and returns before any MySQL work. The loop acts on it on a later
        // pass that finds the queue empty.
        m_completeSignal.Set();

        // 清空编码表名集合，准备下一轮存档
        m_encodedTables.Clear();

        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Received complete signal from Lua.");
    }

    /// <summary>
    /// 获取当前 SQL 队列积压数量
    /// </summary>
    public int GetPendingCount()
    {
        // Counts only strings still in the queue. Statements already drained but waiting for the
        // complete cycle sit in the loop's own list and are not included.
        return m_sqlQueue.Count;
    }

    /// <summary>
    /// 同步工作线程主循环
    /// </summary>
    private void SyncLoop()
    {
        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Sync thread started.");

        // Collects every drained statement across passes until a complete cycle or exit, so one
        // cycle's MySQL run covers everything queued since the previous cycle.
        List<string> allSqlStatements = new List<string>();
        // Starts at zero elapsed, so after a failed connect in Init the first retry waits the full
        // 15 s.
        System.Diagnostics.Stopwatch reconnectTimer = System.Diagnostics.Stopwatch.StartNew();

        while (m_running)
        {
            try
            {
                // === 阶段 0: 断线重连检查 ===
                if (!m_connected && reconnectTimer.ElapsedMilliseconds >= RECONNECT_INTERVAL_MS)
                {
                    // Restarting before connecting spaces attempts 15 s apart from start to start,
                    // however long the connect itself takes.
                    reconnectTimer.Restart();
                    TryConnectAndInit();
                }

                // === 阶段 1: 排空队列 ===
                if (!m_sqlQueue.IsEmpty)
                {
                    List<string> drainBatch = new List<string>();
                    string sql;
                    // Takes at most 500 per pass. The continue below then loops back without
                    // sleeping, so a large backlog reaches the file as back-to-back 500-statement
                    // appends.
                    while (drainBatch.Count < BATCH_SIZE && m_sqlQueue.TryDequeue(out sql))
                    {
                        drainBatch.Add(sql);
                    }

                    if (drainBatch.Count > 0)
                    {
                        // The file write comes before and independent of MySQL, so the backup
                        // holds these statements even if the database run later fails.
                        WriteToBackupFile(drainBatch);
                        allSqlStatements.AddRange(drainBatch);
                    }

                    // Phase 2 is only reached on a pass that finds the queue empty.
                    continue;
                }

                // === 阶段 2: 收到完整 dump 信号 → 全量写入 ===
                if (m_completeSignal.IsSet)
                {
                    // Reset before the work starts, so a NotifyComplete that arrives during
                    // execution starts the next cycle.
                    m_completeSignal.Reset();

                    // 把阶段 1 残留的队列内容也纳入本次处理
                    List<string> remainBatch = new List<string>();
                    string sql;
                    // Unlike phase 1 this drain is unbounded, so everything queued up to this
                    // point joins the cycle.
                    while (m_sqlQueue.TryDequeue(out sql))
                    {
                        remainBatch.Add(sql);
                    }
                    if (remainBatch.Count > 0)
                    {
                        WriteToBackupFile(remainBatch);
                        allSqlStatements.AddRange(remainBatch);
                    }

                    // 复制备份文件到远程目录
                    CopyBackupFile();

                    // 写入 MySQL（带重试，隔离失败）
                    if (m_connected)
                    {
                        // 每轮开始前重置失败跟踪（避免残留表间相互影响）
                        m_failedTables.Clear();
                        m_failedSqlStatements.Clear();

                        // Runs the accumulated statements in queue order. Failures collect in
                        // m_failedTables and m_failedSqlStatements for the two steps below.
                        ExecuteAllToMySQL(allSqlStatements);

                        // 不依赖控制表的异常日志汇总
                        FlushErrorLog();

                        // Writes the statements that did not run, replacing the failed file for
                        // the current backup name.
                        WriteFailedSqlFile();
                        m_failedSqlStatements.Clear();
                    }
                    else
                    {
                        // 无 MySQL：跳过 MySQL 执行，本地备份文件已保底
                        m_failedSqlStatements.Clear();
                        // With no connection, every accumulated statement is treated as failed and
                        // goes to the failed file.
                        m_failedSqlStatements.AddRange(allSqlStatements);
                        WriteFailedSqlFile();
                        m_failedSqlStatements.Clear();
                        Interlocked.Add(ref m_totalFailed, allSqlStatements.Count);
                        Shell.LogError_Game(LogType.Log_GameProc, 0,
                            "[MySqlSync] MySQL unavailable, {0} statements skipped (local backup exists).", allSqlStatements.Count);
                    }

                    // Cleared in both branches, so no statement is carried into a later cycle.
                    // Those that did not run survive only in the backup and failed files.
                    allSqlStatements.Clear();

                    Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                        "[MySqlSync] Complete cycle finished. Enqueued:{0} Executed:{1} Failed:{2} SkippedDup:{3}",
                    m_totalEnqueued, m_totalExecuted, m_totalFailed, m_totalSkippedDup);
                }

                // Reached on idle passes and after a complete cycle; a drain pass skips it through
                // continue.
                Thread.Sleep(IDLE_SLEEP_MS);
            }
            catch (Exception ex)
            {
                Shell.LogError_Game(LogType.Log_GameProc, 0,
                    "[MySqlSync] Unexpected error in sync loop: {0}", ex.Message);
                // allSqlStatements is kept, so anything drained before the error is still part of
                // the next cycle or the final flush.
                Thread.Sleep(ERROR_RETRY_SLEEP_MS);
            }
        }

        // 线程退出前尽可能写入剩余数据
        FlushRemaining(allSqlStatements);
        CloseConnection();

        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Sync thread exited.");
    }

    /// <summary>
    /// 退出前刷出剩余数据
    /// </summary>
    private void FlushRemaining(List<string> allSqlStatements)
    {
        // 排空队列
        List<string> drained = new List<string>();
        {
            string sql;
            // Final drain after the loop has stopped; strings enqueued after this point are not
            // processed.
            while (m_sqlQueue.TryDequeue(out sql))
            {
                drained.Add(sql);
            }
        }
        // Appended after any statements left from an unfinished cycle, keeping queue order for the
        // MySQL run.
        allSqlStatements.AddRange(drained);

        // Returns when the loop ended right after a cycle with nothing left in the queue.
        if (allSqlStatements.Count == 0)
        {
            return;
        }

        // Only the newly drained statements are appended to the backup, because those carried in
        // allSqlStatements were written when phase 1 drained them.
        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Flushing {0} remaining SQL statements...", allSqlStatements.Count);

        // 先写本地备份文件（无论 MySQL 是否可用，本地备份始终写入）
        WriteToBackupFile(drained);

        // 复制到远程目录
        CopyBackupFile();

        // 写入 MySQL
        if (m_connected)
        {
            // Same sequence as a complete cycle: reset failure tracking, execute, record table
            // errors, write the failed file.
            m_failedTables.Clear();
            m_failedSqlStatements.Clear();

            ExecuteAllToMySQL(allSqlStatements);

            FlushErrorLog();

            WriteFailedSqlFile();
            m_failedSqlStatements.Clear();
        }
        else
        {
            // MySQL 不可用：跳过 MySQL 执行，记录为失败
            m_failedSqlStatements.Clear();
            // Same no-connection handling as the loop: everything goes to the failed file and
            // counts as failed.
            m_failedSqlStatements.AddRange(allSqlStatements);
            WriteFailedSqlFile();
            m_failedSqlStatements.Clear();
            Interlocked.Add(ref m_totalFailed, allSqlStatements.Count);
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL unavailable during flush, {0} statements skipped (local backup exists).", allSqlStatements.Count);
        }
    }

    // ================================================================
    // 文件操作方法
    // ================================================================

    /// <summary>
    /// 将 SQL 批量写入本地备份文件
    /// </summary>
    private void WriteToBackupFile(List<string> batch)
    {
        string sqlName;
        lock (m_backupLock)
        {
            // Takes a snapshot of the name under the lock, so a concurrent SetBackupInfo cannot
            // switch the target in the middle of a write.
            sqlName = m_backupSqlName;
        }

        // With no name set yet, the batch goes to no file on disk, although the caller still keeps
        // it for MySQL.
        if (string.IsNullOrEmpty(sqlName) || batch.Count == 0)
        {
            return;
        }

        try
        {
            string localPath = Path.Combine(LOCAL_BACKUP_DIR, sqlName);
            // Opens in append mode on each call, so repeated batches under one name grow one file.
            // Strings are written back to back with no separator.
            using (StreamWriter writer = new StreamWriter(localPath, true, Encoding.UTF8))
            {
                for (int i = 0; i < batch.Count; i++)
                {
                    writer.Write(batch[i]);
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed, so a disk failure does not stop the statements from
            // reaching MySQL.
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to write backup file: {0}", ex.Message);
        }
    }

    /// <summary>
    /// 将本地备份文件复制到远程目录
    /// 直接 File.Copy 覆盖，不创建副本文件
    /// </summary>
    private void CopyBackupFile()
    {
        string sqlName;
        lock (m_backupLock)
        {
            sqlName = m_backupSqlName;
        }

        if (string.IsNullOrEmpty(sqlName))
        {
            return;
        }

        try
        {
            string localPath = Path.Combine(LOCAL_BACKUP_DIR, sqlName);
            string remotePath = Path.Combine(REMOTE_BACKUP_DIR, sqlName);

            // No local file exists when nothing has yet been written under this name.
            if (!File.Exists(localPath))
            {
                Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                    "[MySqlSync] Backup file not found, skip copy: {0}", localPath);
                return;
            }

            string remoteDir = Path.GetDirectoryName(remotePath);
            if (!string.IsNullOrEmpty(remoteDir) && !Directory.Exists(remoteDir))
            {
                Directory.CreateDirectory(remoteDir);
            }

            // Overwrites the remote copy, so after each cycle it matches the whole local file so
            // far.
            File.Copy(localPath, remotePath, overwrite: true);

            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Backup file copied: {0} -> {1}", localPath, remotePath);
        }
        catch (Exception ex)
        {
            // Copy failures are logged only and do not affect the MySQL run that follows.
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to copy backup file: {0}", ex.Message);
        }
    }

    /// <summary>
    /// 将失败的 SQL 语句写入 failed 子目录
    /// 失败文件名：basename + "_failed" + extension
    /// </summary>
    private void WriteFailedSqlFile()
    {
        // Returning here leaves any failed file from an earlier cycle with the same backup name
        // untouched.
        if (m_failedSqlStatements.Count == 0)
        {
            return;
        }

        string sqlName;
        lock (m_backupLock)
        {
            sqlName = m_backupSqlName;
        }

        if (string.IsNullOrEmpty(sqlName))
        {
            return;
        }

        string failedFileName = GenerateFailedFileName(sqlName);

        // 本地失败文件（始终写入，作为保底）
        try
        {
            string localFailedDir = Path.Combine(LOCAL_BACKUP_DIR, FAILED_SQL_SUBDIR);
            if (!Directory.Exists(localFailedDir))
            {
                Directory.CreateDirectory(localFailedDir);
            }
            string localPath = Path.Combine(localFailedDir, failedFileName);
            // Append is false, so for a given backup name the file holds only the latest cycle's
            // failures.
            using (StreamWriter writer = new StreamWriter(localPath, false, Encoding.UTF8))
            {
                for (int i = 0; i < m_failedSqlStatements.Count; i++)
                {
                    writer.Write(m_failedSqlStatements[i]);
                }
            }
            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed SQL file written: {0} ({1} statements)", localPath, m_failedSqlStatements.Count);
        }
        catch (Exception ex)
        {
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to write failed SQL file (local): {0}", ex.Message);
        }

        // 复制失败文件到远程
        CopyFailedFile(failedFileName);
    }

    /// <summary>
    /// 将失败 SQL 文件复制到远程 failed 子目录
    /// </summary>
    private void CopyFailedFile(string failedFileName)
    {
        try
        {
            string localFailedSrc = Path.Combine(LOCAL_BACKUP_DIR, FAILED_SQL_SUBDIR, failedFileName);

            // Returns quietly when no local failed file exists.
            if (!File.Exists(localFailedSrc))
            {
                return;
            }

            string remoteFailedDir = Path.Combine(REMOTE_BACKUP_DIR, FAILED_SQL_SUBDIR);
            if (!Directory.Exists(remoteFailedDir))
            {
                Directory.CreateDirectory(remoteFailedDir);
            }
            string remoteFailedPath = Path.Combine(remoteFailedDir, failedFileName);

            // Overwrites, so the remote failed file follows the latest local one for this name.
            File.Copy(localFailedSrc, remoteFailedPath, overwrite: true);

            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed SQL file copied: {0} -> {1}", localFailedSrc, remoteFailedPath);
        }
        catch (Exception ex)
        {
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to copy failed SQL file: {0}", ex.Message);
        }
    }

    /// <summary>
    /// 生成失败 SQL 文件名
    /// 例如 IP_datetime_1123_2324_sql.sql → IP_datetime_1123_2324_sql_failed.sql
    /// </summary>
    private static string GenerateFailedFileName(string originalName)
    {
        // Example: "a_b.sql" becomes "a_b" plus ".sql", giving "a_b_failed.sql". A name without an
        // extension simply gets the "_failed" suffix.
        string nameWithoutExt = Path.GetFileNameWithoutExtension(originalName);
        string ext = Path.GetExtension(originalName);
        return nameWithoutExt + "_failed" + ext;
    }

    /// <summary>
    /// 尝试建立 MySQL 连接，失败则标记断线（轮询重连）
    /// </summary>
    private void TryConnectAndInit()
    {
        try
        {
            // Any earlier connection is closed first, so a retry never leaves a second open
            // connection behind.
            CloseConnection();
            m_connection = new MySqlConnection(m_connectionString);
            m_connection.Open();
            // Set before the control tables are created, so a failure there only disables those
            // features and the connection stays usable.
            m_connected = true;

            Shell.LogSuc_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL connection established.");

            // === 连接建立后自动建立所有控制表 ===
            EnsureControlTables();
        }
        catch (MySqlException ex)
        {
            // Both catches leave the service disconnected, and the loop's 15 s timer tries again.
            m_connected = false;
            CloseConnection();
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL connection failed [{0}]: {1} (ErrorCode={2}, SqlState={3})",
                m_targetAddr,
                ex.Message,
                ex.Number,
                ex.SqlState ?? "N/A");
        }
        catch (Exception ex)
        {
            m_connected = false;
            CloseConnection();
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL connection failed [{0}] (non-MySQL): {1}",
                m_targetAddr, ex.Message);
        }
    }

    /// <summary>
    /// 确保 MySQL 连接可用；连接失败则记录日志后重新抛出异常
    /// </summary>
    private void EnsureConnection()
    {
        // Called at the start of every batch attempt and each committed-batch lookup. A connection
        // the client reports as open is reused as is.
        if (m_connection != null && m_connection.State == System.Data.ConnectionState.Open)
        {
            m_connected = true;
            return;
        }

        CloseConnection();
        m_connected = false;
        try
        {
            m_connection = new MySqlConnection(m_connectionString);
            m_connection.Open();
            m_connected = true;
            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL connection re-established.");
        }
        catch (MySqlException ex)
        {
            m_connected = false;
            CloseConnection();
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL reconnection failed [{0}]: {1} (ErrorCode={2}, SqlState={3})",
                m_targetAddr,
                ex.Message,
                ex.Number,
                ex.SqlState ?? "N/A");
            // Rethrows so the caller's retry loop counts this as a failed attempt.
            throw;
        }
        catch (Exception ex)
        {
            m_connected = false;
            CloseConnection();
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] MySQL reconnection failed [{0}] (non-MySQL): {1}",
                m_targetAddr, ex.Message);
            throw;
        }
    }

    /// <summary>
    /// 关闭并释放当前连接（确保异常链路下资源被正确回收）
    /// </summary>
    private void CloseConnection()
    {
        if (m_connection != null)
        {
            // Close and Dispose are guarded separately, so a throw from one still lets the other
            // run and the field be cleared.
            try { m_connection.Close(); } catch { /* 忽略关闭异常 */ }
            try { m_connection.Dispose(); } catch { /* 忽略释放异常 */ }
            m_connection = null;
        }
        // Clears m_connected even when there was no connection object.
        m_connected = false;
    }

    /// <summary>
    /// 幂等创建控制表（在 MySQL 连接建立后调用）
    /// 两张表各自独立 try，允许一张失败另一张继续
    /// 任一张失败则对应的自检标志置 false，后续批次/日志操作分别 no-op
    /// </summary>
    private void EnsureControlTables()
    {
        // === ensure _mysql_sync_batch_log ===
        try
        {
            // IF NOT EXISTS leaves an existing table as it is, so this runs harmlessly on every
            // successful connect.
            using (MySqlCommand cmd = new MySqlCommand(CREATE_BATCH_LOG_TABLE_SQL, m_connection))
            {
                cmd.ExecuteNonQuery();
            }
            // Success here re-enables the batch log after an earlier runtime failure had turned it
            // off.
            m_batchLogTableAvailable = true;
            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Control table _mysql_sync_batch_log ensured.");
        }
        catch (Exception ex)
        {
            m_batchLogTableAvailable = false;
            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to create batch log table ({0}), dedup disabled.", ex.Message);
        }

        // === ensure _mysql_sync_error_log ===
        try
        {
            using (MySqlCommand cmd = new MySqlCommand(CREATE_ERROR_LOG_TABLE_SQL, m_connection))
            {
                cmd.ExecuteNonQuery();
            }
            m_errorLogTableAvailable = true;
            Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Control table _mysql_sync_error_log ensured.");
        }
        catch (Exception ex)
        {
            m_errorLogTableAvailable = false;
            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Failed to create error log table ({0}), error tracking disabled.", ex.Message);
        }
    }

    /// <summary>
    /// 一次性将所有 SQL 按 BATCH_SIZE 分批写入 MySQL（保留原始 SQL 执行顺序）
    /// </summary>
    private void ExecuteAllToMySQL(List<string> allSql)
    {
        if (allSql.Count == 0)
        {
            return;
        }

        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Starting MySQL sync, total {0} statements...", allSql.Count);

        // 保持原始 SQL 顺序：按相邻切片分批
        List<string> chunk = new List<string>();
        // Example: 1234 statements run as batches of 500, 500 and 234, each with its own
        // transaction and batch id.
        for (int i = 0; i < allSql.Count; i++)
        {
            chunk.Add(allSql[i]);

            // 凑满一批则执行
            if (chunk.Count >= BATCH_SIZE)
            {
                ExecuteBatchAndRecord(chunk);
                chunk.Clear();
            }
        }

        // 残留批（尾部不足 BATCH_SIZE）
        if (chunk.Count > 0)
        {
            ExecuteBatchAndRecord(chunk);
        }
    }

    /// <summary>
    /// 内部方法：生成批次标识并执行批次（带重试），汇总统计
    /// </summary>
    private void ExecuteBatchAndRecord(List<string> batch)
    {
        // One id per batch, reused across all its attempts, which lets a later attempt find a
        // commit made by an earlier one.
        string batchId = GenerateBatchId();

        int success;
        int fail;
        int skip;

        // 执行批次（带重试）
        bool ok = ExecuteBatchWithRetry(batch, batchId, out success, out fail, out skip);

        Interlocked.Add(ref m_totalExecuted, success);
        // Statements skipped for a known bad table are added to the failed total.
        Interlocked.Add(ref m_totalFailed, fail + skip);

        // Before returning false, ExecuteBatchWithRetry removes its own partial entries, so adding
        // the whole batch here lists each statement once.
        if (!ok)
        {
            // 批次连接层失败：全部加入失败缓冲
            m_failedSqlStatements.AddRange(batch);
            Shell.LogError_Game(LogType.Log_GameProc, 0,
                "[MySqlSync] Batch {0} connection-level failure. Lost {1} statements (local backup exists).",
                batchId, batch.Count);
            return;
        }

        if (fail > 0 || skip > 0)
        {
            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] Batch {0} completed with issues: {1} ok, {2} failed, {3} skipped (known bad table).",
                batchId, success, fail, skip);
        }
    }

    /// <summary>
    /// 生成唯一批次标识
    /// 格式：{备份文件名}_{timestamp}_{batchSeq}
    /// </summary>
    private string GenerateBatchId()
    {
        // A plain increment is used because both callers, SyncLoop and FlushRemaining, run on the
        // worker thread.
        m_batchSeq++;
        string sqlName;
        lock (m_backupLock)
        {
            sqlName = m_backupSqlName ?? "unknown";
        }
        long timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        // Example: backup name "x.sql" and sequence 7 give "x.sql_<unix milliseconds>_7". The
        // sequence restarts only in Init.
        return string.Format("{0}_{1}_{2}", sqlName, timestamp, m_batchSeq);
    }

    /// <summary>
    /// 执行批次（带重试）
    /// 已知坏表检查：跳过已知坏表的 INSERT
    /// 批次去重：假失败时查询批次标识，已提交则直接成功
    /// </summary>
    private bool ExecuteBatchWithRetry(List<string> batch, string batchId, out int successCount, out int failCount, out int skipCount)
    {
        successCount = 0;
        failCount = 0;
        skipCount = 0;
        // Marks where this batch's entries start in the shared failed list, so an aborted attempt
        // can drop only its own additions.
        int failedMark = m_failedSqlStatements.Count;

        // At most three attempts, with 3 s pauses between them but none after the last.
        for (int attempt = 0; attempt < MAX_RETRY_PER_BATCH; attempt++)
        {
            try
            {
                // A connect failure throws here and is counted by the catches below as a used
                // attempt.
                EnsureConnection();

                // 假失败检测（放在 EnsureConnection 之后，保证连接可用）
                if (attempt > 0 && m_batchLogTableAvailable)
                {
                    // Checked only on a retry. The batch_id row is inserted in the same
                    // transaction as the statements, so finding it means an earlier attempt
                    // committed in full; the batch then counts as executed without being run
                    // again.
                    if (IsBatchAlreadyCommitted(batchId))
                    {
                        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
                            "[MySqlSync] Batch {0} already committed (false-failure detected), skipping.", batchId);
                        Interlocked.Increment(ref m_totalSkippedDup);
                        successCount = batch.Count;
                        return true;
                    }
                }

                // 重置统计
                m_failedSqlStatements.RemoveRange(failedMark, m_failedSqlStatements.Count - failedMark);
                // Counters restart at zero so a retry does not add to the previous attempt's
                // counts; the RemoveRange above does the same for the failed list.
                successCount = 0;
                failCount = 0;
                skipCount = 0;

                // One transaction per attempt. An exception before Commit disposes it uncommitted,
                // which rolls back everything the attempt ran.
                using (MySqlTransaction tx = m_connection.BeginTransaction())
                {
                    for (int i = 0; i < batch.Count; i++)
                    {
                        string sql = batch[i];

                        // 已知坏表检查：跳过已知坏表的 INSERT
                        string tableName = ExtractTableName(sql);
                        // A table that failed earlier in this attempt, a previous attempt or any
                        // batch of the current cycle has each later INSERT skipped without being
                        // sent, and the skipped statement still goes to the failed file.
                        if (tableName != null && m_failedTables.ContainsKey(tableName))
                        {
                            m_failedTables[tableName].FailedCount++;
                            skipCount++;
                            m_failedSqlStatements.Add(sql);
                            continue;
                        }

                        // Catches a MySqlException per statement, so the loop continues with the
                        // next statement. Other exception types reach the retry handler.
                        try
                        {
                            using (MySqlCommand cmd = new MySqlCommand(sql, m_connection, tx))
                            {
                                cmd.ExecuteNonQuery();
                            }
                            successCount++;
                        }
                        catch (MySqlException ex)
                        {
                            failCount++;
                            m_failedSqlStatements.Add(sql);

                            // 记录失败表名
                            string failTable = tableName ?? "unknown";
                            // The first failure per table stores its message; later ones only add
                            // to the count. Statements with no extractable name share the
                            // "unknown" entry, and because the skip check above needs a name, they
                            // are never skipped.
                            if (!m_failedTables.ContainsKey(failTable))
                            {
                                m_failedTables[failTable] = new FailedTableInfo();
                                m_failedTables[failTable].ErrorMessage = ex.Message;
                                m_failedTables[failTable].FailedCount = 1;

                                // 表名首次记录：WARNING 级别，作为"表首次失败"典型场景
                                Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                                    "[MySqlSync] Table '{0}' first failure: {1}. Subsequent inserts to this table will be skipped.",
                                    failTable, ex.Message);
                            }
                            else
                            {
                                m_failedTables[failTable].FailedCount++;
                            }
                        }
                    }

                    // 批次标识写入控制表
                    if (m_batchLogTableAvailable)
                    {
                        // Written inside the transaction, so the row exists only if the statements
                        // commit with it.
                        try
                        {
                            using (MySqlCommand logCmd = new MySqlCommand(
                                "INSERT INTO _mysql_sync_batch_log (batch_id, stmt_count, created_at) " +
                                "VALUES (@batchId, @stmtCount, NOW());",
                                m_connection, tx))
                            {
                                logCmd.Parameters.AddWithValue("@batchId", batchId);
                                // Records the number of statements that succeeded, not the batch
                                // size.
                                logCmd.Parameters.AddWithValue("@stmtCount", successCount);
                                logCmd.ExecuteNonQuery();
                            }
                        }
                        catch (MySqlException ex)
                        {
                            // Turns off committed-batch detection until a later TryConnectAndInit
                            // creates the table again. The business statements still commit below.
                            m_batchLogTableAvailable = false;
                            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                                "[MySqlSync] Batch log table unavailable ({0}), falling back to no-dedup mode. Business SQL unaffected.",
                                ex.Message);
                        }
                    }

                    tx.Commit();
                    return true;
                }
            }
            catch (MySqlException ex)
            {
                Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                    "[MySqlSync] MySQL error on batch {0} (retry {1}/{2}): {3}",
                    batchId, attempt + 1, MAX_RETRY_PER_BATCH, ex.Message);
                // Dropping the connection makes the next attempt's EnsureConnection open a fresh
                // one.
                CloseConnection();
                if (attempt < MAX_RETRY_PER_BATCH - 1)
                {
                    Thread.Sleep(ERROR_RETRY_SLEEP_MS);
                }
            }
            catch (Exception ex)
            {
                Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                    "[MySqlSync] Non-MySQL error on batch {0} (retry {1}/{2}): {3}",
                    batchId, attempt + 1, MAX_RETRY_PER_BATCH, ex.Message);
                CloseConnection();
                if (attempt < MAX_RETRY_PER_BATCH - 1)
                {
                    Thread.Sleep(ERROR_RETRY_SLEEP_MS);
                }
            }
        }

        // 重试用尽 → 批次失败
        m_failedSqlStatements.RemoveRange(failedMark, m_failedSqlStatements.Count - failedMark);
        // After three failed attempts the whole batch counts as failed. The caller then adds every
        // statement to the failed list.
        failCount = batch.Count;
        successCount = 0;
        skipCount = 0;
        return false;
    }

    /// <summary>
    /// 刷新失败的异常日志到控制表
    /// 使用 INSERT INTO ... ON DUPLICATE KEY UPDATE 确保幂等
    /// </summary>
    private void FlushErrorLog()
    {
        if (m_failedTables.Count == 0)
        {
            return;
        }
        // When skipped here, the per-table counts are recorded only in the warning logs before the
        // next cycle clears them.
        if (!m_errorLogTableAvailable || !m_connected)
        {
            return;
        }

        string sqlName;
        lock (m_backupLock)
        {
            sqlName = m_backupSqlName ?? "unknown";
        }

        Shell.LogInfo_Debug(LogType.Log_GameProc, 0,
            "[MySqlSync] Writing error log for {0} failed table(s)...", m_failedTables.Count);

        foreach (var entry in m_failedTables)
        {
            string tableName = entry.Key;
            FailedTableInfo info = entry.Value;

            try
            {
                // The unique key is (backup_file, table_name). A later cycle for the same file
                // adds to the count and replaces the message; for example, 3 failures then 2 give
                // failed_count 5.
                using (MySqlCommand cmd = new MySqlCommand(
                    "INSERT INTO _mysql_sync_error_log (backup_file, table_name, error_message, failed_count, created_at) " +
                    "VALUES (@backupFile, @tableName, @errorMessage, @failedCount, NOW()) " +
                    "ON DUPLICATE KEY UPDATE failed_count = failed_count + @failedCount, " +
                    "error_message = @errorMessage;",
                    m_connection))
                {
                    cmd.Parameters.AddWithValue("@backupFile", sqlName);
                    cmd.Parameters.AddWithValue("@tableName", tableName ?? "");
                    cmd.Parameters.AddWithValue("@errorMessage", info.ErrorMessage ?? "");
                    cmd.Parameters.AddWithValue("@failedCount", info.FailedCount);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Any write failure disables the error log for later cycles and leaves the
                // remaining tables of this one unrecorded.
                m_errorLogTableAvailable = false;
                Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                    "[MySqlSync] Failed to write error log for table '{0}': {1}", tableName, ex.Message);
                return; // 控制表不可用，停止后续写入
            }
        }
    }

    /// <summary>
    /// 从 SQL 语句中提取表名（正则匹配 INSERT INTO `TableName`）
    /// </summary>
    private static string ExtractTableName(string sql)
    {
        // Null or empty input yields null, which callers treat as having no table name.
        if (string.IsNullOrEmpty(sql))
        {
            return null;
        }

        // The match can occur anywhere in the string, so the first INSERT INTO decides the name,
        // and other statement types return null. For "INSERT INTO db.t", \w+ stops at the dot and
        // yields "db".
        System.Text.RegularExpressions.Match match = s_insertTableRegex.Match(sql);
        if (!match.Success)
        {
            return null;
        }

        return match.Groups[1].Value;
    }

    /// <summary>
    /// 检查批次是否已成功提交（用于假失败检测）
    /// </summary>
    private bool IsBatchAlreadyCommitted(string batchId)
    {
        try
        {
            EnsureConnection();

            using (MySqlCommand cmd = new MySqlCommand(
                "SELECT COUNT(1) FROM _mysql_sync_batch_log WHERE batch_id = @batchId;",
                m_connection))
            {
                cmd.Parameters.AddWithValue("@batchId", batchId ?? "");
                object result = cmd.ExecuteScalar();
                // Any count above zero means an attempt with this id has committed.
                return Convert.ToInt64(result) > 0;
            }
        }
        catch (Exception ex)
        {
            // 查询失败（表不存在等），关闭批次日志功能
            m_batchLogTableAvailable = false;
            Shell.LogWarning_Debug(LogType.Log_GameProc, 0,
                "[MySqlSync] IsBatchAlreadyCommitted check failed ({0}), dedup disabled.", ex.Message);
            // On failure the caller re-runs the batch as if it had not committed.
            return false;
        }
    }

    // 来自 Lua 的 encoded 批处理表名集合（去重用）
    private readonly HashSet<string> m_encodedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

    // 预编译正则：从 SQL 中提取表名（INSERT INTO `TableName` 或 INSERT INTO TableName）
    private static readonly Regex s_insertTableRegex = new Regex(
        @"INSERT\s+INTO\s+`?(\w+)`?", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// 失败表记录信息（记录失败次数和错误信息）
    /// </summary>
    private class FailedTableInfo
    {
        /// <summary>
        /// Message of the table's first failure in the current cycle; later failures do not replace
        /// it here.
        /// </summary>
        public string ErrorMessage;
        /// <summary>
        /// Adds up failed and skipped statements for the table across all batches and attempts
        /// since the last clear.
        /// </summary>
        public int FailedCount;
    }
}
