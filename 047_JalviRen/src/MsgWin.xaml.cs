/*
 * Modal message dialog built on DevExpress's DXWindow. Each static Show creates a window centred
 * over the application's main window, blocks in ShowDialog until it closes, and then returns the
 * status left by whichever button closed it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace JalviRen
{
    /// <summary>
    /// MsgWin.xaml 的交互逻辑
    /// </summary>
    public partial class MsgWin : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Stays 0 if the window is closed some other way, such as from the title bar. A return of
        /// 0 therefore cannot be told apart from the second button.
        /// </summary>
        private int status = 0;
        public MsgWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the two-argument overload, but with a fixed title.
        /// </summary>
        public static int Show(String str)
        {
            MsgWin msgWin = new MsgWin();
            msgWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            msgWin.Owner = Application.Current.MainWindow;
            msgWin.ShowInTaskbar = false;
            msgWin.textBlock.Text = str;
            msgWin.Title = "wwww";
            msgWin.ShowDialog();

            return msgWin.status;
        }

        public static int Show(String msg , String title)
        {
            MsgWin msgWin = new MsgWin();
            msgWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            msgWin.Owner = Application.Current.MainWindow;
            msgWin.ShowInTaskbar = false;
            msgWin.textBlock.Text = msg;
            msgWin.Title = title;
            msgWin.ShowDialog();

            return msgWin.status;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The first button is the only path that returns 1.
            status=1;
            this.Close();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
     
            status = 0;
            this.Close();
        }

    }
}
