/*
 * A dialog window that raises ListBoxMouseDoubleClick with the list box's current selection
 * whenever the list box is double-clicked.
 */
namespace PrinterTemplateManager.View
{
    using System.Windows.Input;
    using DevExpress.Xpf.Core;
    using PriteLio.Service.Printer;
    
    public partial class AddTemplateWindow : DXWindow
    {
        public event MouseDoubleClickHandler ListBoxMouseDoubleClick;

        public AddTemplateWindow()
        {
            this.InitializeComponent();
        }

        private void listBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Skips raising when nothing has subscribed; a null selection is passed through
            // unchanged.
            if (this.ListBoxMouseDoubleClick != null)
            {
                this.ListBoxMouseDoubleClick(this.listBox.SelectedItem);
            }
        }

        public delegate void MouseDoubleClickHandler(object selectedItem);
    }
}
