/*
 * Code-behind for a DevExpress DXWindow in the batch print-and-send views; it adds no logic of its
 * own beyond InitializeComponent loading the XAML-declared content.
 */
namespace OrderMainView.View.BatchPrintSend
{
    using DevExpress.Xpf.Core;
    using DalmetraCommon;
    using DalmetraControls;
    using OrderMainView.ViewModel;
    using OrderMainView.ViewModel.BatchPrintSend;
    using System.Windows;
    using System.Windows.Controls;

    public partial class BatchReDeliveryTradeWindow : DXWindow
    {
        public BatchReDeliveryTradeWindow()
        {
            this.InitializeComponent();
        }

    }
}
