/*
 * Code-behind for a DevExpress window that builds the StoreColumn cell template in code once the
 * window has loaded. The template shows the row's store field through a shared converter, which
 * receives the key "StoreID" and a trade view converter service.
 */
namespace OrderMainView.Windows
{
    using DevExpress.Xpf.Core;
    using IClient;
    using OrderMainView.ViewModel;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Service;
    using DevExpress.Xpf.Grid;
    using DalmetraCommon;
    using OrderMainView.Helpers;

    public partial class AddOrderItemWindow : DXWindow
    {
        /// <summary>
        /// Resolved once per window at construction and handed to the converter through the binding
        /// parameter.
        /// </summary>
        ITradeViewConverterService iTradeService = ServiceMgr.Instance.GetClientService("ITradeViewConverterService") as ITradeViewConverterService;
        public AddOrderItemWindow()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(AddOrderItemWindow_Loaded);
        }

        void AddOrderItemWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes the template build only once, even if Loaded fires again.
            this.Loaded -= AddOrderItemWindow_Loaded;
            DataTemplate template = new DataTemplate();
            FrameworkElementFactory factory = new FrameworkElementFactory(typeof(TextBlock));
            Binding binding = new Binding();
            binding.Mode = BindingMode.TwoWay;
            // The path goes through RowData.Row to the row object itself. For example, a FieldName
            // of StoreID gives RowData.Row.StoreID.
            binding.Path = new PropertyPath("RowData.Row." + StoreColumn.FieldName);
            factory.SetValue(TextBlock.TextProperty, binding);
            factory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
            // FindResource throws if no ComonConverter resource can be found from this window.
            binding.Converter = FindResource("ComonConverter") as IValueConverter;
            // The converter receives a pair: the field key and the service it uses to turn the
            // stored value into display text.
            Tuple<string, ITradeViewConverterService> tuple = new Tuple<string, ITradeViewConverterService>("StoreID",iTradeService);
            binding.ConverterParameter = tuple;
            template.VisualTree = factory;
            StoreColumn.CellTemplate = template;
        }
    }
}
