/*
 * Code-behind for the store grouping window. StoreGroupVM creates it, sets itself as DataContext
 * and reads its leftListBox and rightListBox selections directly.
 */
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using KdgjCommon;
using System.Windows;
using PriteLio.DbModel;
using DevExpress.Xpf.Editors;
using StoreManager.ViewModel;

namespace StoreManager.View
{
    /// <summary>
    /// StoreGroupWindow.xaml 的交互逻辑
    /// </summary>
    public partial class StoreGroupWindow : DXWindow
    {
        public StoreGroupWindow()
        {
            InitializeComponent();
        }
    }
}
