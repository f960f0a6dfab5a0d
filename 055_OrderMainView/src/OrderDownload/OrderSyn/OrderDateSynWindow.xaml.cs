/*
 * When the window starts closing, it tells its data context, which must be a SynOrderBase, to
 * unregister its store-change event. Apart from that, it only builds its XAML-defined content.
 */
using OrderDownload.ViewModel;
using OrderMainView.Helpers;
using OrderMainView.Myview.Methods;
using System.Windows;

namespace OrderDownload.OrderSyn
{
    /// <summary>
    /// OrderDateSynWindow.xaml 的交互逻辑
    /// </summary>
    internal partial class OrderDateSynWindow : DevExpress.Xpf.Core.DXWindow
    {
        public OrderDateSynWindow()
        {
            InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(OrderDateSynWindow_Closing);
        }

        private void OrderDateSynWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (base.DataContext as SynOrderBase).UnregisterStroeChangeEvent();
        }
    }
}
