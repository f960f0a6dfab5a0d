/*
 * Code-behind for the waybill trace window; the constructor only loads the XAML layout.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace ExpressManager.View
{
    /// <summary>
    /// WaybillTraceWindow.xaml 的交互逻辑
    /// </summary>
    public partial class WaybillTraceWindow : DXWindow
    {
        public WaybillTraceWindow()
        {
            InitializeComponent();
            
        }
    }
}
