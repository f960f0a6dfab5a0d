/*
 * User control for waybill tracing whose code-behind only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ExpressManager.View
{
    /// <summary>
    /// WaybillTraceView.xaml 的交互逻辑
    /// </summary>
    public partial class WaybillTraceView : UserControl
    {
        public WaybillTraceView()
        {
            InitializeComponent();
        }
    }
}
