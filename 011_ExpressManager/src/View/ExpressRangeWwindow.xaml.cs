/*
 * Code-behind for the delivery-range dialog that ExpressRangeViewModel creates, binds and shows.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace ExpressManager.View
{
    /// <summary>
    /// ExpressRangeWwindow.xaml 的交互逻辑
    /// </summary>
    public partial class ExpressRangeWwindow : DXWindow
    {
        public ExpressRangeWwindow()
        {
            InitializeComponent();
            // Links the grid view's search to searchControl; this must follow InitializeComponent,
            // which creates both named elements.
            tableView.SearchControl = searchControl;
        }
    }
}
