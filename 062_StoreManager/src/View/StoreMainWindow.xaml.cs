/*
 * Code-behind for the store main window. StoreMainViewModel creates it, binds itself as
 * DataContext and reads its stroreTable grid selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;

namespace StoreManager.View
{
    /// <summary>
    /// StoreMainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StoreMainWindow : DXWindow
    {
        public StoreMainWindow()
        {
            InitializeComponent();
        }
    }
}
