/*
 * Shows batch print progress in a window that is shown and hidden by switching its Visibility
 * rather than by opening and closing it. Every method that touches the UI goes through
 * Dispatcher.Invoke, so a worker thread can drive the progress. Closing the window is intercepted
 * and treated as a cancel, so the instance stays reusable. CancelHandler lets the owner stop the
 * printing.
 */
using DevExpress.Xpf.Core;
using System;
using System.Windows.Controls;

namespace OrderMainView.View.BatchPrintSend
{
    /// <summary>
    /// 批量打印进度条窗口
    /// </summary>
    public partial class PrintProgressWindow : DXWindow
    {
        /// <summary>
        /// 取消的回调事件
        /// </summary>
        public Action CancelHandler { get; set; }

        public PrintProgressWindow(int orderCount)
        {
            InitializeComponent();
            // The total order count is shown as fixed text; SetProgressValue updates only the bar.
            OrderCount.Content = orderCount.ToString();
        }

        /// <summary>
        /// 显示进度表
        /// </summary>
        public void ShowDialog()
        {
            // Visibility is read on the UI thread. If the window is already visible, the bar is
            // not reset, so repeated calls keep the current progress.
            if (!(bool)this.Dispatcher.Invoke(new Func<bool>(() => this.IsVisible)))
            {
                // Unlike Window.ShowDialog this does not block; it only makes the window visible
                // with the bar at zero.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressBarPrintTop.Value = 0;// 初始化进度条值
                    this.Visibility = System.Windows.Visibility.Visible;
                }));
            }
        }

        /// <summary>
        /// 关闭进度表
        /// </summary>
        public void CloseDialog()
        {
            this.Dispatcher.Invoke(new Action(() => {
                this.Visibility = System.Windows.Visibility.Hidden;
            }));
        }

        /// <summary>
        /// 设置当前进度值
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressValue(double value)
        {
            this.Dispatcher.Invoke(new Action(()=> 
            {
                ProgressBarPrintTop.Value = value;
            }));
        }

        // 点击进入后台
        private void btnBcg_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Going to the background only hides the window; CancelHandler is not called, so
            // printing continues.
            CloseDialog();
        }

        // 点击取消打印
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (CancelHandler != null)
            {
                CancelHandler();
            }
            CloseDialog();//关闭进度表
        }

        // 关闭
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the close keeps the window alive for later ShowDialog calls. A title-bar
            // close then behaves like the cancel button.
            e.Cancel = true;
            btnCancel_Click(null, null);
        }
    }
}
