/*
 * Code-behind for a DevExpress window that builds the ExpressCompany column's cell template in
 * code once the window has loaded, and opens a combo popup from a button. The template binds a
 * centred TextBlock to the row field named by the column. It passes that field name, together with
 * the trade converter service, to the ComonConverter resource.
 */
using DevExpress.Xpf.Editors;
using KdgjCommon.ViewModel;
using Service;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using IClient;
 
 
using KdgjCommon;
using System.Windows.Data;
 

namespace OrderMainView.View.BatchPrintSend
{
    /// <summary>
    /// PrintDliverBills.xaml 的交互逻辑
    /// </summary>
    public partial class PrintDliverBills : DevExpress.Xpf.Core.DXWindow
    {

        /// <summary>
        /// Looked up by name from ServiceMgr when the window is constructed; the as cast yields
        /// null if the service is of another type, and that value goes into the converter parameter
        /// as is.
        /// </summary>
        ITradeViewConverterService iTradeService = ServiceMgr.Instance.GetClientService("ITradeViewConverterService") as ITradeViewConverterService;

        public PrintDliverBills()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PrintDliverBills_Loaded);
        }

        void PrintDliverBills_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing here means the template is built only once, even if Loaded fires
            // again.
            this.Loaded -= new RoutedEventHandler(PrintDliverBills_Loaded);
            var tampate = new DataTemplate();
            var frameWork = new FrameworkElementFactory(typeof(TextBlock));
            var binding = new Binding();
            binding.Mode = BindingMode.TwoWay;
            // The path runs through RowData.Row, so a FieldName of "Company" binds each cell to
            // RowData.Row.Company on its data context.
            binding.Path = new PropertyPath("RowData.Row." + this.ExpressCompany.FieldName);
            frameWork.SetValue(TextBlock.TextProperty, binding);
            frameWork.SetValue(TextBlock.TextAlignmentProperty, System.Windows.TextAlignment.Center);
            // FindResource throws if no ComonConverter resource is found, so the window must be
            // able to reach that key.
            binding.Converter = FindResource("ComonConverter") as IValueConverter;
            Tuple<string, ITradeViewConverterService> tpShotCut = new Tuple<string, ITradeViewConverterService>(this.ExpressCompany.FieldName, this.iTradeService);
            binding.ConverterParameter = tpShotCut;
            tampate.VisualTree = frameWork;
            this.ExpressCompany.CellTemplate = tampate;
        }

       

        /// <summary>
        /// 弹出框关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printExpressCmb_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            this.printExpressCmb.SelectedItem = null;
        }

        private void printExpressBtn_Click(object sender, RoutedEventArgs e)
        {
            // The popup is shown only when it is closed, so clicks while it is open do nothing.
            if (!this.printExpressCmb.IsPopupOpen)
            {
                this.printExpressCmb.ShowPopup();
            }
        }
    }
}
