/*
 * Lists the default templates from the shared OtherDataInfos instance in a combo box, passes the
 * picked template to the caller's tdelegate, then closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using PriteLio.Service.Express;


namespace WinFormsDesigner.Window
{
    /// <summary>
    /// DefTemplateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DefTemplateWindow : DXWindow
    {
        /// <summary>
        /// Must be set before the user picks an item; while it is null, a selection does nothing
        /// and the window stays open.
        /// </summary>
        public SelectedDefTemplateDelegate tdelegate;
        public DefTemplateWindow()
        {
            InitializeComponent();
            DefComboBox.ItemsSource = ControlHelp.OtherDataInfos.Instance.GetAllDefTemplate();
        }
        private void DefComboBox_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectedItem = DefComboBox.SelectedItem as DefTemplateSimpleInfo; ;
            // A cleared selection, or an item that is not a DefTemplateSimpleInfo, gives null here
            // and is ignored.
            if (tdelegate != null && selectedItem != null)
            {
                tdelegate(selectedItem);
                // Closes only after the callback has returned.
                this.Close();
            }

        }
    }
}
