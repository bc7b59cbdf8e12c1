/*
 * Process entry point. It makes sure only one instance runs, reads key:value arguments into Common
 * settings, and prepares the console and close handling. It then loads configuration, starts the
 * ServiceManager and a status web server, and watches an external process forever. Closing the
 * console, or SIGHUP on other systems, runs HandlerRoutine, which posts an exit event to every
 * service and waits until each service thread has stopped.
 */
using DotNetty.Common.Utilities;
using SelvaVel;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SelvaVel
{
    public class SingleProcess
    {
        Mutex m_mutex;
        public SingleProcess()
        {
            bool createdNew;
            // Creates or opens a named mutex owned by this thread. If the name already existed,
            // another instance holds it and this process kills itself. The static singleProcess
            // field keeps the instance, and so its mutex, referenced for the life of the process.
            m_mutex = new Mutex(true, "SelvaVel", out createdNew);
            if (!createdNew)
            {
                Process.GetCurrentProcess().Kill();
            }
        }

        public static SingleProcess singleProcess = new SingleProcess();
    }

    internal class Program
    {
        // 关闭窗口事件
        const int CTRL_CLOSE_EVENT = 2;

        delegate bool ConsoleCtrlDelegate(int dwCtrlType);

        // 保持委托引用，防止被回收
        static ConsoleCtrlDelegate s_ctrlHandler = HandlerRoutine;

        // 非Windows：终端关闭(SIGHUP)时执行同一个关闭处理
        static PosixSignalRegistration s_sighup;

        [DllImport("kernel32.dll")]
        static extern bool SetConsoleCtrlHandler(ConsoleCtrlDelegate HandlerRoutine, bool Add);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr GetStdHandle(int nStdHandle);

        [DllImport("kernel32.dll")]
        private static extern bool GetConsoleMode(IntPtr hConsoleHandle, out uint lpMode);

        [DllImport("kernel32.dll")]
        private static extern bool SetConsoleMode(IntPtr hConsoleHandle, uint dwMode);

        static void test_delay_call()
        {
        }

        static void Main(string[] args)
        {
            // 实现单进程
            SingleProcess singleProcess = SingleProcess.singleProcess;

            test_delay_call();
            int show = 0;
            for (int i = 0; i < args.Length; i++)
            {
                // Arguments use key:value form. An argument without exactly one colon, or with an
                // unknown key, is ignored. A non-numeric value for a numeric key makes int.Parse
                // throw. For example, countdown1:30 sets Room_CountDown_1 to 30.
                var pair = args[i].Split(':');
                if (pair.Length == 2)
                {
                    // 配置文件名，也决定了LOG名
                    if (pair[0] == "svr")
                    {
                        Common.g_svr_name = pair[1];
                    }
                    else if (pair[0] == "match")
                    {
                        Common.g_curr_match = pair[1];
                    }
                    else if (pair[0] == "countdown1")
                    {
                        Common.Room_CountDown_1 = int.Parse(pair[1]);
                    }
                    else if (pair[0] == "countdown2")
                    {
                        Common.Room_CountDown_2 = int.Parse(pair[1]);
                    }
                    else if (pair[0] == "countdown3")
                    {
                        Common.Room_CountDown_3 = int.Parse(pair[1]);
                    }
                    else if (pair[0] == "battle")
                    {
                        Common.Room_Battle = int.Parse(pair[1]);
                    }
                    else if (pair[0] == "show")
                    {
                        show = int.Parse(pair[1]);
                    }
                }
            }
             
            // 编码格式使配置与message正确显示
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // GetEncoding(936) depends on the code page provider registered on the previous line;
            // without that provider the call throws.
            if (OperatingSystem.IsWindows())
                Console.OutputEncoding = Encoding.GetEncoding(936);

            //绑定事件，关闭窗体执行事件
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            if (OperatingSystem.IsWindows())
            {
                SetConsoleCtrlHandler(s_ctrlHandler, true);

                //禁止快速编辑模式
                DisableEditConsole();
            }
            else
            {
                // The registration is kept in a static field because disposing it would unregister
                // the handler. It reuses HandlerRoutine by passing CTRL_CLOSE_EVENT, so both
                // platforms shut down the same way.
                s_sighup = PosixSignalRegistration.Create(PosixSignal.SIGHUP, ctx => HandlerRoutine(CTRL_CLOSE_EVENT));
            }

            // 提高本进程优先级
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.RealTime;

            // 远程服务器隐藏界面
            if (OperatingSystem.IsWindows())
                Common.ShowWindow(Common.GetConsoleWindow(), show);

            // 加载配置文件
            Common.LoadFilesDB();

            CrashReportManager.InitCrashReport();

            var serviceMgr = ServiceManager.Instance;
            serviceMgr.Init();
            serviceMgr.Run();

            // 状态网页
            _ = new MyWebServer(Common.Web_Svr_Port).StartAsync();


            // Main never returns. Once a second it checks for the watched process, and if that
            // process is gone it calls KillProcess with this program's name.
            for (; ; ) 
            { 
                Thread.Sleep(1000);
                if (!Common.IsExistProcess("PelsaNoEngine"))
                {
                    Common.KillProcess("SelvaVel");
                }
            }
        }

        // 关闭服务
        private static bool HandlerRoutine(int CtrlType)
        {
            // Only the close event triggers shutdown and the extra process kill; every control
            // type returns true.
            switch (CtrlType)
            {
                case CTRL_CLOSE_EVENT://按下关闭按钮
                    CloseServer();
                    //杀掉redisserver
                    Common.KillProcess("redis-server");
                    break;
                default:
                    return true;
            }
            return true;
        }

        // 禁止快速编辑
        private static void DisableEditConsole()
        {
            // -10 selects the standard input handle. Clearing bit 0x0040 in its mode turns off
            // quick edit, as the comment above names it, and leaves the other mode bits unchanged.
            IntPtr hStdin = GetStdHandle(-10);
            uint mode;
            GetConsoleMode(hStdin, out mode);
            mode &= ~(uint)(0x0040);
            SetConsoleMode(hStdin, mode);
        }

        // 发布退出消息
        public static void PostExitEvent ()
        {
            var services = ServiceManager.Instance.m_svcArr;
            for (int i = 0; i < services.Length; i++)
            {
                if (services[i] == null)
                    continue;

                // Each service receives the exit event with its own slot index as the target ID;
                // null slots are skipped.
                ServiceManager.Instance.m_svcArr[i].PostEvent(i, new ToAll_Exit_Event());
            }
        }

        // 关闭服务器
        public static void CloseServer ()
        {
            PostExitEvent();
                
            Console.WriteLine("正在等待各线程关闭...");

            var services = ServiceManager.Instance.m_svcArr;
            // Polls every 10 ms and restarts the scan from slot 0 whenever it finds a running
            // thread. There is no timeout, so one service thread that never stops keeps this loop
            // and the close handler waiting.
            while (true)
            {
                bool bThreadAllClosed = true;
                for (int i = 0; i < services.Length; i++)
                {
                    if (services[i] == null)
                        continue;

                    // 等待所有线程退出
                    if (services[i].m_thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        bThreadAllClosed = false;
                        break;
                    }
                }

                if (bThreadAllClosed)
                {
                    Console.WriteLine("服务器退出");
                    break;
                }

                Thread.Sleep(10);
            }
        }
    }
}
