/*
 * Holds process-wide settings and static helpers for the server: configuration fields, fixed port
 * numbers, clock conversions, local address and port probing, byte splitting, list shuffling,
 * image recompression, process and file checks, MD5 digests and a per-key rate gate. Most helpers
 * are independent and keep no state. The stateful parts are the per-key counters behind
 * AutoIncrementIndex and the script table pair, where LoadFilesDB must run first to fill sFilesDB
 * and sFilesDBUsed before DumpFileFromDB can hand out each decrypted entry once. The only locking
 * is around the string encoding helper.
 */
using ICSharpCode.SharpZipLib.Zip;
using Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

public class Common
{
    public static string g_token_for_gm = "";

    /// <summary>
    /// Used only by CSharpStr_to_LuaStr, so concurrent callers encode one at a time.
    /// </summary>
    static object sLock_CSharpStr_to_LuaStr = new Object();

    // 服务器将要使用的wifi名称, 密码
    public static string g_wifi_name = "studentAP";

    public static string g_wifi_password = "12345678";

    public static byte g_lock_seat = 0;
    public static byte g_team_player_num = 4;

    public static string g_svr_name = "S0Server";
    public static string g_curr_division1 = "--";
    public static string g_curr_division2 = "--";
    public static string g_curr_match = "S0Scene0";

    // 每个状态的持续时间
    public static long Room_Wait = -1;
    public static long Room_CountDown_1 = 180;
    public static long Room_CountDown_2 = 15;
    public static long Room_CountDown_3 = 5;
    public static long Room_Battle = 420;

    // 逻辑帧睡眠时间
    public static int g_sleep_factor = 500;

    // 每帧网络收发包次数
    public static int g_recv_packets_count = 0;
    public static int g_send_packets_count = 0;

    public static Dictionary<string, string> g_lua_super_global_vals = new Dictionary<string, string>();

    /// <summary>
    /// Selects whether CheckPortInUse scans the active TCP listeners or the UDP listeners; any
    /// value other than TCP takes the UDP path.
    /// </summary>
    public enum PortType
    {
        TCP,
        UDP
    }

    // 几个常用值
    public const int S0_TCP_PORT_CLIENT = 25862;
    public const int S0_UDP_PORT_CLIENT = 52102;
    public const int S1_TCP_PORT_CLIENT = 54998;
    public const int S1_UDP_PORT_CLIENT = 54999;
    public const int Web_Svr_Port = 55000;
    public const int Broadcast_Svr_Port = 55001;

    // 隐藏控制台
    public const int SW_HIDE = 0;
    public const int SW_SHOW = 5;

    /// <summary>
    /// GetConsoleWindow returns the handle of this process's console window, and ShowWindow with
    /// SW_HIDE or SW_SHOW hides or shows it.
    /// </summary>
    [DllImport("kernel32.dll")]
    public static extern IntPtr GetConsoleWindow();
    [DllImport("user32.dll")]
    public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    // 根据一个对象创建一个ulong的uid
    public static ulong BuildUID(object o)
    {
        // The int hash code is converted to ulong and a fixed offset is added; for example, a hash
        // of 42 gives 5000000042.
        return (ulong)o.GetHashCode() + 5000000000UL;
    }

    // 返回当前时间戳，type为0时精确到秒，否则精确到毫秒
    public static long GetCurrTimeStamp(int type = 0)
    {
        // Both branches read the UTC clock, so the result does not depend on the machine's time
        // zone; any type other than 0 gives milliseconds.
        if (type == 0)
        {
            long timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return timestamp;
        }
        else
        {
            long timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            return timestamp;
        }
    }

    public static string GetCurrDateTime()
    {
        // Uses local time with a four-digit year and zero-padded two-digit fields, giving
        // year-month-day hour:minute:second on a 24-hour clock.
        DateTime timeStart = DateTime.Now;
        string CurrDateTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", timeStart.Year, timeStart.Month, timeStart.Day, timeStart.Hour, timeStart.Minute, timeStart.Second);
        return CurrDateTime;
    }

