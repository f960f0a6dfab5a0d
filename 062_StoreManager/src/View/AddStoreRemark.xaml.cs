/*
 * Code-behind for the store remark window; its constructor only loads the window's XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace StoreManager.View
{
    /// <summary>
    /// AddStoreRemark.xaml 的交互逻辑
    /// </summary>
    public partial class AddStoreRemark : DevExpress.Xpf.Core.DXWindow
    {
        public AddStoreRemark()
        {
            InitializeComponent();
        }
    }
}
