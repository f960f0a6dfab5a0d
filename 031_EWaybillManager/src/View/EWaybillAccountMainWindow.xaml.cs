/*
 * Code-behind for the account list window, turning a grid double-click into an edit of the
 * selected account through the view model in DataContext.
 */
using DevExpress.Xpf.Core;
using EWaybillManager.ViewModel;

namespace EWaybillManager.View
{
    /// <summary>
    /// EWaybillAccountMainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EWaybillAccountMainWindow : DXWindow
    {
        public EWaybillAccountMainWindow()
        {
            InitializeComponent();
        }

        private void accountGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            EWaybillAccountMainViewModel viewModel = (EWaybillAccountMainViewModel)(this.DataContext);
            // Editing needs exactly one selected row; with none or several selected, the
            // double-click does nothing.
            if (viewModel.SelectedAccount == null || accountGrid.SelectedItems.Count != 1)
            {
                return;
            }
            viewModel.ModifyAccount();
        }
    }
}
