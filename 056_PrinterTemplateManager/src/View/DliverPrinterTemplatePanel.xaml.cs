/*
 * Forwards user actions on the panel to the DliverPrinterViewModel held in DataContext: edit,
 * delete, copy, view, setting the default template and choosing a printer. Each handler does
 * nothing when DataContext is not that view model.
 */
using DevExpress.Xpf.Editors;
using IClient;
using PrinterTemplateManager.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace PrinterTemplateManager.View
{
    /// <summary>
    /// DliverPrinterTemplatePanel.xaml 的交互逻辑
    /// </summary>
    public partial class DliverPrinterTemplatePanel : UserControl
    {


        public DliverPrinterTemplatePanel()
        {
            InitializeComponent();
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Clearing the selection after the popup closes lets the same menu entry be picked
            // again and register as a new selection.
            menuCmb.SelectedItem = null;
        }





        private void editBtn_Click(object sender, RoutedEventArgs e)
        {

            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                model.Edit();
            }
        }

        private void deleteBtn_Click(object sender, RoutedEventArgs e)
        {
            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                model.Delete();
            }
        }

        private void copyBtn_Click(object sender, RoutedEventArgs e)
        {
            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                model.Copy();
            }
        }

        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                model.ViewTemplate();
            }
        }

        /// <summary>点击设为默认模板
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                model.DefaultTemplateClick();
            }
        }

        private void PrinterComboBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            DliverPrinterViewModel model = DataContext as DliverPrinterViewModel;
            if (model != null)
            {
                // BeginInvoke queues SetDefPrinter on the dispatcher instead of calling it inside
                // the selection-change event; the selected item is read now and passed as the
                // argument.
                this.Dispatcher.BeginInvoke(new PrinterComboBoxSelectedIndexChangedDelegate(
                model.SetDefPrinter), ((ComboBoxEdit)e.Source).SelectedItem);
            }
        }
        /// <summary>
        /// Delegate type matching SetDefPrinter's signature, needed because Dispatcher.BeginInvoke
        /// takes a Delegate plus its argument.
        /// </summary>
        public delegate void PrinterComboBoxSelectedIndexChangedDelegate(object selectedItem);
    }
}
