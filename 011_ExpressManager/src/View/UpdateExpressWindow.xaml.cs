/*
 * Code-behind for the courier update window; the constructor only loads the XAML layout.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace ExpressManager.View
{
    /// <summary>
    /// UpdateExpressWindow.xaml 的交互逻辑
    /// </summary>
    public partial class UpdateExpressWindow : DXWindow
    {
        public UpdateExpressWindow()
        {
            InitializeComponent();
        }
    }
}
