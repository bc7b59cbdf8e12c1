/*
 * Starts one script server per test class, with MySQL sync on. Its generated `Scene.lua` queues
 * SQL statements and calls many script helpers, logging each result as "helper name value".
 * `ServicesServer` prepares the database tables and the server's files, then waits for the
 * script's last helper line before any test runs. `ServicesTests` reads logged values through
 * `Result`, checks the SQL backup files and database rows the sync produced, and sends raw HTTP
 * requests to the web port. Every test reads the single server started by the fixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using MySql.Data.MySqlClient;
using Xunit;

/// <summary>
/// One server, started with MySQL sync on and the test match Helpers, whose scene script queues SQL and
/// calls the script helpers, printing each result as "helper name value".
/// </summary>
public sealed class ServicesServer : IDisposable
{
    /// <summary>
    /// A unique name per run, so that backup files and `_mysql_sync_error_log` rows left by earlier
    /// runs never match the queries in `ScriptSqlIsBackedUpAndSyncedToMySql`.
    /// </summary>
    public readonly string Backup = "helpers_" + Guid.NewGuid().ToString("N") + ".sql";
    public readonly string Conn;
    public readonly ScriptServer Svr;

    /// <summary>
    /// The bytes written to `in.png` as input for the script's `CompressImage` call.
    /// </summary>
    const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP4z8AARwzEcQCukw/x0F8jngAAAABJRU5ErkJggg==";

    /// <summary>
    /// `BACKUP` and `PORT` are placeholders; the constructor replaces them with the backup file
    /// name and the held listener's port before writing the script.
    /// </summary>
    const string Scene = @"import ('SelvaVel')
import ('SelvaVel', 'CtProtocol')
luanet.load_assembly('Google.Protobuf')
local function log(s) Shell.LogInfo_Game(LogType.Log_GameProc, 0, 'helper ' .. s) end
function Scene_Init(id)
    NewGameService.CurrInstance.m_timer_mgr:AddTimer(-1, 0.2, 1, function(timer, left) log('timer ' .. left) return 1 end)
    g_mysql_sync:SetBackupInfo('BACKUP')
    g_mysql_sync:EnqueueEncodedSql(""INSERT INTO helpers_items (name) VALUES ('enc');\n"")
    g_mysql_sync:EnqueueBatch(""INSERT INTO helpers_items (name) VALUES ('batch');\n"")
    g_mysql_sync:EnqueueSql(""INSERT INTO helpers_missing (name) VALUES ('x');\n"")
    g_mysql_sync:NotifyComplete()

    log('md5 ' .. Common.BuildMD5String('abc') .. ' ' .. Common.BuildMD5File('md5.txt'))
    log('compress ' .. tostring(Common.CompressImage('in.png', 'out.jpg')))
    log('ipv4 ' .. Common.GetAllIPv4Address(nil))
    log('port ' .. tostring(Common.CheckPortInUse(PORT, Common.PortType.TCP)))
    local d = luanet.import_type('System.Collections.Generic.Dictionary`2[System.Int64,System.Int64]')()
    log('ddos ' .. tostring(Common.DDOSCheck(d, 7, 60000)) .. ' ' .. tostring(Common.DDOSCheck(d, 7, 60000)))
    log('luastr ' .. Common.CSharpStr_to_LuaStr('中文'))
    log('split ' .. Common.splitByteArray(luanet.import_type('System.Text.Encoding').UTF8:GetBytes('abcde'), 2).Count)
    log('bits ' .. Utility.BitFromUInt16(0xABCD, 4, 4) .. ' ' .. Utility.GetCycleBackIP():ToString())
    local t = TimeAxis()
    t.m_keyframes:Add(luanet.import_type('System.Tuple`2[System.Single,System.Single]')(1.5, 0))
    t:Tick(1.0)
    t:Tick(1.0)
    log('timeaxis ' .. t.m_keyframes.Count)
    local k = luanet.import_type('TwoKeyDictionary`3[[System.Int32, System.Private.CoreLib],[System.String, System.Private.CoreLib],[System.String, System.Private.CoreLib]]')()
    log('twokey ' .. tostring(k:AddVal(1, 'a', 'v')) .. ' ' .. tostring(k:AddVal(2, 'a', 'w')) .. ' ' .. tostring(k:RemoveByKey1(1)) .. ' ' .. k.Count)
    local q = luanet.import_type('LockFreeQueue.LockFreeQueue`1[[System.Int32, System.Private.CoreLib]]')()
    q:Enqueue(5)
    q:Enqueue(6)
    log('queue ' .. q:Dequeue() .. ' ' .. q.Count)
    local m = luanet.import_type('Google.Protobuf.WellKnownTypes.StringValue')()
    m.Value = 'hi'
    log('protobuf ' .. ProtobufConverter.Deserialize(ProtobufConverter.Serializes(m), m:GetType()).Value)
    log('hit ' .. tostring(HitDetectModel.JudgeRobotDist(0, 0, 3, 4, 5.0)) .. ' ' .. tostring(HitDetectModel.JudgeRobotDist(0, 0, 3, 4, 10.0)))
    log('flight ' .. tostring(HitDetectModel.InferEndpointDistance(20, 10, 500, HitDetectModel.Bullet42mm).DisXY > HitDetectModel.InferEndpointDistance(20, 10, 500, HitDetectModel.Bullet17mm).DisXY))
    log('stamp ' .. Common.TimeStampToDateTime(Common.GetCurrTimeStamp(0)).Year)
    local dmg = luanet.import_type('GartaRix.X3Dbattle.DamageSrcData')()
    dmg.x = 53
    dmg.timeStamp = 1500
    local src = luanet.import_type('DataStruct.AttackSrcData')()
    src.speed = 100
    src.timeStamp = 1000
    local atk = luanet.import_type('DataStruct.AttackResult')()
    atk.src = src
    local r = DetectAttacker.WeightFunc_Distance(dmg, atk)
    log('attacker ' .. r.weight.yawDistance)
end
";

    public ServicesServer()
    {
        // The MySQL settings of the program's settings file
        XElement cfg = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "GameSystemConfig.xml")).Root;
        // Built from the same `GameSystemConfig.xml` elements the server gets, so the test queries
        // the database the server syncs to.
        Conn = "Server=" + (string)cfg.Element("MySqlAddr") + ";Database=" + (string)cfg.Element("MySqlDb") +
            ";User=" + (string)cfg.Element("MySqlUser") + ";Password=" + (string)cfg.Element("MySqlPass") + ";SslMode=Disabled;";
        using (MySqlConnection c = new MySqlConnection(Conn))
        {
            c.Open();
            // Created only if absent, so rows pile up across runs; this is why the test accepts a
            // count of one or more.
            new MySqlCommand("CREATE TABLE IF NOT EXISTS helpers_items (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(32) NOT NULL)", c).ExecuteNonQuery();
            // Dropped so that the script's insert into it fails and goes down the failed-statement
            // path.
            new MySqlCommand("DROP TABLE IF EXISTS helpers_missing", c).ExecuteNonQuery();
        }

        // Holds a loopback port open, so `CheckPortInUse(PORT, ...)` in the script must report
        // true; the port is released in `finally` once startup ends.
        TcpListener held = new TcpListener(System.Net.IPAddress.Loopback, 0);
        held.Start();
        string port = ((System.Net.IPEndPoint)held.LocalEndpoint).Port.ToString();
        string config = "";
        // Copies each MySQL element verbatim, tags included, into the server's extra config after
        // `MySqlEnabled`.
        foreach (string key in new[] { "MySqlAddr", "MySqlUser", "MySqlPass", "MySqlDb" })
        {
            config += cfg.Element(key).ToString();
        }
        Svr = new ScriptServer("svr:Helpers match:Helpers", "<MySqlEnabled>true</MySqlEnabled>" + config, dir =>
        {
            // The callback fills the server directory: `md5.txt` contains "abc", so the string MD5
            // and file MD5 helpers must log the same hash.
            Directory.CreateDirectory(Path.Combine(dir, "Lua", "Helpers"));
            File.WriteAllText(Path.Combine(dir, "Lua", "Helpers", "Scene.lua"), Scene.Replace("BACKUP", Backup).Replace("PORT", port));
            File.WriteAllText(Path.Combine(dir, "md5.txt"), "abc");
            File.WriteAllBytes(Path.Combine(dir, "in.png"), Convert.FromBase64String(Png));
        });
        try
        {
            // "attacker" is the last line `Scene_Init` logs, so reaching it means every other
            // helper line has already been printed.
            Svr.WaitLine("helper attacker", 20000);
        }
        catch (TimeoutException)
        {
            // When the constructor throws, nothing ever calls `Dispose`, so the server is disposed
            // here before the timeout is rethrown.
            Svr.Dispose();
            throw;
        }
        finally
        {
            held.Stop();
        }
    }

    public string Result(string name)
    {
        string line = Svr.WaitLine("helper " + name + " ");
        // The offset skips the prefix: the 7 characters of "helper " plus the name plus 1 trailing
        // space. For "helper md5 X" that is `IndexOf` + 3 + 8, which lands on X.
        return line.Substring(line.IndexOf("helper " + name + " ") + name.Length + 8);
    }

    public void Dispose()
    {
        Svr.Dispose();
    }
}

[Collection("SelvaVel server")]
public class ServicesTests : IClassFixture<ServicesServer>
{
    private readonly ServicesServer m_s;

    public ServicesTests(ServicesServer s)
    {
        m_s = s;
    }

    // Statements a script queues reach MariaDB and sqlbackup/; a batch line of a table already sent
    // encoded is dropped; a failing statement lands in _mysql_sync_error_log and sqlbackup/failed/.
    [Fact]
    public void ScriptSqlIsBackedUpAndSyncedToMySql()
    {
        // The failed file takes the backup's name without ".sql", plus "_failed.sql"; the loop
        // polls every 100 ms for up to 20 s, and if the file never appears, `ReadAllText` throws.
        string failed = Path.Combine(m_s.Svr.Dir, "sqlbackup", "failed", Path.GetFileNameWithoutExtension(m_s.Backup) + "_failed.sql");
        Stopwatch sw = Stopwatch.StartNew();
        while (!File.Exists(failed) && sw.ElapsedMilliseconds < 20000)
        {
            Thread.Sleep(100);
        }
        Assert.Contains("helpers_missing", File.ReadAllText(failed));
        string backup = File.ReadAllText(Path.Combine(m_s.Svr.Dir, "sqlbackup", m_s.Backup));
        Assert.Contains("'enc'", backup);
        Assert.DoesNotContain("'batch'", backup);

        using (MySqlConnection c = new MySqlConnection(m_s.Conn))
        {
            c.Open();
            MySqlCommand rows = new MySqlCommand("SELECT COUNT(*) FROM helpers_items WHERE name = @name", c);
            rows.Parameters.AddWithValue("@name", "enc");
            Assert.True(Convert.ToInt64(rows.ExecuteScalar()) >= 1);
            MySqlCommand err = new MySqlCommand("SELECT table_name FROM _mysql_sync_error_log WHERE backup_file = @file", c);
            err.Parameters.AddWithValue("@file", m_s.Backup);
            // The error-log row for this run's backup must name the missing table.
            Assert.Equal("helpers_missing", err.ExecuteScalar());
        }
    }

    // The request's parts are written one after another, a moment apart.
    private static string Http(params string[] parts)
    {
        // Connects to the server's web port; `ReadToEnd` returns only when the server closes the
        // connection.
        using (TcpClient c = new TcpClient("127.0.0.1", Common.Web_Svr_Port))
        {
            NetworkStream s = c.GetStream();
            foreach (string part in parts)
            {
                byte[] data = Encoding.ASCII.GetBytes(part);
                s.Write(data, 0, data.Length);
                // The 200 ms pause makes each part arrive as its own write, so the server has to
                // put a split request back together.
                Thread.Sleep(200);
            }
            return new StreamReader(s).ReadToEnd();
        }
    }

    [Fact]
    public void WebPageAnswersGetAndRejectsMalformed()
    {
        string page = Http("GET / HTTP/1.1\r\nHost: localhost\r\n\r\n");
        Assert.StartsWith("HTTP/1.1 200 OK", page);
        Assert.Contains("<html>", page);
        Assert.StartsWith("HTTP/1.1 400 Bad Request", Http("HELLO\r\n\r\n"));
        // The request line is cut after "GE", yet it must still be answered as a normal GET.
        Assert.StartsWith("HTTP/1.1 200 OK", Http("GE", "T / HTTP/1.1\r\nHost: localhost\r\n\r\n"));
    }

    [Fact]
    public void ScriptHelpersWorkFromAServerScript()
    {
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72 900150983CD24FB0D6963F7D28E17F72", m_s.Result("md5"));
        Assert.Equal("true", m_s.Result("compress"));
        byte[] jpg = File.ReadAllBytes(Path.Combine(m_s.Svr.Dir, "out.jpg"));
        // 0xFF 0xD8 is the JPEG start-of-image marker, so `out.jpg` really is JPEG data.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpg[0], jpg[1] });
        Assert.Contains("127.0.0.1", m_s.Result("ipv4"));
        Assert.Equal("true", m_s.Result("port"));
        // Both calls share dictionary `d`, key 7 and a 60000 window: the first logs false, the
        // second logs true.
        Assert.Equal("false true", m_s.Result("ddos"));
        Assert.Equal("1tDOxA==", m_s.Result("luastr"));
        // Five UTF-8 bytes split into chunks of 2 give 3 parts.
        Assert.Equal("3", m_s.Result("split"));
        // The 4 bits starting at bit 4 of 0xABCD: 0xABCD >> 4 = 0xABC, masked to 4 bits = 0xC =
        // 12.
        Assert.Equal("12 127.0.0.1", m_s.Result("bits"));
        Assert.Equal("2", m_s.Result("timeaxis"));
        // Adding a second entry under second key "a" returns false; removing first key 1 returns
        // true and leaves 0 entries.
        Assert.Equal("true false true 0", m_s.Result("twokey"));
        // First in, first out: dequeue returns 5 and leaves one item.
        Assert.Equal("5 1", m_s.Result("queue"));
        Assert.Equal("hi", m_s.Result("protobuf"));
        // The point (3, 4) is 5 from the origin; the helper returns true with limit 5.0 and false
        // with limit 10.0.
        Assert.Equal("true false", m_s.Result("hit"));
        // the heavier 42 mm bullet loses less speed to drag
        Assert.Equal("true", m_s.Result("flight"));
        // The year of a timestamp taken now, which fails only if the year rolls over during the
        // test.
        Assert.Equal(DateTime.Now.Year.ToString(), m_s.Result("stamp"));
        // Computed from `x` 53, `speed` 100 and timestamps 1000 and 1500.
        Assert.Equal("3.0", m_s.Result("attacker"));
        // the game service ticks the scripts' timers
        Assert.Equal("0", m_s.Result("timer"));
    }
}