    public static DateTime TimeStampToDateTime(long timeStamp)
    {
        // The epoch is converted to local time first, then timeStamp is added as whole seconds, so
        // the result is local time and the input must be in seconds rather than the millisecond
        // form.
        DateTime time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        TimeSpan toNow = TimeSpan.FromSeconds(timeStamp);
        return time.Add(toNow);
    }

    public static void _Trace(string str)
    {
        System.Diagnostics.Trace.WriteLine(str);
    }

    // 中文编码
    public static string CSharpStr_to_LuaStr(string csharp_str)
    {
        lock (sLock_CSharpStr_to_LuaStr)
        {
            // Encodes the text as GB2312 bytes and returns them as Base64, so the result contains
            // only ASCII characters whatever the input.
            return System.Convert.ToBase64String(System.Text.Encoding.GetEncoding("gb2312").GetBytes(csharp_str));
        }
    }

    // 获得当前活动IPv4地址
    public static string GetActiveIPv4Address()
    {
        try
        {
            TcpClient socket = new TcpClient();
            // Connecting makes the system choose the outgoing interface, so the socket's local
            // endpoint gives this machine's address on the route actually used; no payload is
            // sent.
            socket.Connect("203.0.113.10", 443);
            string address = ((IPEndPoint)socket.Client.LocalEndPoint).Address.ToString();
            socket.Close();
            return address;
        }
        catch
        {
            // Any failure, such as having no route, yields the loopback address, so callers still
            // get a parseable string.
            return "127.0.0.1";
        }
    }

