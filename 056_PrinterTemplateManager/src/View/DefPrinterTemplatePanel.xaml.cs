/*
 * Code-behind for a panel that relays combo box selections to subscribers and passes a view button
 * click to its view model. Two handlers raise ExpressComboBoxSelectedIndexChanged: one on a
 * selection change and one on a popup closing. A third handler raises
 * PrinterComboBoxSelectedIndexChanged. Each event is queued through Dispatcher.BeginInvoke, so
 * subscribers run later on the UI thread rather than inside the control's own event.
 */
using DevExpress.Xpf.Editors;
using MyControls;
using PrinterTemplateManager.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace PrinterTemplateManager.View
{
    /// <summary>
    /// DefPrinterTemplatePanel.xaml 的交互逻辑
    /// </summary>
    public partial class DefPrinterTemplatePanel : UserControl
    {
        public DefPrinterTemplatePanel()
        {
            // Runs before InitializeComponent, so it happens before the XAML content is loaded.
            MobileTextBox.LoadResourceDic();
            InitializeComponent();
        }

        public delegate void ExpressComboBoxSelectedIndexChangedHandler(object selectedItem);
        public event ExpressComboBoxSelectedIndexChangedHandler ExpressComboBoxSelectedIndexChanged;
        private void ComboBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (ExpressComboBoxSelectedIndexChanged != null)
            {
                ComboBoxEdit source = e.Source as ComboBoxEdit;
                // The selected item is read here and passed as the argument, so subscribers get
                // the value from the moment of the change even though they run later.
                Dispatcher.BeginInvoke(ExpressComboBoxSelectedIndexChanged, source.SelectedItem);
            }
        }

        public delegate void PrinterComboBoxSelectedIndexChangedHandler(object selectedItem);
        public event PrinterComboBoxSelectedIndexChangedHandler PrinterComboBoxSelectedIndexChanged;
        private void PrinterComboBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (PrinterComboBoxSelectedIndexChanged != null)
            {
                ComboBoxEdit source = e.Source as ComboBoxEdit;
                Dispatcher.BeginInvoke(PrinterComboBoxSelectedIndexChanged, source.SelectedItem);
            }
        }

        private void ViewBtn_Click(object sender, RoutedEventArgs e)
        {
            // If the DataContext is not a DefPrinterTemplateViewModel, the click does nothing.
            DefPrinterTemplateViewModel viewModel = this.DataContext as DefPrinterTemplateViewModel;
            if (viewModel != null)
            {
                viewModel.ViewTemplate();
            }
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Subscribers can get this event even when the selection has not changed.
            if (ExpressComboBoxSelectedIndexChanged != null)
            {
                ComboBoxEdit source = e.Source as ComboBoxEdit;
                Dispatcher.BeginInvoke(ExpressComboBoxSelectedIndexChanged, source.SelectedItem);
            }
        }
    }
}
