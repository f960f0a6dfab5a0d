/*
 * Code-behind for the store detail window; its constructor only loads the XAML layout, and
 * StoreDetailViewModel supplies the data.
 */
using System.Windows;
using System.Windows.Controls;

namespace StoreManager.View
{
    /// <summary>
    /// StoreDetailWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StoreDetailWindow : DevExpress.Xpf.Core.DXWindow
    {
        public StoreDetailWindow()
        {
            InitializeComponent();
        }
    }
}
