/*
 * Hosts a web browser in a DevExpress window and shows the address of each page it reaches in a
 * text box. It also clears WinINet session state through a native call, both on demand and when
 * the window closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Navigation;
using DevExpress.Xpf.Core;

using System.Runtime.InteropServices;

namespace StoreManager.View
{
    public partial class GetAuthCodeWindow : DXWindow
    {
        #region 参数

        /// <summary>
        /// Native WinINet setter, always called here with a null handle, option 42 and no buffer,
        /// so only the option code is passed.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        public GetAuthCodeWindow()
        {
            InitializeComponent();
            
            //关闭时清除缓存
            this.Closing += new System.ComponentModel.CancelEventHandler(this_Closing);
        }

        /// <summary>
        /// Runs the same native call as ResetSession, so every close leaves the session cleared
        /// without the caller having to ask.
        /// </summary>
        void this_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            InternetSetOption(IntPtr.Zero, 42, IntPtr.Zero, 0); 
        }

        public void Navigate(string source)
        {
            // The handler is attached before navigation starts so the first Navigated event
            // already updates the address box.
            webBrowser.Navigated += new NavigatedEventHandler(webBrowser_Navigated);
            webBrowser.Navigate(source);
            // Forces a layout pass so the window reflects the new content request at once.
            UpdateLayout();
        }

        //打开新的目标页面后显示新的URL
        private void webBrowser_Navigated(object sender, NavigationEventArgs e)
        {
            urlText.Text = e.Uri.ToString();
        }

        //清除当前WebBrowser的状态（缓存和历史等）
        public void ResetSession()
        {
            InternetSetOption(IntPtr.Zero, 42, IntPtr.Zero, 0);
        }
        #endregion
        
    }
}
