/*
 * Hosts a web browser for the application order page and clears WinINet session state through a
 * native call. Navigate sends the browser to a URL, and the Navigated handler copies each reached
 * address into the URL text box. The same native call runs when the window is closing and whenever
 * ResetSession is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Runtime.InteropServices;

namespace StoreManager.View
{
    /// <summary>
    /// OrderApplicationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class OrderApplicationWindow : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Imported from wininet.dll; neither caller checks the returned result.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        public OrderApplicationWindow()
        {
            InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(this_Closing);
        }

        void this_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes option 42 with a null handle and no buffer, so the option is applied globally
            // rather than to one internet handle.
            InternetSetOption(IntPtr.Zero, 42, IntPtr.Zero, 0);
        }

        public void Navigate(string source)
        {
            // The handler is attached before navigating, so the first Navigated event already
            // updates the URL box.
            webBrowser.Navigated += new System.Windows.Navigation.NavigatedEventHandler(webBrowser_Navigated);
            webBrowser.Navigate(source);
            this.UpdateLayout();
        }

        private void webBrowser_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            this.urlText.Text = e.Uri.ToString();
        }

        public void ResetSession()
        {
            InternetSetOption(IntPtr.Zero, 42, IntPtr.Zero, 0);
        }
    }
}
