/*
 * Code-behind for a DXWindow that only loads its XAML layout through InitializeComponent and adds
 * no members or behavior of its own. What the window shows and does comes from that markup and any
 * DataContext a caller assigns.
 */
using DevExpress.Xpf.Core;
using DalmetraControls.Message;
using DalmetraCommon.ViewModel;
using SylaNor;
using PriteLio.Convert;
using PriteLio.DbModel;
using OrderMainView.Binding;
using OrderMainView.View.BatchEdit;
using OrderMainView.ViewModel.BatchEditor;
using System.Windows;
using System.Windows.Controls;
using OrderMainView.OrderPrint.View;
using OrderMainView.TradePrint.View;
using IClient;
using DormeRo;

namespace OrderMainView.Windows
{
    /// <summary>
    /// 批量修改卖家备注窗口
    /// </summary>
    public partial class BatchEditSellerMemoWindow : DXWindow
    {
        public BatchEditSellerMemoWindow()
        {
            InitializeComponent();
        }
    }
}
