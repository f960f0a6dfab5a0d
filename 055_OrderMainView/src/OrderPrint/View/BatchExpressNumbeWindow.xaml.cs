/*
 * Code-behind for an internal WPF window whose constructor only loads the layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace OrderPrint.View
{
    /// <summary>
    /// BatchExpressNumbeWindow.xaml 的交互逻辑
    /// </summary>
    internal partial class BatchExpressNumbeWindow
    {
        internal BatchExpressNumbeWindow()
        {
            InitializeComponent();
        }
    }
}
