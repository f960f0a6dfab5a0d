/*
 * Code-behind for a WPF window whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace OrderMainView.View.EditExpress
{
    /// <summary>
    /// CancelMergeOrdersWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CancelMergeOrdersWindow
    {
        public CancelMergeOrdersWindow()
        {
            InitializeComponent();
        }
    }
}
