/*
 * Code-behind for a WPF window; its constructor only loads the layout defined in the window's
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace OrderMainView.View.BatchPrintSend
{
    /// <summary>
    /// BatchGoodsShipmentsWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BatchGoodsShipmentsWindow
    {
        public BatchGoodsShipmentsWindow()
        {
            InitializeComponent();
        }
    }
}
