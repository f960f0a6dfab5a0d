/*
 * Code-behind for a DevExpress window whose only logic is building its XAML-defined content in the
 * constructor, so anything else it does comes from its markup and data context.
 */
using OrderMainView.CustomControls;
using OrderMainView.DoMain;
using OrderMainView.Helpers;
using OrderMainView.Manager;
using OrderMainView.Methods;
using OrderMainView.Model;
using OrderMainView.Myview.Methods;
using OrderMainView.ViewModel;
using System.Windows;

namespace OrderMainView.Windows
{
    /// <summary>
    /// EditOrderItemWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EditOrderItemWindow : DevExpress.Xpf.Core.DXWindow
    {
        public EditOrderItemWindow()
        {
            InitializeComponent();
        }
    }
}
