/*
 * Modal progress window driven by a DispatcherTimer that starts on Loaded. Each tick adds one
 * step, or jumps to the maximum once scheduleComplete is true, then updates the percent text. The
 * window closes itself at the maximum. Because ticks run on the UI dispatcher while the flag is
 * set from a worker thread, the flag is volatile. Closing stops the timer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace AudioSystem.Windows
{
    /// <summary>
    /// 进度条窗口：调用者在工作线程里做事，本窗口以模态方式显示进度。
    /// DelayTime 大于 0 时，每 DelayTime 毫秒进度加 1（满刻度 100），工作线程把 scheduleComplete 置为 true 后进度直接走满；
    /// 进度满后窗口自行关闭。DelayTime 为 0 时（固件升级）进度由调用者写 proBar / txtProcess 并由调用者关闭窗口。
    /// </summary>
    public partial class ProgressBarWindow : Window
    {
        /// <summary>进度每加 1 的间隔（毫秒）</summary>
        public int DelayTime { get; set; }

        /// <summary>工作线程完成时置 true（可在任意线程设置）</summary>
        public volatile bool scheduleComplete;

        private DispatcherTimer timer;

        public ProgressBarWindow(string windowType)
        {
            InitializeComponent();
            //标题文字随语言字典切换，例如 "Load" 取 txtProgressLoad
            txtTitle.SetResourceReference(TextBlock.TextProperty, "txtProgress" + windowType);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With no timer, nothing advances or closes the window by itself.
            if (DelayTime <= 0)
            {
                return;
            }
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(DelayTime);
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (scheduleComplete)
            {
                proBar.Value = proBar.Maximum;
            }
            else
            {
                proBar.Value = Math.Min(proBar.Value + 1, proBar.Maximum);
            }
            // Rounds to a whole percent; e.g. Value 37 of Maximum 100 shows "37%".
            txtProcess.Text = Math.Round(proBar.Value / proBar.Maximum * 100, 0) + "%";
            if (proBar.Value >= proBar.Maximum)
            {
                timer.Stop();
                this.Close();
            }
        }

        /// <summary>
        /// Stops the ticks when the window closes by any route, including when a caller closes it.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
            }
        }
    }
}