    // 获得本机所有IP地址
    public static string GetAllIPv4Address(ref ArrayList List)
    {
        // Only IPv4 addresses are kept, joined by commas; List is optional and, when given,
        // receives the same IPAddress objects. On a lookup error the message is printed and
        // whatever was collected before the failure is returned, which may be an empty string.
        string str = "";

        try
        {
            IPAddress[] addresses = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress ip in addresses)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (List != null)
                    {
                        List.Add(ip);
                    }

                    str += ip.ToString() + ",";
                }
            }

            if (str.Length > 0)
            {
                str = str.TrimEnd(',');
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("获取本机所有IPv4地址 : " + ex.Message);
        }

        return str;
    }
    public static bool CheckPortInUse(int port, PortType type)
    {
        bool isPortInUse = false;
        try
        {
            // 获取操作系统的网络信息
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();

            // 根据传入的类型选择检查TCP或UDP端口
            IPEndPoint[] listeners;
            if (type == PortType.TCP)
            {
                listeners = ipGlobalProperties.GetActiveTcpListeners();
            }
            else
            {
                // 使用GetActiveUdpListeners方法获取UDP监听器
                listeners = ipGlobalProperties.GetActiveUdpListeners();
            }

            // 遍历所有监听器，检查是否有端口与指定端口匹配
            foreach (IPEndPoint endpoint in listeners)
            {
                // Matches on port number alone, regardless of the bound address, so a listener on
                // any interface counts as in use.
                if (endpoint.Port == port)
                {
                    isPortInUse = true;
                    break;
                }
            }

            listeners = null;
            ipGlobalProperties = null;
        }
        catch (Exception ex)
        {
            // 捕获并打印任何异常
            Console.WriteLine($"检查端口 {port} 是否被占用时发生错误: {ex.Message}");
        }

        // If querying the system fails, the error is printed and the port is reported as not in
        // use.
        return isPortInUse;
    }

    // 函数 splitByteArray：接受一个字节数组和每个片段的长度作为参数，并返回包含这些片段的一个 List。
    public static List<byte[]> splitByteArray(byte[] source, int len)
    {
        List<byte[]> list = new List<byte[]>();
        try
        {
            // Example: 10 bytes with len 4 yield pieces of 4, 4 and 2 bytes, with the last piece
            // cut to the remaining length. A null source throws on Length, and the catch then
            // returns the empty list.
            for (int i = 0; i < source.Length; i += len)
            {
                int length = len;
                int remainLength = source.Length - i;
                if (remainLength < len)
                {
                    length = remainLength;
                }
                byte[] destinationArray = new byte[length];
                Buffer.BlockCopy(source, i, destinationArray, 0, length);
                list.Add(destinationArray);
            }
            return list;
        }
        catch (Exception ex)
        {
            // 捕获并打印任何异常
            Console.WriteLine("在切片字节数组时发生错误: " + ex.Message);
        }

        return list;
    }


    public static List<T> ListRandomSort<T>(List<T> sources)
    {
        Random random = new Random();
        int index = 0;
        T temp;

        // Shuffles in place by swapping each position with a random index drawn from the whole
        // list, then returns the same list object, so the caller's list is reordered too.
        for (int i = 0; i < sources.Count; i++)
        {
            index = random.Next(0, sources.Count);
            if (index != i)
            {
                temp = sources[i];
                sources[i] = sources[index];
                sources[index] = temp;
            }
        }

        return sources;
    }

    // 字典：存储自动索引  的 计数器
    // 索引编号不能为0，因此从1开始。
    private static Dictionary<int, byte> sAutoIndexs = new Dictionary<int, byte>();

    // 根据key自动生成索引组
    public static byte AutoIncrementIndex(int key)
    {
        // Each key has its own byte counter starting at 0, so the first call for a new key returns
        // 1.
        if (!sAutoIndexs.ContainsKey(key))
        {
            sAutoIndexs.Add(key, 0);
        }

        sAutoIndexs[key]++;

        // The byte counter wraps from 255 to 0, and since 0 is not a valid index it is skipped, so
        // the value after 255 is 1 and the returned values cycle through 1 to 255.
        if (sAutoIndexs[key] == 0)
        {
            sAutoIndexs[key]++;
        }

        return sAutoIndexs[key];
    }

    // 只允许脚本库文件中出现的类型
    sealed class FilesDBBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Deserialization is limited to these five types. Matching uses only the full type name
        /// and ignores assemblyName; any other type throws SerializationException, which aborts the
        /// load in LoadFilesDB.
        /// </summary>
        static readonly Type[] sAllowedTypes = { typeof(Hashtable), typeof(string), typeof(byte[]), typeof(object[]), typeof(int) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type t in sAllowedTypes)
            {
                if (t.FullName == typeName)
                {
                    return t;
                }
            }

            throw new System.Runtime.Serialization.SerializationException("Unexpected type: " + typeName);
        }
    }

    // 加载脚本文件
    static Hashtable sFilesDB = null;
    /// <summary>
    /// Holds 0 or 1 per key of sFilesDB, marking whether DumpFileFromDB has already returned that
    /// entry.
    /// </summary>
    static Hashtable sFilesDBUsed;
    public static void LoadFilesDB()
    {
        FileStream fs = null;

        try
        {
            // Reads DataFile.dat from the current working directory. If opening or deserializing
            // fails on the first load, the error is printed and sFilesDB stays null, so every
            // DumpFileFromDB call returns null.
            fs = new FileStream("DataFile.dat", FileMode.Open);

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new FilesDBBinder();
            sFilesDB = (Hashtable)bf.Deserialize(fs);
            // Every entry starts as unused, and a later successful load replaces both tables, so
            // all entries can be dumped again.
            sFilesDBUsed = new Hashtable();
            foreach (string key in sFilesDB.Keys)
            {
                sFilesDBUsed.Add(key, 0);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("Failed to deserialize. Reason: " + e.Message);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }
        }
    }

    // 解密lua
    public static byte[] DumpFileFromDB(string filename)
    {
        try
        {
            // The suffix is added before lowercasing, so "Main" is looked up as "main.lua"; only
            // keys stored in that lowercase form can ever match.
            filename = filename + ".lua";
            filename = filename.ToLower();


            if (sFilesDB == null)
            {
                return null;
            }

            // Each entry is returned at most once per load: the first call marks it used, and
            // later calls for the same name get null, as do unknown names.
            if (sFilesDB.Contains(filename) && (int)sFilesDBUsed[filename] == 0)
            {
                byte[] s_data = (byte[])sFilesDB[filename];
                // Decryption works on a copy, so the bytes stored in sFilesDB stay as they were
                // loaded.
                byte[] dat = new byte[s_data.Length];
                s_data.CopyTo(dat, 0);
                TeaEncryptorDll.TeaEncryptor.TeaDecrypt(dat, "");

                sFilesDBUsed[filename] = 1;
                return dat;
            }
            else
            {
                return null;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("Failed to dump file from DB. Reason: " + e.Message);
            return null;
        }
    }

    // 压缩图片resize
    public static bool CompressImage(string sFile, string dFile, int flag = 90, int filesize = 256, int dWidth = 128, int dHeight = 128)
    {
        Image iSource = null;
        Bitmap bmp = null;
        Graphics g = null;
        EncoderParameters ep = null;
        EncoderParameter qualityParam = null;

        try
        {
            iSource = Image.FromFile(sFile);
            ImageFormat tFormat = iSource.RawFormat;

            // The target box is clamped to the source size, so an image is never enlarged and the
            // output bitmap is never larger than the source.
            if (dWidth > iSource.Width)
                dWidth = iSource.Width;
            if (dHeight > iSource.Height)
                dHeight = iSource.Height;
            int sW = 0, sH = 0;
            Size tem_size = new Size(iSource.Width, iSource.Height);
            if ((tem_size.Height > dHeight) || (tem_size.Width > dWidth))
            {
                // Compares aspect ratios by cross-multiplying: a relatively wider source is fitted
                // to the box width, otherwise to its height. Example: 400x200 into 128x128 gives
                // 51200 > 25600, so sW = 128 and sH = 64.
                if ((tem_size.Width * dHeight) > (tem_size.Height * dWidth))
                {
                    sW = dWidth;
                    sH = (dWidth * tem_size.Height) / tem_size.Width;
                }
                else
                {
                    sH = dHeight;
                    sW = (tem_size.Width * dHeight) / tem_size.Height;
                }
            }
            else
            {
                sW = tem_size.Width;
                sH = tem_size.Height;
            }
            // The canvas is always the full box size. The scaled image is centred and the margins
            // keep the WhiteSmoke fill; in the example it is drawn at (0, 32), leaving 32-pixel
            // bands above and below.
            bmp = new Bitmap(dWidth, dHeight);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.WhiteSmoke);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(iSource, new Rectangle((dWidth - sW) / 2, (dHeight - sH) / 2, sW, sH), 0, 0, iSource.Width, iSource.Height, GraphicsUnit.Pixel);

            ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = flag;//设置压缩的比例1－100
            qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
            ep.Param[0] = qualityParam;
            ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo jpegICIinfo = null;

            //遍历编码器，找到jpeg编码器
            for (int x = 0; x < arrayICI.Length; x++)
            {
                // The encoder is found by its description text. If none matches, the bitmap is
                // saved in the source's own format, and neither the quality setting nor the size
                // limit applies.
                if (arrayICI[x].FormatDescription.Equals("JPEG"))
                {
                    jpegICIinfo = arrayICI[x];
                    break;
                }
            }
            if (jpegICIinfo != null)
            {
                bmp.Save(dFile, jpegICIinfo, ep);//dFile是压缩后的新路径
                FileInfo file = new System.IO.FileInfo(dFile);
                // If the file exceeds filesize kilobytes, the whole resize is redone with quality
                // lowered by 10, for example 90, then 80, then 70. Each retry re-reads the source
                // and overwrites dFile, and this repeats while the file is still too large.
                if (file.Length > 1024 * filesize)
                {
                    flag = flag - 10;
                    return CompressImage(sFile, dFile, flag, filesize, dWidth, dHeight);
                }
            }
            else
            {
                bmp.Save(dFile, tFormat);
            }

            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine("CompressImage error : " + e.Message);
            return false;
        }
        finally
        {
            if (iSource != null)
            {
                iSource.Dispose();
            }

            if (bmp != null)
            {
                bmp.Dispose();
            }

            if (g != null)
            {
                g.Dispose();
            }

            if (ep != null)
            {
                ep.Dispose();
            }

            if (qualityParam != null)
            {
                qualityParam.Dispose();
            }
        }
    }

    // 判断其他进程是否占用了某文件
    public static bool IsFileCanUse(string fileName)
    {
        bool result = false;
        FileStream fileStream = null;
        try
        {
            result = File.Exists(fileName);
            if (!result)
            {
                return result;
            }
            // Opening with FileShare.None fails while another handle has the file open, so true
            // means no one else is using it. A missing file or any open error gives false, and the
            // stream is closed at once in finally.
            fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
            result = true;
        }
        catch
        {
            result = false;
        }
        finally
        {
            if (fileStream != null)
            {
                fileStream.Close();
            }
        }
        return result;
    }

    // 检查是否有进程
    public static bool IsExistProcess(string processName)
    {
        // GetProcessesByName matches the process name without its extension, such as ".exe".
        System.Diagnostics.Process[] myproc = System.Diagnostics.Process.GetProcessesByName(processName);
        if (myproc.Length == 0)
        {
            return false;
        }
        return true;
    }

    // 杀死进程
    public static void KillProcess(string processName)
    {
        // Each process is killed and waited for in turn. A process that has already exited or
        // cannot be ended throws one of the caught exceptions and is skipped, so the rest are
        // still handled.
        Process[] myproc = System.Diagnostics.Process.GetProcessesByName(processName);

        foreach (Process item in myproc)
        {
            try
            {
                item.Kill();
                item.WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception)
            {

            }
            catch (System.InvalidOperationException)
            {

            }
        }
    }

    // MD5
    public static string BuildMD5String(string input)
    {
        try
        {
            byte[] hashBytes;
            using (MD5 md5 = MD5.Create())
            {
                // Hashes the ASCII bytes of the input, so non-ASCII characters are replaced before
                // hashing. The digest is returned as 32 uppercase hex characters, or an empty
                // string on any error, including null input.
                byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                hashBytes = md5.ComputeHash(inputBytes);
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                sb.Append(hashBytes[i].ToString("X2"));
            }

            return sb.ToString();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"BuildMD5String error: {ex.Message}");
            return "";
        }
    }


    public static string BuildMD5File(string filePath)
    {
        // The file is streamed through the hash rather than loaded whole. A missing file or a read
        // error prints a message and returns an empty string.
        try
        {
            // 检查文件是否存在
            if (!File.Exists(filePath))
            {
                Console.WriteLine($"BuildMD5File error: File not found at {filePath}");
                return "";
            }

            // 使用 MD5.Create()
            using (MD5 md5 = MD5.Create())
            {
                // 打开文件流
                using (FileStream stream = File.OpenRead(filePath))
                {
                    // 计算文件的MD5值
                    byte[] hash = md5.ComputeHash(stream);

                    // Uses the same uppercase hex form as BuildMD5String, so the two results can
                    // be compared as strings.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < hash.Length; i++)
                    {
                        sb.Append(hash[i].ToString("X2"));
                    }

                    return sb.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            // 记录异常
            Console.WriteLine($"BuildMD5File error processing file {filePath}: {ex.Message}");
            return "";
        }
    }

    // 结合逻辑帧限制加速外挂
    public static bool DDOSCheck(Dictionary<long, long> ddos, uint key, int limit = 1000)
    {
        // The first call for a key stores 0, so the elapsed time is large and that call passes.
        if (!ddos.ContainsKey(key))
        {
            ddos[key] = 0;
        }

        long currTime = GetCurrTimeStamp(1);
        // Returns true, meaning too soon, when fewer than limit milliseconds have passed since the
        // last accepted call, and only accepted calls update the stored time. Example with limit
        // 1000: after a call accepted at 5000, a call at 5600 returns true, and one at 6000
        // returns false and stores 6000.
        if (currTime - ddos[key] < limit)
        {
            return true;
        }

        ddos[key] = currTime;
        return false;
    }
}
