/*
 * Code-behind for the template management window: each button handler reads the window's
 * DataContext as a TemplateManageViewModel and forwards the click to one of its methods (EditBind,
 * Copy, Delete, Edit). A handler does nothing when the DataContext is null or of another type. The
 * menu combo box has its selection cleared whenever its popup closes.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using PrinterTemplateManager.ViewModel;
using System.Windows.Media.Animation;

namespace PrinterTemplateManager.View
{
    public partial class TemplateManageWindow : DevExpress.Xpf.Core.DXWindow
    {
        public TemplateManageWindow()
        {
            InitializeComponent();
        }

        private void ComboBoxEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Clearing the selection after every popup close leaves the combo box empty, so
            // picking the same entry again still counts as a change of selection.
            this.menuCmb.SelectedItem = null;
        }

        private void editBindBtn_Click(object sender, RoutedEventArgs e)
        {
            TemplateManageViewModel ViewModel = this.DataContext as TemplateManageViewModel;
            if (ViewModel != null)
            {
                ViewModel.EditBind();
            }
        }

        private void copyBtn_Click(object sender, RoutedEventArgs e)
        {
            TemplateManageViewModel ViewModel = this.DataContext as TemplateManageViewModel;
            if (ViewModel != null)
            {
                ViewModel.Copy();
            }
        }

        private void deleteBtn_Click(object sender, RoutedEventArgs e)
        {
            TemplateManageViewModel ViewModel = this.DataContext as TemplateManageViewModel;
            if (ViewModel != null)
            {
                ViewModel.Delete();
            }
        }

        private void editBtn_Click(object sender, RoutedEventArgs e)
        {
            TemplateManageViewModel ViewModel = this.DataContext as TemplateManageViewModel;
            if (ViewModel != null)
            {
                ViewModel.Edit();
            }
        }
    }
}
