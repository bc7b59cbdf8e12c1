/*
 * Shows a draggable status window that mirrors server statistics and an FPS chart, both owned by
 * the main window. A 100 ms dispatcher timer copies fields of the main window's shared status
 * object into labels while holding that window's lock. A 1 s timer scrolls the chart to its newest
 * points and trims the oldest. The chart is a Windows Forms control hosted in a WPF element, and
 * both timers stop when the window closes.
 */
using ICSharpCode.SharpZipLib.Zip.Compression;
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Controls;

using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms.Integration;

namespace SelvaVelLog
{
    /// <summary>
    /// SvrStatus.xaml 的交互逻辑
    /// </summary>
    public partial class SvrStatus : System.Windows.Window
    {
        DispatcherTimer readDataTimer = new DispatcherTimer();


        public SvrStatus()
        {
            InitializeComponent();

            this.MouseDown += mouse_down;
            this.KeyUp += key_up;
            // Started dispatcher timers keep ticking after the window closes unless they are
            // stopped, so both are stopped here.
            this.Closed += (s, args) => { readDataTimer.Stop(); fpsGetTimer.Stop(); };

            readDataTimer.Tick += new EventHandler(timer_handler);
            readDataTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            readDataTimer.Start();


            // The chart must be built before the FPS timer starts, because the tick handler reads
            // chart and series.
            InitializeChart();
            StartFpsGetTimer();

        }

        private DispatcherTimer fpsGetTimer = new DispatcherTimer();

        // 初始化定时器的方法
        private void StartFpsGetTimer()
        {
            fpsGetTimer.Interval = TimeSpan.FromSeconds(1); // 设置间隔为1秒
            fpsGetTimer.Tick += Fps_Chart_Timer_Tick;
            fpsGetTimer.Start();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.DataVisualization.Charting.Series series;
        System.Random random = new System.Random();

        private void InitializeChart()
        {
            // The cast assumes the application's main window is a MainWindow; any other type
            // throws InvalidCastException.
            MainWindow window = (MainWindow)(System.Windows.Application.Current.MainWindow);

            chart = new System.Windows.Forms.DataVisualization.Charting.Chart();


            var title = new System.Windows.Forms.DataVisualization.Charting.Title();
            title.Text = "FPS";
            chart.Titles.Add(title);


            // 配置图表区域
            var chartArea = new ChartArea();
            chartArea.AxisX.ScrollBar.Enabled = true;   // 启用滚动条，系统默认不启用的
            chartArea.AxisX.ScaleView.Zoomable = true; // 设置是否可缩放
            chartArea.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea.AxisX.ScaleView.Size = 60; // 视图内显示60个数据
            chartArea.AxisX.ScaleView.MinSize = 1;
            chartArea.AxisX.Interval = 5;

            chartArea.AxisY.Minimum = 0;
            chartArea.AxisY.Maximum = 1000;

            chart.ChartAreas.Add(chartArea);

            // Interval 0 draws a single line at IntervalOffset rather than a repeating band.
            chartArea.AxisY.StripLines.Add(new StripLine()  // 在30处产生一条横线
            {
                Interval = 0,  // 两条线之间的间隔。
                IntervalOffset = 30,    // 开始位置
                StripWidth = 0.1,
                BackColor = Color.Red,
                BorderColor = Color.Red,
            });



            chartArea.AxisY.StripLines.Add(new StripLine()  // 在50处产生一条横线
            {
                Interval = 0,  // 两条线之间的间隔。
                IntervalOffset = 50,    // 开始位置
                StripWidth = 0.1,
                BackColor = Color.Green,
                BorderColor = Color.Green,
            });

            // This window adds no points to this series. It shows the main window's series and
            // only removes points from it in the tick handler.
            series = window.AverageFpsSeries;
            series.ChartType = SeriesChartType.Line;
            chart.Series.Add(series);

            Color lightBlue = System.Drawing.Color.FromArgb(255, 173, 216, 230);


            chart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;

            // Series[0] is the series added above, the only one in this chart.
            chart.Series[0].Color = lightBlue;
            chart.Series[0].BorderWidth = 2;
            chart.Series[0].BackHatchStyle = ChartHatchStyle.LightUpwardDiagonal;
            chart.Series[0].BackSecondaryColor = lightBlue;


            FpsRateChart.Child = chart;
        }
        private void Fps_Chart_Timer_Tick(object sender, EventArgs e)
        {
            // Keeps the view on the newest 60 points. With 75 points, delta is 15, so the view
            // starts at 15. With 60 or fewer points, the position stays at 1.
            int delta = 1;
            if (series.Points.Count > 60)
                delta = series.Points.Count - 60;

            chart.ChartAreas[0].AxisX.ScaleView.Position = delta;

            // Only one point is removed per tick. If more than one point per second arrives, the
            // count keeps growing past 1200.
            if (series.Points.Count > 1200)
            {
                series.Points.RemoveAt(0);
            }
        }


      



        private void mouse_down(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be held, so any other button press is ignored.
            if (e.LeftButton != MouseButtonState.Pressed)
                return;
            DragMove();
        }

        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();

        }

        private void key_up(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
        private void timer_handler(object sender, EventArgs e)
        {
            MainWindow window = (MainWindow)(System.Windows.Application.Current.MainWindow);
            // Takes the main window's lock so the status object is not read while code holding the
            // same lock updates it.
            lock (window.m_lock_svr_infos)
            {

                // While the status object is null, the labels keep their previous contents.
                if (window.m_svr_infos != null)
                {
                    // 更新角色数	
                    Labe1.Content = window.m_svr_infos.role_count;

                    // 定时器数	
                    Labe3.Content = window.m_svr_infos.timer_count;
                    // 延迟发送数	
                    Labe31.Content = string.Format("{0}__{1}__{2}", window.m_svr_infos.delay_send1, window.m_svr_infos.delay_send2, window.m_svr_infos.delay_send3);

                    // 缓存对象数	
                    Labe5.Content = window.m_svr_infos.buff_count;
                    // 物品总数	
                    Labe7.Content = window.m_svr_infos.item_count;

                    Labe72.Content = window.m_svr_infos.delta_time;   //执行时间

                    Labe9.Content = window.m_svr_infos.curr_state;    // 当前状态

                    Labe11.Content = window.m_svr_infos.time_left;    //剩余时间

                    Labe13.Content = window.m_svr_infos.qps;

                    Labe15.Content = window.m_svr_infos.rps;
                }
                
            }
             


        }
    }
}
